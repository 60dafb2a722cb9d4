/*
 * Code-behind for another XAML-defined Xamarin.Forms page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Marca : ContentPage
	{
		public Marca ()
		{
			// Loads the page's compiled XAML markup.
			InitializeComponent ();
		}
	}
}
