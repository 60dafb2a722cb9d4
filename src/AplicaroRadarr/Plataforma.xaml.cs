/*
 * Code-behind for a Xamarin.Forms page defined in XAML; its constructor only builds the compiled
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Plataforma : ContentPage
    {
        public Plataforma()
        {
            InitializeComponent();
        }
    }
}
