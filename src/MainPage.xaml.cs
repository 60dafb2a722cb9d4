/*
 * Builds the side menu of a master-detail shell and swaps the detail pane when an item is
 * selected. The constructor binds five entries (title, icon and page type) to the menu list and
 * opens Inicio as the first detail. The handler creates the chosen type inside a new navigation
 * page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using WelveZo.Menu;
using WelveZo.Views;

namespace WelveZo
{
    public partial class MainPage : MasterDetailPage
    {

        public List<MasterPageItem> menuList { get; set; }

        public MainPage()
        {
            InitializeComponent();

            menuList = new List<MasterPageItem>();
   
            //Menu items itens

            var Menu1 = new MasterPageItem() { Title = "Aplicar o radar", Icon = "radar.png", TargetType = typeof(AplicaroRadar) };
            var Menu2 = new MasterPageItem() { Title = "Resultados", Icon = "educationquiz.png", TargetType = typeof(Views.Result) };
            var Menu3 = new MasterPageItem() { Title = "Sobre o App", Icon = "smartphone.png", TargetType = typeof(SobreoApp) };
            var Menu4 = new MasterPageItem() { Title = "Dúvidas", Icon = "info.png", TargetType = typeof(Duvidas) };
            var Menu5 = new MasterPageItem() { Title = "Área restrita", Icon = "lock.png", TargetType = typeof(Admin) };


            menuList.Add(Menu1);
            menuList.Add(Menu2);
            menuList.Add(Menu3);
            menuList.Add(Menu4);
            menuList.Add(Menu5);

            paginaMestreList.ItemsSource = menuList;
            Detail = new NavigationPage(new Inicio());
    
        }

        private void OnMenuItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = (MasterPageItem)e.SelectedItem;
            Type page = item.TargetType;

            // Activator needs a public parameterless constructor on each target type. Every
            // selection builds a fresh page and navigation stack, which drops the history of the
            // previous one.
            Detail = new NavigationPage((Page)Activator.CreateInstance(page));
            // Closes the menu drawer so the new page is visible.
            IsPresented = false;
        }
    }
}
