/*
 * Checks the rules behind scoring, averaging, storage and lookup through the UI, each test on a
 * fresh app with an empty data folder. Wanted scores go through Options to option indices for
 * SaveQuestionnaire. Outcomes are read back from stored records via Scores or from result labels
 * via LookUp. Alerts are counted by splitting the captured console output, where n occurrences
 * give n + 1 parts.
 */
using System.Linq;
using WelveZo.Helper;
using WelveZo.Model;
using WelveZo.Views;
using Xamarin.Forms;
using Xunit;

namespace WelveZo.Tests
{
    /// <summary>The rules that the questionnaire and the results jobs rest on.</summary>
    public class RuleTests : AppDriver
    {
        /// <summary>The options that give these scores: 5 is the first option, 3 the second, 1 the third.</summary>
        static int[] Options(params int[] scores) => scores.Select(score => (5 - score) / 2).ToArray();

        [Fact]
        public void Scoring_OptionsScoreFiveThreeOneAndOnlyTheLastChoiceCounts()
        {
            for (var option = 0; option < 3; option++)
            {
                OpenQuestionnaire("Acme", "contato@acme.example");
                // Every question is first set to another option and then to the wanted one. A
                // stored score that differs from the round's option means an earlier choice
                // counted.
                Answer(All((option + 1) % 3));
                Answer(All(option));
                Tap("COMPUTAR RESPOSTAS");
            }

            var stored = Stored();
            // Records come back in save order: rounds with options 0, 1 and 2 give 5, 3 and 1.
            Assert.Equal(3, stored.Count);
            Assert.All(Scores(stored[0]), score => Assert.Equal(5, score));
            Assert.All(Scores(stored[1]), score => Assert.Equal(3, score));
            Assert.All(Scores(stored[2]), score => Assert.Equal(1, score));
        }

        [Fact]
        public void Averages_AreaMeansAreTruncatedAndTheTotalIsTheTruncatedMeanOfTheAreas()
        {
            // Each area mean is truncated: 28 / 6 = 4.67 gives 4, (5 + 3) / 2 gives 4, and 38 / 8
            // = 4.75 gives 4. The 13 means sum to 35, and 35 / 13 = 2.69 gives 2, where 156 / 42 =
            // 3.71 would give 3.
            SaveQuestionnaire("Acme", "contato@acme.example", Options(
                5, 5, 5, 5, 5, 3,           // Oferta: 28 / 6
                1, 1,                       // Plataforma
                1, 1,                       // Marca
                5, 5, 5, 3,                 // Clientes: 18 / 4
                1, 1,                       // Soluções
                1, 1,                       // Relacionamento
                5, 5,                       // Agregação de valor
                5, 5, 5, 5, 3, 3,           // Processos: 26 / 6
                5, 5, 5, 3,                 // Organização: 18 / 4
                1,                          // Cadeia de fornecimento
                5, 3,                       // Presença
                1,                          // Rede
                5, 5, 5, 5, 5, 5, 5, 3));   // Ambiência inovadora: 38 / 8

            // 35 / 13 for the total; the mean of all 42 answers would be 156 / 42.
            Assert.Equal(new[] { 4, 1, 1, 4, 1, 1, 5, 4, 4, 1, 4, 1, 4, 2 }, Scores(Assert.Single(Stored())));
        }

        [Fact]
        public void Questionnaire_StoresSupplyChainAndPresenceUnderTheirOwnNames()
        {
            var options = All(0);
            // Indices 31 and 32 are both Presença questions (0 to 29 cover Oferta through
            // Organização, 30 is Cadeia de fornecimento). If the two were stored swapped, Cadeia
            // would show 1 and Presença 5.
            options[31] = options[32] = 2;
            SaveQuestionnaire("Acme", "contato@acme.example", options);

            var shown = LookUp("Acme");

            Assert.Equal("5", shown["lbCadeiaDeFornecimento"]);
            Assert.Equal("1", shown["lbPresenca"]);
        }

        [Fact]
        public void IncompleteForm_StoresNothingAndAsksForEveryAnswer()
        {
            // A null argument leaves that entry empty. The three saves lack the company, then the
            // e-mail, then the answer at index 20, and each must be refused.
            SaveQuestionnaire(null, "contato@acme.example", All(0));
            SaveQuestionnaire("Acme", null, All(0));
            var options = All(0);
            options[20] = -1;
            SaveQuestionnaire("Acme", "contato@acme.example", options);

            Assert.Empty(Stored());
            Assert.Equal(3, Alerts.Split("Questionário incompleto").Length - 1);
            Assert.DoesNotContain("SUCESSO", Alerts);
        }

        [Fact]
        public void LookUp_MatchesTheCompanyNameExactlyAndKeepsTheLabelsOtherwise()
        {
            new FirebaseHelper().addRespostasParametros("contato@acme.example", "Acme", 5, 4, 3, 2, 1, 5, 4, 3, 2, 1, 5, 4, 3, 4).Wait();
            var page = Select("Resultados");
            var entry = page.FindByName<Entry>("entEmpresa");

            entry.Text = "Acme";
            Tap("MOSTRAR SEUS RESULTADOS");
            var found = Shown(page);
            Assert.Equal("Acme", found["lbEmpresa"]);

            // A different case, an extra word and an empty name must each miss the record and
            // leave every label as the exact match filled it.
            foreach (var name in new[] { "acme", "Acme Ltda", "" })
            {
                entry.Text = name;
                Tap("MOSTRAR SEUS RESULTADOS");
                Assert.Equal(found, Shown(page));
            }
            Assert.Equal(3, Alerts.Split("ATENÇÃO: Nome da empresa incorreto").Length - 1);
        }

        [Fact]
        public void SavedQuestionnaire_AppearsInTheLookupAndTheAdminList_TwiceWhenSavedTwice()
        {
            SaveQuestionnaire("Acme", "contato@acme.example", All(0));
            SaveQuestionnaire("Acme", "contato@acme.example", All(2));

            // 5 is the first save's total, while the all-third-option save totals 1, so the lookup
            // must show the first of two same-named records.
            Assert.Equal("5", LookUp("Acme")["lbResultadoFinal"]);
            Select("Área restrita");
            Type("Digite sua senha", "CHANGE_ME");
            var list = Assert.IsType<Resultados>(Tap("ACESSAR")).FindByName<ListView>("lstResultados");
            // Both records are listed: saving again under the same name adds a record rather than
            // replacing one.
            Assert.Equal(new[] { "Acme", "Acme" }, list.ItemsSource.Cast<ResultadosParametros>().Select(r => r.NomeEmpresa));
        }
    }
}
