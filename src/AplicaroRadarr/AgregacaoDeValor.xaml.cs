/*
 * Code-behind for a Xamarin.Forms content page whose layout is declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AgregacaoDeValor : ContentPage
    {
        public AgregacaoDeValor()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
