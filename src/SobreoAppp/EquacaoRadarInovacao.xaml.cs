/*
 * Xamarin.Forms page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.SobreoAppp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EquacaoRadarInovacao : ContentPage
    {
        public EquacaoRadarInovacao()
        {
            // Loads the controls declared in XAML; without this call the page stays empty.
            InitializeComponent();

        }
    }
}
