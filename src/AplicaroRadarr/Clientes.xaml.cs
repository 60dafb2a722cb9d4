/*
 * Code-behind for a Xamarin.Forms page defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Clientes : ContentPage
    {
        public Clientes()
        {
            // Builds the controls declared in XAML.
            InitializeComponent();
        }
    }
}
