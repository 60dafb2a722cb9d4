using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Headless;
using WelveZo;
using WelveZo.Helper;
using WelveZo.Model;
using XLabs.Forms.Controls;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelveZo.Tests
{
    /// <summary>
    /// Starts the app on the headless platform as a phone would, with the Firebase stand-in in an empty
    /// folder of its own, and drives it as a person would.
    /// </summary>
    public abstract class AppDriver : IDisposable
    {
        readonly string dataFolder = Path.Combine(Path.GetTempPath(), "welvezo-tests-" + Guid.NewGuid().ToString("N"));
        readonly TextWriter console = Console.Out;
        readonly StringWriter output = new StringWriter();
        protected readonly App app;

        protected AppDriver()
        {
            Environment.SetEnvironmentVariable("FIREBASE_STANDIN_DIR", dataFolder);
            Console.SetOut(output);
            HeadlessPlatform.Init();
            app = new App();
            HeadlessPlatform.Load(app);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            if (Directory.Exists(dataFolder))
                Directory.Delete(dataFolder, true);
        }

        protected MainPage Main => (MainPage)app.MainPage;
        protected Page Current => ((NavigationPage)Main.Detail).CurrentPage;
        protected string Alerts => output.ToString();

        /// <summary>Chooses the side menu row; where that row is chosen already, goes back to its page instead.</summary>
        protected Page Select(string menuTitle)
        {
            var list = Main.FindByName<ListView>("paginaMestreList");
            var row = Main.menuList.Single(m => m.Title == menuTitle);
            if (list.SelectedItem == row)
                Current.Navigation.PopToRootAsync().Wait();
            else
                list.SelectedItem = row;
            return Current;
        }

        protected Page Tap(string buttonText)
        {
            ((IButtonController)Descendants(Current).OfType<Button>().Single(b => b.Text == buttonText)).SendClicked();
            return Current;
        }

        protected static IEnumerable<Element> Descendants(Element element) =>
            ((IElementController)element).LogicalChildren.SelectMany(child => new[] { child }.Concat(Descendants(child)));

        protected static IEnumerable<string> Texts(Element element) =>
            Descendants(element).OfType<Label>().Select(l => l.Text).Where(t => t != null);

        protected void Type(string placeholder, string text) =>
            Descendants(Current).OfType<Entry>().Single(e => e.Placeholder == placeholder).Text = text;

        /// <summary>Checks the option (0, 1 or 2) of each question of the open questionnaire, in page order; -1 leaves it unanswered.</summary>
        protected void Answer(params int[] options)
        {
            var groups = Descendants(Current).OfType<BindableRadioGroup>().ToList();
            Assert.Equal(42, groups.Count);
            for (var i = 0; i < options.Length; i++)
                if (options[i] >= 0)
                    ((RadioButton)groups[i].Children[options[i]]).IsChecked = true;
        }

        /// <summary>Opens the questionnaire from the menu and types the company name and e-mail that are given.</summary>
        protected void OpenQuestionnaire(string company, string email)
        {
            Select("Aplicar o radar");
            Tap("Responder questionário");
            if (company != null)
                Type("Digite o nome da empresa", company);
            if (email != null)
                Type("Email da empresa", email);
        }

        /// <summary>Opens the questionnaire, fills it and taps COMPUTAR RESPOSTAS.</summary>
        protected void SaveQuestionnaire(string company, string email, params int[] options)
        {
            OpenQuestionnaire(company, email);
            Answer(options);
            Tap("COMPUTAR RESPOSTAS");
        }

        protected void Back() => Current.Navigation.PopAsync().Wait();

        protected static List<ResultadosParametros> Stored() => new FirebaseHelper().GetAllParametros().Result;

        /// <summary>The 13 area means in questionnaire order, then the total.</summary>
        protected static int[] Scores(ResultadosParametros r) => new[]
        {
            r.ResultadoOferta, r.ResultadoPlataforma, r.ResultadoMarca, r.ResultadoClientes, r.ResultadoSolucoes,
            r.ResultadoRelacionamento, r.ResultadoAgregacaoDeValor, r.ResultadoProcessos, r.ResultadoOrganizacao,
            r.ResultadoCadeiaDeFornecimento, r.ResultadoPresenca, r.ResultadoRede, r.ResultadoAmbienciaInovadora, r.ResultadoTotal
        };

        protected static int[] All(int option) => Enumerable.Repeat(option, 42).ToArray();

        /// <summary>Looks the company up on the Resultados menu page and returns the values shown, by row title.</summary>
        protected Dictionary<string, string> LookUp(string company)
        {
            var page = Select("Resultados");
            page.FindByName<Entry>("entEmpresa").Text = company;
            Tap("MOSTRAR SEUS RESULTADOS");
            return Shown(page);
        }

        protected static Dictionary<string, string> Shown(Page resultPage) =>
            ResultLabels.ToDictionary(name => name, name => resultPage.FindByName<Label>(name).Text);

        protected static readonly string[] ResultLabels =
        {
            "lbEmpresa", "lbResultadoFinal", "lbOferta", "lbPlataforma", "lbMarca", "lbClientes", "lbSolucoes",
            "lbRelacionamento", "lbAgregacaoDeValor", "lbProcessos", "lbOrganizacao", "lbCadeiaDeFornecimento",
            "lbPresenca", "lbRede", "lbAmbienciaInovadora"
        };
    }
}
