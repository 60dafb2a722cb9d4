// Does the host's part on the headless stand-in platform: creates the app, loads it and prints what it shows.
using System;
using Headless;
using WelveZo;
using Xamarin.Forms;

HeadlessPlatform.Init();
var app = new App();
HeadlessPlatform.Load(app);

var main = (MainPage)app.MainPage;
Console.WriteLine("Start page: " + ((NavigationPage)main.Detail).CurrentPage.GetType().Name);
Console.WriteLine("Side menu:");
foreach (var item in main.menuList)
    Console.WriteLine("  " + item.Title);
