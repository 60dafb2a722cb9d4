/*
 * Code-behind for a XAML-defined Xamarin.Forms page that adds no behaviour beyond loading its
 * compiled layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Presenca : ContentPage
    {
        public Presenca()
        {
            InitializeComponent();
        }
    }
}
