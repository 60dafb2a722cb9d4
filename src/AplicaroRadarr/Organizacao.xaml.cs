/*
 * Xamarin.Forms page defined wholly by its compiled XAML; the constructor only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Organizacao : ContentPage
    {
        public Organizacao()
        {
            InitializeComponent();
        }
    }
}
