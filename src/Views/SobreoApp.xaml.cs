/*
 * Code-behind for a Xamarin.Forms page whose button handlers each create a new page instance and
 * push it onto the current navigation stack, so every click opens a fresh copy.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelveZo.SobreoAppp;

namespace WelveZo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SobreoApp : ContentPage
    {
        public SobreoApp()
        {
            // Builds the controls declared in XAML; it must run before any of them are used.
            InitializeComponent();
        }
        /// <summary>
        /// The handler is async void to match the event signature.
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
