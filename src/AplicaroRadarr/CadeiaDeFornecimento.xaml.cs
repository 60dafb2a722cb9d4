/*
 * Code-behind for a Xamarin.Forms page whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CadeiaDeFornecimento : ContentPage
    {
        public CadeiaDeFornecimento()
        {
            // Builds the XAML-declared controls, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
