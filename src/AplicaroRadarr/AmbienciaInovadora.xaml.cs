/*
 * A description page pushed from the radar page; its constructor only loads its XAML content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AmbienciaInovadora : ContentPage
    {
        public AmbienciaInovadora ()
        {
            InitializeComponent();

        }
    }
}
