/*
 * Code-behind for a Xamarin.Forms page whose constructor only loads its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.SobreoAppp
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GraudeInovacao : ContentPage
	{
		public GraudeInovacao()
		{
			InitializeComponent();
		}
	}
}
