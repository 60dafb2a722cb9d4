/*
 * Creates the app and sets its root page, the side-menu shell.
 */
using Xamarin.Forms;

namespace WelveZo
{
    public class App : Application
    {
        public App()
        {
            MainPage = new MainPage();
        }
    }
}
