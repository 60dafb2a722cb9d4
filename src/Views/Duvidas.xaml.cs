/*
 * Code-behind for a XAML page whose three button click handlers each create a new page and push it
 * onto the current navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelveZo.SobreoAppp;

namespace WelveZo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Duvidas : ContentPage
    {
        public Duvidas()
        {
            // The handlers below are not attached in this code, so they must be wired by name from
            // the XAML.
            InitializeComponent();
        }

        /// <summary>
        /// A new page instance is created on every click.
        /// </summary>
        private async void BtnHistoria_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Historia());
        }

        private async void BtnEqRadInov_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new EquacaoRadarInovacao());
        }

        private async void BtnGraudeInovacao_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new GraudeInovacao());
        }

    }
}
