/*
 * Code-behind for another Xamarin.Forms page; its constructor only loads the compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Solucoes : ContentPage
    {
        public Solucoes()
        {
            InitializeComponent();
        }
    }
}
