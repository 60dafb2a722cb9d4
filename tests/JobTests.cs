/*
 * Drives each job of the app through its UI, one xUnit test per job. xUnit builds a new instance
 * per test, so each test gets a fresh App and an empty data folder from AppDriver. Tests find
 * controls by text or name on the current page, tap them, and then read labels, stored records or
 * the captured console text where alerts are printed. Some tests seed records through
 * FirebaseHelper first, so the pages can be compared with known values. Order matters: each Tap
 * may push onto the detail NavigationPage, and Back must pop it before a button on the earlier
 * page can be found.
 */
using System;
using System.Linq;
using WelveZo.AplicaroRadarr;
using WelveZo.Helper;
using WelveZo.Menu;
using WelveZo.SobreoAppp;
using WelveZo.Views;
using XLabs.Forms.Controls;
using Xamarin.Forms;
using Xunit;

namespace WelveZo.Tests
{
    /// <summary>One test for each job of the app, driven from new App().</summary>
    public class JobTests : AppDriver
    {
        [Fact]
        public void Start_OpensInicioInANavigationPageWithTheSideMenu()
        {
            Assert.IsType<NavigationPage>(Main.Detail);
            Assert.IsType<Inicio>(Current);
            var rows = Main.FindByName<ListView>("paginaMestreList").ItemsSource.Cast<MasterPageItem>().Select(m => m.Title);
            Assert.Equal(new[] { "Aplicar o radar", "Resultados", "Sobre o App", "Dúvidas", "Área restrita" }, rows);
        }

        [Fact]
        public void SideMenu_ShowsTheRowsPageAndClosesTheMenu()
        {
            var pages = new[] { typeof(AplicaroRadar), typeof(Result), typeof(SobreoApp), typeof(Duvidas), typeof(Admin) };
            // Pairs rows and page types by position, so menuList must keep the array's order. Zip
            // stops at the shorter sequence, so an extra menu row would go unchecked.
            foreach (var (row, page) in Main.menuList.Zip(pages))
            {
                // Opened before each choice, so the IsPresented check after Select proves that
                // choosing the row closed the menu.
                Main.IsPresented = true;
                Assert.IsType(page, Select(row.Title));
                Assert.False(Main.IsPresented);
            }
        }

        [Fact]
        public void DimensionPages_EachButtonPushesItsDescription()
        {
            var dimensions = new (string, Type)[]
            {
                ("Oferta", typeof(Oferta)), ("Plataforma", typeof(Plataforma)), ("Marca", typeof(Marca)),
                ("Clientes", typeof(Clientes)), ("Soluções", typeof(Solucoes)), ("Relacionamento", typeof(Relacionamento)),
                ("Agregação de valor", typeof(AgregacaoDeValor)), ("Processos", typeof(Processos)),
                ("Organização", typeof(Organizacao)), ("Cadeia de fornecimento", typeof(CadeiaDeFornecimento)),
                ("Presença", typeof(Presenca)), ("Rede", typeof(Rede)), ("Ambiência inovadora", typeof(AmbienciaInovadora))
            };
            Select("Aplicar o radar");
            foreach (var (button, page) in dimensions)
            {
                var shown = Tap(button);
                Assert.IsType(page, shown);
                Assert.Contains(Texts(shown), t => t.StartsWith("Esta dimensão do modelo") && t.Contains("variáveis: (a)"));
                // Pops the description so the next Tap searches the radar page again; otherwise
                // Single would look on the description page and throw.
                Back();
            }
        }

        [Fact]
        public void Questionnaire_CompleteFormStoresOneRecordAndConfirms()
        {
            // The first option scores 5 on each of the 42 questions, so every area mean and the
            // total must be 5.
            SaveQuestionnaire("Acme", "contato@acme.example", All(0));

            var stored = Assert.Single(Stored());
            Assert.Equal("Acme", stored.NomeEmpresa);
            Assert.Equal("contato@acme.example", stored.EmailEmpresa);
            Assert.All(Scores(stored), score => Assert.Equal(5, score));
            Assert.Contains("ATENÇÃO: Antes de COMPUTAR SUAS RESPOSTAS", Alerts);
            Assert.Contains("QUESTIONÁRIO PREENCHIDO COM SUCESSO", Alerts);

            // Each question shows its own description, and only its last option means "none".
            var groups = Descendants(Current).OfType<BindableRadioGroup>().ToList();
            // Takes the labels after the first in each group's parent as its description. The list
            // equals its Distinct form only when no two questions share a text.
            var descriptions = groups.SelectMany(g => ((StackLayout)g.Parent).Children.OfType<Label>().Skip(1).Select(l => l.Text)).ToList();
            Assert.Equal(descriptions.Distinct(), descriptions);
            // Only the first two options are checked, and casting their Content to string requires
            // each option to be plain text.
            Assert.All(groups, g => Assert.DoesNotContain(g.Children.Take(2), o => ((string)((RadioButton)o).Content).StartsWith("Não")));
        }

        [Fact]
        public void ResultsByCompany_FillsTheLabelsWithTheStoredRecord()
        {
            // Seeds a record directly; the expected labels below read the last number as the final
            // result and the others as the 13 areas in order.
            new FirebaseHelper().addRespostasParametros("contato@acme.example", "Acme", 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24).Wait();

            var shown = LookUp("Acme");

            Assert.Equal(new[] { "Acme", "24", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23" },
                ResultLabels.Select(name => shown[name]));
            Assert.IsType<GraudeInovacao>(Tap("Comparar RESULTADO FINAL com grau de inovação"));
        }

        [Fact]
        public void AboutPages_EachButtonPushesItsPage()
        {
            Select("Sobre o App");
            Assert.IsType<Historia>(Tap("História"));
            Back();
            Assert.IsType<EquacaoRadarInovacao>(Tap("Equação do radar de inovação"));
            Back();
            Assert.IsType<GraudeInovacao>(Tap("Grau de inovação"));
        }

        [Fact]
        public void Help_ShowsTheQuestionsAndAnswers()
        {
            var page = Select("Dúvidas");

            Assert.Contains("1- O aplicativo pode ser usado por qualquer negócio?", Texts(page));
            Assert.Contains("Resposta: Sim", Texts(page));
        }

        [Fact]
        public void AdminArea_RefusesAWrongPasswordAndListsEveryRecord()
        {
            var helper = new FirebaseHelper();
            helper.addRespostasParametros("a@acme.example", "Acme", 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5).Wait();
            helper.addRespostasParametros("b@beta.example", "Beta", 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24).Wait();
            Select("Área restrita");

            // First an empty password, then a wrong one, giving two refusals. Splitting on the
            // phrase gives one more part than it has occurrences, hence the minus one.
            Tap("ACESSAR");
            Type("Digite sua senha", "errada");
            Tap("ACESSAR");
            Assert.Equal(2, Alerts.Split("SENHA INCORRETA").Length - 1);
            Assert.IsType<Admin>(Current);

            Type("Digite sua senha", "CHANGE_ME");
            var list = Assert.IsType<Resultados>(Tap("ACESSAR")).FindByName<ListView>("lstResultados");
            var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            Assert.Equal(2, cells.Count);
            Assert.Equal("Acme", Row(cells[0], "EMPRESA"));
            var titles = new[] { "RESULTADO FINAL", "OFERTAS", "PLATAFORMA", "MARCA", "CLIENTES", "SOLUÇÕES", "RELACIONAMENTO",
                "AGREGAÇÃO DE VALOR", "PROCESSOS", "ORGANIZAÇÃO", "CADEIA DE FORNECIMENTO", "PRESENÇA", "REDE", "AMBIÊNCIA INOVADORA" };
            // In a cell, the label after EMPRESA holds the company and the label after the
            // company's name holds its e-mail. Then come each title's value, total first.
            Assert.Equal(new[] { "Beta", "b@beta.example", "24", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23" },
                new[] { Row(cells[1], "EMPRESA"), Row(cells[1], "Beta") }.Concat(titles.Select(title => Row(cells[1], title))));
            Assert.IsType<GraudeInovacao>(Tap("Comparar RESULTADO FINAL com grau de inovação"));
        }

        /// <summary>The text shown after the given text in a Resultados cell: a row's value beside its title.</summary>
        static string Row(Cell cell, string title)
        {
            var texts = Texts(((ViewCell)cell).View).ToList();
            // Each cell must show exactly 33 labels with text, so a changed layout fails here
            // before any value is read.
            Assert.Equal(18 * 2 - 3, texts.Count);
            // IndexOf finds the first label equal to the title. A missing title gives -1, so this
            // returns the first label instead of failing.
            return texts[texts.IndexOf(title) + 1];
        }
    }
}
