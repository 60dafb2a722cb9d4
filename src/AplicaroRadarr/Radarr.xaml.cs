using WelveZo.classeExterna;
using Microcharts;
using SkiaSharp;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using WelveZo.PaginaGeral;
using WelveZo.AplicaroRadarr.DadosUsuario;
using WelveZo.PaginaGeral.Configuraçoes;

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
