using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Inicio : ContentPage
    {
        public Inicio()
        {
            // Builds the title and the welcome frame from XAML; without it the page stays blank.
            InitializeComponent();
        }
    }
}
