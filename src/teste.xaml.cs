/*
 * A Xamarin.Forms page that builds its compiled XAML layout and, when its button is clicked,
 * pushes a SobreoApp page onto the navigation stack.
 */
using WelveZo.Views;
using Firebase.Database;
using System;
using WelveZo.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class teste : ContentPage
	{
        FirebaseClient firebase = new FirebaseClient("https://database.example");

        FirebaseHelper firebaseHelper = new FirebaseHelper();
        public teste()
		{
			InitializeComponent();
        }
        
        private async void btnHome__OnClicked(object sender, EventArgs e)
        {
            // Pushing leaves this page underneath, so going back returns here.
            await Navigation.PushAsync(new SobreoApp());
        }
    }
}
