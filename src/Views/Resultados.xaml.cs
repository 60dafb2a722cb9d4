/*
 * Loads what FirebaseHelper.GetAllParametros returns into lstResultados whenever the page appears,
 * and opens a GraudeInovacao page when its button is clicked.
 */
using WelveZo.Helper;
using WelveZo.SobreoAppp;
using Firebase.Database;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Resultados : ContentPage
	{
        private  FirebaseClient firebase = new FirebaseClient("https://app-database.example/");
        private FirebaseHelper firebaseHelper = new FirebaseHelper();

        public Resultados ()
		{
		
			InitializeComponent();
            OnAppearing();

		}


        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The list keeps its earlier items until the awaited fetch finishes and assigns new
            // ones.
            lstResultados.ItemsSource = await firebaseHelper.GetAllParametros();

           
        }


        private async void BtnGraudeInovacao_OnClicked(object sender, EventArgs e)
        {
            // Pushing keeps this page on the stack, so going back reloads the list through
            // OnAppearing.
            await Navigation.PushAsync(new GraudeInovacao());
        }
    
       



    }
}
