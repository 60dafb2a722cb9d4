/*
 * Code-behind for a Xamarin.Forms content page laid out in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.SobreoAppp
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Historia : ContentPage
    {
        public Historia()
        {
            // Loads the page's XAML layout into this instance.
            InitializeComponent();
        }
    }
}
