/*
 * Turns a questionnaire page's single-choice answers into partial scores. Inicializar gives each
 * of 42 radio groups its option list and attaches one handler per group. Each handler reads the Id
 * of the button passed as sender and writes a score to its own question's field: 5 for Id 0, 3 for
 * Id 1 and 1 for Id 2. The handlers only assign these fields, so each field holds the score of the
 * latest choice in its group, and nothing in this code adds them up. Inicializar has to run after
 * the radio group controls exist, because it dereferences each one.
 */
using Firebase.Database;
using XLabs.Forms.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    public partial class Questionario : ContentPage
    {
        /// <summary>
        /// Wires the answer controls in topic blocks, each made of one to eight questions. Every
        /// question pairs a radio group with its option list and a handler whose name ends with the
        /// same topic and number. Calling this a second time would attach every handler again, so
        /// each selection would run its handler twice; the repeated assignment stores the same
        /// score.
        /// </summary>
        private void Inicializar()
        {
            // oferta
            bindableRadioGroupPerguntaOferta1.ItemsSource = ofertaPergunta1;
            // A separate handler per group keeps the scores apart, so a choice in this first
            // Oferta group writes only parcialOfertaPergunta1.
            bindableRadioGroupPerguntaOferta1.CheckedChanged += BindableRadioGroupPerguntaOferta1_CheckedChanged;

            bindableRadioGroupPerguntaOferta2.ItemsSource = ofertaPergunta2;
            // The number must match across the control, the option list and the handler. Attaching
            // a handler from another question would make this group overwrite that question's
            // score instead of its own.
            bindableRadioGroupPerguntaOferta2.CheckedChanged += BindableRadioGroupPerguntaOferta2_CheckedChanged;

            bindableRadioGroupPerguntaOferta3.ItemsSource = ofertaPergunta3;
            bindableRadioGroupPerguntaOferta3.CheckedChanged += BindableRadioGroupPerguntaOferta3_CheckedChanged;

            bindableRadioGroupPerguntaOferta4.ItemsSource = ofertaPergunta4;
            bindableRadioGroupPerguntaOferta4.CheckedChanged += BindableRadioGroupPerguntaOferta4_CheckedChanged;

            bindableRadioGroupPerguntaOferta5.ItemsSource = ofertaPergunta5;
            bindableRadioGroupPerguntaOferta5.CheckedChanged += BindableRadioGroupPerguntaOferta5_CheckedChanged;

            bindableRadioGroupPerguntaOferta6.ItemsSource = ofertaPergunta6;
            // Oferta ends at six questions; each handler below scores its own field on the same
            // 5/3/1 scale.
            bindableRadioGroupPerguntaOferta6.CheckedChanged += BindableRadioGroupPerguntaOferta6_CheckedChanged;

            // plataforma
            bindableRadioGroupPerguntaPlataforma1.ItemsSource = plataformaPergunta1;
            // The Plataforma block has two questions, wired the same way as the Oferta block.
            bindableRadioGroupPerguntaPlataforma1.CheckedChanged += BindableRadioGroupPerguntaPlataforma1_CheckedChanged;

            bindableRadioGroupPerguntaPlataforma2.ItemsSource = plataformaPergunta2;
            bindableRadioGroupPerguntaPlataforma2.CheckedChanged += BindableRadioGroupPerguntaPlataforma2_CheckedChanged;

            // marca
            bindableRadioGroupPerguntaMarca1.ItemsSource = marcaPergunta1;
            // The Marca block has two questions; its handlers below use the same Id-to-score
            // mapping.
            bindableRadioGroupPerguntaMarca1.CheckedChanged += BindableRadioGroupPerguntaMarca1_CheckedChanged;

            bindableRadioGroupPerguntaMarca2.ItemsSource = marcaPergunta2;
            bindableRadioGroupPerguntaMarca2.CheckedChanged += BindableRadioGroupPerguntaMarca2_CheckedChanged;

            // clientes
            bindableRadioGroupPerguntaClientes1.ItemsSource = clientesPergunta1;
            // The Clientes block has four questions, each with its own handler and field.
            bindableRadioGroupPerguntaClientes1.CheckedChanged += BindableRadioGroupPerguntaClientes1_CheckedChanged;

            bindableRadioGroupPerguntaClientes2.ItemsSource = clientesPergunta2;
            bindableRadioGroupPerguntaClientes2.CheckedChanged += BindableRadioGroupPerguntaClientes2_CheckedChanged;

            bindableRadioGroupPerguntaClientes3.ItemsSource = clientesPergunta3;
            bindableRadioGroupPerguntaClientes3.CheckedChanged += BindableRadioGroupPerguntaClientes3_CheckedChanged;

            bindableRadioGroupPerguntaClientes4.ItemsSource = clientesPergunta4;
            bindableRadioGroupPerguntaClientes4.CheckedChanged += BindableRadioGroupPerguntaClientes4_CheckedChanged;

            // soluções
            bindableRadioGroupPerguntaSolucoes1.ItemsSource = solucoesPergunta1;
            // The Solucoes block has two questions.
            bindableRadioGroupPerguntaSolucoes1.CheckedChanged += BindableRadioGroupPerguntaSolucoes1_CheckedChanged;

            bindableRadioGroupPerguntaSolucoes2.ItemsSource = solucoesPergunta2;
            bindableRadioGroupPerguntaSolucoes2.CheckedChanged += BindableRadioGroupPerguntaSolucoes2_CheckedChanged;

            // relacionamento
            bindableRadioGroupPerguntaRelacionamento1.ItemsSource = relacionamentoPergunta1;
            // The Relacionamento block has two questions.
            bindableRadioGroupPerguntaRelacionamento1.CheckedChanged += BindableRadioGroupPerguntaRelacionamento1_CheckedChanged;

            bindableRadioGroupPerguntaRelacionamento2.ItemsSource = relacionamentoPergunta2;
            bindableRadioGroupPerguntaRelacionamento2.CheckedChanged += BindableRadioGroupPerguntaRelacionamento2_CheckedChanged;

            // agregacaodevalor
            bindableRadioGroupPerguntaAgregacaoDeValor1.ItemsSource = agregacaodevalorPergunta1;
            // The AgregacaoDeValor block has two questions.
            bindableRadioGroupPerguntaAgregacaoDeValor1.CheckedChanged += BindableRadioGroupPerguntaAgregacaoDeValor1_CheckedChanged;

            bindableRadioGroupPerguntaAgregacaoDeValor2.ItemsSource = agregacaodevalorPergunta2;
            bindableRadioGroupPerguntaAgregacaoDeValor2.CheckedChanged += BindableRadioGroupPerguntaAgregacaoDeValor2_CheckedChanged;

            // processos
            bindableRadioGroupPerguntaProcessos1.ItemsSource = processosPergunta1;
            // The Processos block has six questions, as many as Oferta.
            bindableRadioGroupPerguntaProcessos1.CheckedChanged += BindableRadioGroupPerguntaProcessos1_CheckedChanged;

            bindableRadioGroupPerguntaProcessos2.ItemsSource = processosPergunta2;
            bindableRadioGroupPerguntaProcessos2.CheckedChanged += BindableRadioGroupPerguntaProcessos2_CheckedChanged;

            bindableRadioGroupPerguntaProcessos3.ItemsSource = processosPergunta3;
            bindableRadioGroupPerguntaProcessos3.CheckedChanged += BindableRadioGroupPerguntaProcessos3_CheckedChanged;

            bindableRadioGroupPerguntaProcessos4.ItemsSource = processosPergunta4;
            bindableRadioGroupPerguntaProcessos4.CheckedChanged += BindableRadioGroupPerguntaProcessos4_CheckedChanged;

            bindableRadioGroupPerguntaProcessos5.ItemsSource = processosPergunta5;
            bindableRadioGroupPerguntaProcessos5.CheckedChanged += BindableRadioGroupPerguntaProcessos5_CheckedChanged;

            bindableRadioGroupPerguntaProcessos6.ItemsSource = processosPergunta6;
            // This is the last Processos question.
            bindableRadioGroupPerguntaProcessos6.CheckedChanged += BindableRadioGroupPerguntaProcessos6_CheckedChanged;

            // organizacao
            bindableRadioGroupPerguntaOrganizacao1.ItemsSource = organizacaoPergunta1;
            // The Organizacao block has four questions.
            bindableRadioGroupPerguntaOrganizacao1.CheckedChanged += BindableRadioGroupPerguntaOrganizacao1_CheckedChanged;

            bindableRadioGroupPerguntaOrganizacao2.ItemsSource = organizacaoPergunta2;
            bindableRadioGroupPerguntaOrganizacao2.CheckedChanged += BindableRadioGroupPerguntaOrganizacao2_CheckedChanged;

            bindableRadioGroupPerguntaOrganizacao3.ItemsSource = organizacaoPergunta3;
            bindableRadioGroupPerguntaOrganizacao3.CheckedChanged += BindableRadioGroupPerguntaOrganizacao3_CheckedChanged;

            bindableRadioGroupPerguntaOrganizacao4.ItemsSource = organizacaoPergunta4;
            bindableRadioGroupPerguntaOrganizacao4.CheckedChanged += BindableRadioGroupPerguntaOrganizacao4_CheckedChanged;

            // cadeiadefornecimento
            bindableRadioGroupPerguntaCadeiaDeFornecimento1.ItemsSource = cadeiadefornecimentoPergunta1;
            // CadeiaDeFornecimento is one of two blocks here with a single question; Rede is the
            // other.
            bindableRadioGroupPerguntaCadeiaDeFornecimento1.CheckedChanged += BindableRadioGroupPerguntaCadeiaDeFornecimento1_CheckedChanged;

            // presenca
            bindableRadioGroupPerguntaPresenca1.ItemsSource = presencaPergunta1;
            // The Presenca block has two questions.
            bindableRadioGroupPerguntaPresenca1.CheckedChanged += BindableRadioGroupPerguntaPresenca1_CheckedChanged;

            bindableRadioGroupPerguntaPresenca2.ItemsSource = presencaPergunta2;
            bindableRadioGroupPerguntaPresenca2.CheckedChanged += BindableRadioGroupPerguntaPresenca2_CheckedChanged;

            // rede
            bindableRadioGroupPerguntaRede1.ItemsSource = redePergunta1;
            // Rede is a single-question block, like CadeiaDeFornecimento.
            bindableRadioGroupPerguntaRede1.CheckedChanged += BindableRadioGroupPerguntaRede1_CheckedChanged;

            // ambienciainovadora
            bindableRadioGroupPerguntaAmbienciaInovadora1.ItemsSource = ambienciainovadoraPergunta1;
            // AmbienciaInovadora is the largest block, with eight questions running through the
            // last subscription below.
            bindableRadioGroupPerguntaAmbienciaInovadora1.CheckedChanged += BindableRadioGroupPerguntaAmbienciaInovadora1_CheckedChanged;

            bindableRadioGroupPerguntaAmbienciaInovadora2.ItemsSource = ambienciainovadoraPergunta2;
            bindableRadioGroupPerguntaAmbienciaInovadora2.CheckedChanged += BindableRadioGroupPerguntaAmbienciaInovadora2_CheckedChanged;

            bindableRadioGroupPerguntaAmbienciaInovadora3.ItemsSource = ambienciainovadoraPergunta3;
            bindableRadioGroupPerguntaAmbienciaInovadora3.CheckedChanged += BindableRadioGroupPerguntaAmbienciaInovadora3_CheckedChanged;

            bindableRadioGroupPerguntaAmbienciaInovadora4.ItemsSource = ambienciainovadoraPergunta4;
            bindableRadioGroupPerguntaAmbienciaInovadora4.CheckedChanged += BindableRadioGroupPerguntaAmbienciaInovadora4_CheckedChanged;

            bindableRadioGroupPerguntaAmbienciaInovadora5.ItemsSource = ambienciainovadoraPergunta5;
            bindableRadioGroupPerguntaAmbienciaInovadora5.CheckedChanged += BindableRadioGroupPerguntaAmbienciaInovadora5_CheckedChanged;

            bindableRadioGroupPerguntaAmbienciaInovadora6.ItemsSource = ambienciainovadoraPergunta6;
            bindableRadioGroupPerguntaAmbienciaInovadora6.CheckedChanged += BindableRadioGroupPerguntaAmbienciaInovadora6_CheckedChanged;

            bindableRadioGroupPerguntaAmbienciaInovadora7.ItemsSource = ambienciainovadoraPergunta7;
            bindableRadioGroupPerguntaAmbienciaInovadora7.CheckedChanged += BindableRadioGroupPerguntaAmbienciaInovadora7_CheckedChanged;

            bindableRadioGroupPerguntaAmbienciaInovadora8.ItemsSource = ambienciainovadoraPergunta8;
            // This is the last group wired here. A new group needs its own subscription line after
            // this one, plus a handler method.
            bindableRadioGroupPerguntaAmbienciaInovadora8.CheckedChanged += BindableRadioGroupPerguntaAmbienciaInovadora8_CheckedChanged;

        }

        /// <summary>
        /// Scores the first Oferta question from the Id of the button passed as sender: Id 0 gives
        /// 5, Id 1 gives 3 and Id 2 gives 1. For example, choosing the second option raises the
        /// event with a button whose Id is 1. The first test fails, the second stores 3 and the
        /// third fails, so the field ends at 3.
        /// </summary>
        private void BindableRadioGroupPerguntaOferta1_CheckedChanged(object sender, int e)
        {
            // `as` returns null instead of throwing when sender is not a CustomRadioButton, and
            // the checks below test for that null.
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOfertaPergunta1 = 0;

            // The null test before `?.` keeps Id from being read through a null reference. An Id
            // of 3 or more matches none of these branches, so the field keeps the score it held
            // before. Adding a fourth option to a list therefore also means adding a branch here
            // to score it.
            if (cust == null || cust?.Id == 0)
                parcialOfertaPergunta1 = 5;
            // These are separate ifs, not else-if, so each test runs. A button has one Id, though,
            // so only the branch for that Id assigns a score.
            if (cust == null || cust?.Id == 1)
                parcialOfertaPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOfertaPergunta1 = 1;
            
        }

        /// <summary>
        /// Scores the second Oferta question on the same scale. Choosing the first option (Id 0)
        /// stores 5, and a later choice of the third option (Id 2) replaces it with 1.
        /// </summary>
        private void BindableRadioGroupPerguntaOferta2_CheckedChanged(object sender, int e)
        {

            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOfertaPergunta2 = 0;

            if (cust == null)
                parcialOfertaPergunta2 = 0;

            // Each branch reassigns the same field, so the value after the last if is the score
            // for the current button's Id.
            if (cust == null || cust?.Id == 0)
                parcialOfertaPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialOfertaPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOfertaPergunta2 = 1;

            
        }

        /// <summary>
        /// Scores the third Oferta question. Each Oferta handler holds its own copy of 5, 3 and 1,
        /// so changing the scale means editing all six.
        /// </summary>
        private void BindableRadioGroupPerguntaOferta3_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOfertaPergunta3 = 0;

            if (cust == null)
                parcialOfertaPergunta3 = 0;

            // For a button with Id 0, only this branch matches, and the later branches leave the 5
            // in place.
            if (cust == null || cust?.Id == 0)
                parcialOfertaPergunta3 = 5;
            if (cust == null || cust?.Id == 1)
                parcialOfertaPergunta3 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOfertaPergunta3 = 1;
        }

        /// <summary>
        /// Scores the fourth Oferta question. Choosing the middle option (Id 1) stores 3 in
        /// parcialOfertaPergunta4.
        /// </summary>
        private void BindableRadioGroupPerguntaOferta4_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOfertaPergunta4 = 0;

            if (cust == null)
                parcialOfertaPergunta4 = 0;

            // The scale falls as the Id rises, so options earlier in the list score higher.
            if (cust == null || cust?.Id == 0)
                parcialOfertaPergunta4 = 5;
            if (cust == null || cust?.Id == 1)
                parcialOfertaPergunta4 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOfertaPergunta4 = 1;
        }

        /// <summary>
        /// Scores the fifth Oferta question. Switching from the first to the second option replaces
        /// 5 with 3, because the field keeps only the latest choice.
        /// </summary>
        private void BindableRadioGroupPerguntaOferta5_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOfertaPergunta5 = 0;

            if (cust == null)
                parcialOfertaPergunta5 = 0;

            if (cust == null || cust?.Id == 0)
                parcialOfertaPergunta5 = 5;
            if (cust == null || cust?.Id == 1)
                parcialOfertaPergunta5 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOfertaPergunta5 = 1;
        }

        /// <summary>
        /// Scores the sixth and last Oferta question with the same three branches. An option beyond
        /// the third leaves the field unchanged.
        /// </summary>
        private void BindableRadioGroupPerguntaOferta6_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOfertaPergunta6 = 0;

            if (cust == null)
                parcialOfertaPergunta6 = 0;

            if (cust == null || cust?.Id == 0)
                parcialOfertaPergunta6 = 5;
            if (cust == null || cust?.Id == 1)
                parcialOfertaPergunta6 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOfertaPergunta6 = 1;
        }

        /// <summary>
        /// Scores the first Plataforma question with the same Id-to-score mapping as the Oferta
        /// handlers. The highest score, 5, goes to the first option in plataformaPergunta1.
        /// </summary>
        private void BindableRadioGroupPerguntaPlataforma1_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialPlataformaPergunta1 = 0;

            // The sender is the button, so its Id decides the score. For Id 2, only the last
            // branch matches and stores 1.
            if (cust == null || cust?.Id == 0)
                parcialPlataformaPergunta1 = 5;
            if (cust == null || cust?.Id == 1)
                parcialPlataformaPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialPlataformaPergunta1 = 1;
        }

        /// <summary>
        /// Scores the second Plataforma question. Picking the second option (Id 1) stores 3 in
        /// parcialPlataformaPergunta2.
        /// </summary>
        private void BindableRadioGroupPerguntaPlataforma2_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialPlataformaPergunta2 = 0;

            if (cust == null || cust?.Id == 0)
                parcialPlataformaPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialPlataformaPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialPlataformaPergunta2 = 1;
        }

        /// <summary>
        /// Scores the first Marca question. A choice in this group writes only
        /// parcialMarcaPergunta1, whatever the other groups hold.
        /// </summary>
        private void BindableRadioGroupPerguntaMarca1_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialMarcaPergunta1 = 0;

            if (cust == null || cust?.Id == 0)
                parcialMarcaPergunta1 = 5;
            if (cust == null || cust?.Id == 1)
                parcialMarcaPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialMarcaPergunta1 = 1;
        }

        /// <summary>
        /// Scores the second Marca question. Choosing the third option and then the first moves the
        /// field from 1 to 5.
        /// </summary>
        private void BindableRadioGroupPerguntaMarca2_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialMarcaPergunta2 = 0;

            if (cust == null || cust?.Id == 0)
                parcialMarcaPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialMarcaPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialMarcaPergunta2 = 1;
        }

        /// <summary>
        /// Scores the first of four Clientes questions with the 5/3/1 mapping.
        /// </summary>
        private void BindableRadioGroupPerguntaClientes1_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialClientesPergunta1 = 0;

            // The Id-0 branch stores 5. The next two branches assign only when the Id is 1 or 2.
            if (cust == null || cust?.Id == 0)
                parcialClientesPergunta1 = 5;
            if (cust == null || cust?.Id == 1)
                parcialClientesPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialClientesPergunta1 = 1;
        }

        /// <summary>
        /// Scores the second Clientes question. A button with Id 1 leaves 3 in
        /// parcialClientesPergunta2.
        /// </summary>
        private void BindableRadioGroupPerguntaClientes2_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialClientesPergunta2 = 0;

            if (cust == null || cust?.Id == 0)
                parcialClientesPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialClientesPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialClientesPergunta2 = 1;
        }

        /// <summary>
        /// Scores the third Clientes question. A button with Id 2 leaves 1 in
        /// parcialClientesPergunta3.
        /// </summary>
        private void BindableRadioGroupPerguntaClientes3_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialClientesPergunta3 = 0;

            if (cust == null || cust?.Id == 0)
                parcialClientesPergunta3 = 5;
            if (cust == null || cust?.Id == 1)
                parcialClientesPergunta3 = 3;
            if (cust == null || cust?.Id == 2)
                parcialClientesPergunta3 = 1;
        }

        /// <summary>
        /// Scores the fourth Clientes question. A button with Id 0 leaves 5 in
        /// parcialClientesPergunta4.
        /// </summary>
        private void BindableRadioGroupPerguntaClientes4_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialClientesPergunta4 = 0;

            if (cust == null || cust?.Id == 0)
                parcialClientesPergunta4 = 5;
            if (cust == null || cust?.Id == 1)
                parcialClientesPergunta4 = 3;
            if (cust == null || cust?.Id == 2)
                parcialClientesPergunta4 = 1;
        }

        /// <summary>
        /// Scores the first Solucoes question. Its three branches run in order, and only the one
        /// for the button's Id assigns.
        /// </summary>
        private void BindableRadioGroupPerguntaSolucoes1_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialSolucoesPergunta1 = 0;

            if (cust == null || cust?.Id == 0)
                parcialSolucoesPergunta1 = 5;
            if (cust == null || cust?.Id == 1)
                parcialSolucoesPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialSolucoesPergunta1 = 1;
        }

        /// <summary>
        /// Scores the second Solucoes question. An unscored Id keeps whatever
        /// parcialSolucoesPergunta2 held before.
        /// </summary>
        private void BindableRadioGroupPerguntaSolucoes2_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialSolucoesPergunta2 = 0;

            if (cust == null || cust?.Id == 0)
                parcialSolucoesPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialSolucoesPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialSolucoesPergunta2 = 1;
        }

        /// <summary>
        /// Scores the first Relacionamento question with the 5/3/1 mapping used by every handler
        /// here.
        /// </summary>
        private void BindableRadioGroupPerguntaRelacionamento1_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialRelacionamentoPergunta1 = 0;

            if (cust == null || cust?.Id == 0)
                parcialRelacionamentoPergunta1 = 5;
            if (cust == null || cust?.Id == 1)
                parcialRelacionamentoPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialRelacionamentoPergunta1 = 1;
        }

        /// <summary>
        /// Scores the second Relacionamento question. The middle option (Id 1) stores 3.
        /// </summary>
        private void BindableRadioGroupPerguntaRelacionamento2_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialRelacionamentoPergunta2 = 0;

            if (cust == null || cust?.Id == 0)
                parcialRelacionamentoPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialRelacionamentoPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialRelacionamentoPergunta2 = 1;
        }

        /// <summary>
        /// Scores the first AgregacaoDeValor question. The first option stores 5, the highest score
        /// on the scale.
        /// </summary>
        private void BindableRadioGroupPerguntaAgregacaoDeValor1_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialAgregacaoDeValorPergunta1 = 0;

            if (cust == null || cust?.Id == 0)
                parcialAgregacaoDeValorPergunta1 = 5;
            if (cust == null || cust?.Id == 1)
                parcialAgregacaoDeValorPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialAgregacaoDeValorPergunta1 = 1;
        }

        /// <summary>
        /// Scores the second AgregacaoDeValor question. The last scored option (Id 2) stores 1.
        /// </summary>
        private void BindableRadioGroupPerguntaAgregacaoDeValor2_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialAgregacaoDeValorPergunta2 = 0;

            if (cust == null || cust?.Id == 0)
                parcialAgregacaoDeValorPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialAgregacaoDeValorPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialAgregacaoDeValorPergunta2 = 1;
        }

        /// <summary>
        /// Scores the first of six Processos questions. As with Oferta, each of the six handlers
        /// repeats the same three branches for its own field.
        /// </summary>
        private void BindableRadioGroupPerguntaProcessos1_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialProcessosPergunta1 = 0;

            if (cust == null || cust?.Id == 0)
                parcialProcessosPergunta1 = 5;
            if (cust == null || cust?.Id == 1)
                parcialProcessosPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialProcessosPergunta1 = 1;
        }

        /// <summary>
        /// Scores the second Processos question. Choosing Id 1 and then Id 0 ends with 5 in
        /// parcialProcessosPergunta2.
        /// </summary>
        private void BindableRadioGroupPerguntaProcessos2_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialProcessosPergunta2 = 0;

            if (cust == null || cust?.Id == 0)
                parcialProcessosPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialProcessosPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialProcessosPergunta2 = 1;
        }

        /// <summary>
        /// Scores the third Processos question. A button with Id 2 stores 1.
        /// </summary>
        private void BindableRadioGroupPerguntaProcessos3_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialProcessosPergunta3 = 0;

            if (cust == null || cust?.Id == 0)
                parcialProcessosPergunta3 = 5;
            if (cust == null || cust?.Id == 1)
                parcialProcessosPergunta3 = 3;
            if (cust == null || cust?.Id == 2)
                parcialProcessosPergunta3 = 1;
        }

        /// <summary>
        /// Scores the fourth Processos question. Only Ids 0, 1 and 2 change
        /// parcialProcessosPergunta4.
        /// </summary>
        private void BindableRadioGroupPerguntaProcessos4_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialProcessosPergunta4 = 0;

            if (cust == null || cust?.Id == 0)
                parcialProcessosPergunta4 = 5;
            if (cust == null || cust?.Id == 1)
                parcialProcessosPergunta4 = 3;
            if (cust == null || cust?.Id == 2)
                parcialProcessosPergunta4 = 1;
        }

        /// <summary>
        /// Scores the fifth Processos question. The middle option stores 3.
        /// </summary>
        private void BindableRadioGroupPerguntaProcessos5_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialProcessosPergunta5 = 0;

            if (cust == null || cust?.Id == 0)
                parcialProcessosPergunta5 = 5;
            if (cust == null || cust?.Id == 1)
                parcialProcessosPergunta5 = 3;
            if (cust == null || cust?.Id == 2)
                parcialProcessosPergunta5 = 1;
        }

        /// <summary>
        /// Scores the sixth and last Processos question. The first option stores 5.
        /// </summary>
        private void BindableRadioGroupPerguntaProcessos6_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialProcessosPergunta6 = 0;

            if (cust == null || cust?.Id == 0)
                parcialProcessosPergunta6 = 5;
            if (cust == null || cust?.Id == 1)
                parcialProcessosPergunta6 = 3;
            if (cust == null || cust?.Id == 2)
                parcialProcessosPergunta6 = 1;
        }

        /// <summary>
        /// Scores the first Organizacao question with the same mapping. Choosing the third option
        /// stores 1.
        /// </summary>
        private void BindableRadioGroupPerguntaOrganizacao1_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOrganizacaoPergunta1 = 0;

            if (cust == null || cust?.Id == 0)
                parcialOrganizacaoPergunta1 = 5;
            if (cust == null || cust?.Id == 1)
                parcialOrganizacaoPergunta1 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOrganizacaoPergunta1 = 1;
        }

        /// <summary>
        /// Scores the second Organizacao question. Each new selection overwrites the previous
        /// score, so the field holds only the latest choice.
        /// </summary>
        private void BindableRadioGroupPerguntaOrganizacao2_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOrganizacaoPergunta2 = 0;

            if (cust == null || cust?.Id == 0)
                parcialOrganizacaoPergunta2 = 5;
            if (cust == null || cust?.Id == 1)
                parcialOrganizacaoPergunta2 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOrganizacaoPergunta2 = 1;
        }

        /// <summary>
        /// Scores the third Organizacao question. Id 0 gives 5, Id 1 gives 3, Id 2 gives 1, and any
        /// other Id leaves parcialOrganizacaoPergunta3 unchanged.
        /// </summary>
        private void BindableRadioGroupPerguntaOrganizacao3_CheckedChanged(object sender, int e)
        {
            var cust = sender as CustomRadioButton;
            if (cust == null)
                parcialOrganizacaoPergunta3 = 0;

            if (cust == null || cust?.Id == 0)
                parcialOrganizacaoPergunta3 = 5;
            if (cust == null || cust?.Id == 1)
                parcialOrganizacaoPergunta3 = 3;
            if (cust == null || cust?.Id == 2)
                parcialOrganizacaoPergunta3 = 1;
        }
    }
}
