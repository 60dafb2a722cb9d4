/*
 * Serves as a menu page in which each button click handler builds a new page and pushes it onto
 * the navigation stack. No state is shared between the handlers, and they can be called in any
 * order.
 */
using System;
using WelveZo.AplicaroRadarr;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AplicaroRadar : ContentPage
	{
		public AplicaroRadar ()
		{
			// Builds the controls declared in the XAML. Anything defined there cannot be used
			// until this has run.
			InitializeComponent ();
        }

        /// <summary>
        /// The handler is async void because event handlers must return void, so an exception from
        /// the push cannot be caught by whatever raised the event.
        /// </summary>
        private async void BtnQuestionario_OnClicked(object sender, EventArgs e)
        {
            // Each tap creates a new page instance, so quick repeated taps can stack duplicates.
            // The push needs a NavigationPage ancestor.
            await Navigation.PushAsync(new Questionario());
        }

        private async void BtnOferta_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Oferta());
        }

        private async void BtnPlataforma_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Plataforma());
        }

        private async void BtnMarca_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Marca());
        }

        private async void BtnClientes_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Clientes());
        }

        private async void BtnSolucoes_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Solucoes());
        }

        private async void BtnRelacionamento_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Relacionamento());
        }

        private async void BtnAgregacaoDeValor_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AgregacaoDeValor());
        }

        private async void BtnProcessos_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Processos());
        }

        private async void BtnOrganizacao_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Organizacao());
        }

        private async void BtnCadeiaDeFornecimento_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new CadeiaDeFornecimento());
        }

        private async void BtnPresenca_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Presenca());
        }

        private async void BtnRede_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Rede());
        }

        private async void BtnAmbienciaInovadora_OnClicked(object sender, EventArgs e)
        {
            // Follows the same one-page-per-button pattern as the handlers above.
            await Navigation.PushAsync(new AmbienciaInovadora());
        }
    }
}
