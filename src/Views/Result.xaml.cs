/*
 * Looks up a company's stored results by the name typed into the entry, then writes each score
 * from the returned record into its own label, or shows an alert when the lookup returns null. A
 * second button opens the GraudeInovacao page.
 */
using System;
using WelveZo.Helper;
using WelveZo.Model;
using WelveZo.SobreoAppp;
using Firebase.Database;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Result : ContentPage
    {
		
		FirebaseClient firebase = new FirebaseClient("https://radar-db.example/");
		/// <summary>
		/// Does the lookup in the retrieve handler.
		/// </summary>
		FirebaseHelper firebaseHelper = new FirebaseHelper();
		

		public Result()
        {
            InitializeComponent();
        }


        private async void BtnRetrieve_Clicked(object sender, EventArgs e)
        {
			// The entry text is passed unchanged, with no trimming or case change.
			var resultado = await firebaseHelper.GetParametros(entEmpresa.Text);

			// A null result skips every label update, so labels keep any values from an earlier
			// search.
			if (resultado != null)
			{
				lbEmpresa.Text = resultado.NomeEmpresa.ToString();
				lbResultadoFinal.Text = resultado.ResultadoTotal.ToString();
				lbOferta.Text = resultado.ResultadoOferta.ToString();
				lbPlataforma.Text = resultado.ResultadoPlataforma.ToString();
				lbMarca.Text = resultado.ResultadoMarca.ToString();
				lbClientes.Text = resultado.ResultadoClientes.ToString();
				lbSolucoes.Text = resultado.ResultadoSolucoes.ToString();
				lbRelacionamento.Text = resultado.ResultadoRelacionamento.ToString();
				lbAgregacaoDeValor.Text = resultado.ResultadoAgregacaoDeValor.ToString();
				lbProcessos.Text = resultado.ResultadoProcessos.ToString();
				lbOrganizacao.Text = resultado.ResultadoOrganizacao.ToString();
				lbCadeiaDeFornecimento.Text = resultado.ResultadoCadeiaDeFornecimento.ToString();
				lbPresenca.Text = resultado.ResultadoPresenca.ToString();
				lbRede.Text = resultado.ResultadoRede.ToString();
				lbAmbienciaInovadora.Text = resultado.ResultadoAmbienciaInovadora.ToString();
			}
			else
			{

				// Tells the user to type the company name exactly as in the questionnaire.
				await DisplayAlert("ATENÇÃO", "Nome da empresa incorreto ou ainda não preencheu o questionário na aba APLICAR RADAR, digite o nome da empresa igual ao questionário", "OK");

			}
        }


		private async void BtnGraudeInovacao_OnClicked(object sender, EventArgs e)
		{
			// PushAsync keeps this page on the stack, so going back returns here.
			await Navigation.PushAsync(new GraudeInovacao());
		}
	}
}
