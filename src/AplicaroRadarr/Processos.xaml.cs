/*
 * A page whose constructor only builds its XAML-defined content, with no other logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Processos : ContentPage
    {
        public Processos()
        {
            InitializeComponent();
        }
    }
}
