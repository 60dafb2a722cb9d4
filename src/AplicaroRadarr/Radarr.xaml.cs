using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AmbienciaInovadora : ContentPage
    {
        public AmbienciaInovadora ()
        {
            // Builds the page from AmbienciaInovadora.xaml, whose x:Class must name this class.
            InitializeComponent();

        }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CadeiaDeFornecimento : ContentPage
    {
        public CadeiaDeFornecimento()
        {
            // Builds the page from CadeiaDeFornecimento.xaml, whose x:Class must name this class.
            InitializeComponent();
        }
    }
}
