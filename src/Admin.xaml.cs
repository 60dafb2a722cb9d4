/*
 * Password gate for the admin area: pressing the button compares the entry's text with a stored
 * string and either pushes the Resultados page or shows an alert.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelveZo.Views;

namespace WelveZo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Admin : ContentPage
    {
        string senha = "CHANGE_ME";
        public Admin()
        {
            InitializeComponent();
        }

        async void btnAcessar_OnClicked(object sender, EventArgs e)
        {
            // The string match is ordinal and case-sensitive, and a null Text never equals it.
            if (entSenha.Text == senha)
            {
                await Navigation.PushAsync(new Resultados());
            }
            else
            {
                await DisplayAlert("SENHA INCORRETA", "Área destinada ao administrador do aplicativo", "OK");
            }

        }
    }
}
