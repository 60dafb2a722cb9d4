/*
 * Turns radio-button choices on the questionnaire page into points and submits per-category
 * averages. Each CheckedChanged handler maps the selected button's Id to a score of 5, 3 or 1 and
 * stores it in one field per question. These fields belong to the partial Questionario class and
 * carry the answers between the answer events and the compute button. BtnCompResposta_Clicked sums
 * the fields by category and takes truncated integer means. While the e-mail, the company name or
 * any answer is missing it only warns; otherwise it sends the thirteen category means plus an
 * overall mean through firebaseHelper.
 */
using System;
using XLabs.Forms.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WelveZo.Helper;

namespace WelveZo.AplicaroRadarr
{
    public partial class Questionario : ContentPage
    {
        /// <summary>
        /// Scores the fourth Organizacao answer from the sender's Id: Id 0 gives 5, Id 1 gives 3,
        /// Id 2 gives 1. The int argument e is not read, so the score depends only on which button
        /// raised the event. Any other Id assigns nothing and leaves the previous score in place.
        /// </summary>
        private void BindableRadioGroupPerguntaOrganizacao4_CheckedChanged(object sender, int e)
        {
            // A sender that is not a CustomRadioButton becomes null here. Every following
            // condition then holds, so the field passes through 0, 5 and 3 and ends at 1.
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialOrganizacaoPergunta4 = 0;
            }
            // The btn == null test comes first so btn.Id is never read on null. With a real button
            // only the branch matching its Id assigns, so the later ifs do not overwrite it.
            if (btn == null || btn.Id == 0)
            {
                parcialOrganizacaoPergunta4 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialOrganizacaoPergunta4 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialOrganizacaoPergunta4 = 1;
            }
        }

        /// <summary>
        /// Same 5/3/1 mapping by Id, writing the only Cadeia de Fornecimento score, which
        /// BtnCompResposta_Clicked uses directly as that category's mean.
        /// </summary>
        private void BindableRadioGroupPerguntaCadeiaDeFornecimento1_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialCadeiaDeFornecimentoPergunta1 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialCadeiaDeFornecimentoPergunta1 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialCadeiaDeFornecimentoPergunta1 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialCadeiaDeFornecimentoPergunta1 = 1;
            }
        }

        /// <summary>
        /// Same mapping for the first of two Presenca answers. As in every handler here, a null
        /// sender leaves the field at 1.
        /// </summary>
        private void BindableRadioGroupPerguntaPresenca1_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialPresencaPergunta1 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialPresencaPergunta1 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialPresencaPergunta1 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialPresencaPergunta1 = 1;
            }
        }

        /// <summary>
        /// Second Presenca answer; it is summed with the first and halved with integer division.
        /// </summary>
        private void BindableRadioGroupPerguntaPresenca2_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialPresencaPergunta2 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialPresencaPergunta2 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialPresencaPergunta2 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialPresencaPergunta2 = 1;
            }
        }

        /// <summary>
        /// Same mapping for the single Rede answer, which becomes mediaRede unchanged.
        /// </summary>
        private void BindableRadioGroupPerguntaRede1_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialRedePergunta1 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialRedePergunta1 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialRedePergunta1 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialRedePergunta1 = 1;
            }
        }

        /// <summary>
        /// First of eight Ambiencia Inovadora answers. All eight are scored by the same 5/3/1
        /// mapping and averaged together into mediaAmbiente.
        /// </summary>
        private void BindableRadioGroupPerguntaAmbienciaInovadora1_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialAmbienciaInovadoraPergunta1 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialAmbienciaInovadoraPergunta1 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialAmbienciaInovadoraPergunta1 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialAmbienciaInovadoraPergunta1 = 1;
            }
        }

        private void BindableRadioGroupPerguntaAmbienciaInovadora2_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialAmbienciaInovadoraPergunta2 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialAmbienciaInovadoraPergunta2 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialAmbienciaInovadoraPergunta2 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialAmbienciaInovadoraPergunta2 = 1;
            }
        }

        private void BindableRadioGroupPerguntaAmbienciaInovadora3_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialAmbienciaInovadoraPergunta3 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialAmbienciaInovadoraPergunta3 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialAmbienciaInovadoraPergunta3 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialAmbienciaInovadoraPergunta3 = 1;
            }
        }

        private void BindableRadioGroupPerguntaAmbienciaInovadora4_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialAmbienciaInovadoraPergunta4 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialAmbienciaInovadoraPergunta4 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialAmbienciaInovadoraPergunta4 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialAmbienciaInovadoraPergunta4 = 1;
            }
        }

        private void BindableRadioGroupPerguntaAmbienciaInovadora5_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialAmbienciaInovadoraPergunta5 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialAmbienciaInovadoraPergunta5 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialAmbienciaInovadoraPergunta5 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialAmbienciaInovadoraPergunta5 = 1;
            }
        }

        private void BindableRadioGroupPerguntaAmbienciaInovadora6_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialAmbienciaInovadoraPergunta6 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialAmbienciaInovadoraPergunta6 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialAmbienciaInovadoraPergunta6 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialAmbienciaInovadoraPergunta6 = 1;
            }
        }

        private void BindableRadioGroupPerguntaAmbienciaInovadora7_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialAmbienciaInovadoraPergunta7 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialAmbienciaInovadoraPergunta7 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialAmbienciaInovadoraPergunta7 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialAmbienciaInovadoraPergunta7 = 1;
            }
        }

        /// <summary>
        /// Same mapping for the eighth Ambiencia Inovadora answer. It is the only handler that also
        /// shows an alert.
        /// </summary>
        private void BindableRadioGroupPerguntaAmbienciaInovadora8_CheckedChanged(object sender, int e)
        {
            var btn = sender as CustomRadioButton;
            if (btn == null)
            {
                parcialAmbienciaInovadoraPergunta8 = 0;
            }
            if (btn == null || btn.Id == 0)
            {
                parcialAmbienciaInovadoraPergunta8 = 5;
            }
            if (btn == null || btn.Id == 1)
            {
                parcialAmbienciaInovadoraPergunta8 = 3;
            }
            if (btn == null || btn.Id == 2)
            {
                parcialAmbienciaInovadoraPergunta8 = 1;
            }
            // Reminds the user to be connected to the internet before computing, since the answers
            // are sent through firebaseHelper. The alert is not awaited, so the handler returns
            // once the score is stored. It appears every time this answer's event is raised.
            DisplayAlert("ATENÇÃO", "Antes de COMPUTAR SUAS RESPOSTAS, tenha certeza que seu aparelho esteja conectado à internet", "OK");
        }

        /// <summary>
        /// Computes every category mean up front, then either warns about an incomplete
        /// questionnaire or submits. Pressing the button early only shows the warning and leaves
        /// the stored scores as they are.
        /// </summary>
        async private void BtnCompResposta_Clicked(object sender, EventArgs e)
        {
            int pontosOferta = parcialOfertaPergunta1 + parcialOfertaPergunta2 + parcialOfertaPergunta3 + parcialOfertaPergunta4 + parcialOfertaPergunta5 + parcialOfertaPergunta6;
            // Integer division truncates: answers 5, 3, 3, 1, 5, 3 sum to 20, and 20 / 6 gives 3,
            // not 3.33. With every answer in 1..5, each mean also stays in 1..5.
            int mediaOferta = pontosOferta / 6;

            int pontosPlataforma = parcialPlataformaPergunta1 + parcialPlataformaPergunta2;
            int mediaPlataforma = pontosPlataforma / 2;

            int pontosMarca = parcialMarcaPergunta1 + parcialMarcaPergunta2;
            int mediaMarca = pontosMarca / 2;

            int pontosClientes = parcialClientesPergunta1 + parcialClientesPergunta2 + parcialClientesPergunta3 + parcialClientesPergunta4;
            int mediaClientes = pontosClientes / 4;

            int pontosSolucoes = parcialSolucoesPergunta1 + parcialSolucoesPergunta2;
            int mediaSolucoes = pontosSolucoes / 2;

            int pontosRelacionamento = parcialRelacionamentoPergunta1 + parcialRelacionamentoPergunta2;
            int mediaRelacionamento = pontosRelacionamento / 2;

            int pontosAgregacao = parcialAgregacaoDeValorPergunta1 + parcialAgregacaoDeValorPergunta2;
            int mediaAgregacao = pontosAgregacao / 2;

            int pontosProcessos = parcialProcessosPergunta1 + parcialProcessosPergunta2 + parcialProcessosPergunta3 + parcialProcessosPergunta4 + parcialProcessosPergunta5 + parcialProcessosPergunta6;
            int mediaProcessos = pontosProcessos / 6;

            int pontosOrganizacao = parcialOrganizacaoPergunta1 + parcialOrganizacaoPergunta2 + parcialOrganizacaoPergunta3 + parcialOrganizacaoPergunta4;
            int mediaOrganizacao = pontosOrganizacao / 4;

            int pontosCadeia = parcialCadeiaDeFornecimentoPergunta1;
            // Dividing by 1 leaves the single Cadeia score unchanged, so mediaCadeia is just that
            // answer. The same holds for mediaRede below.
            int mediaCadeia = pontosCadeia / 1;

            int pontosPresenca = parcialPresencaPergunta1 + parcialPresencaPergunta2;
            int mediaPresenca = pontosPresenca / 2;

            int pontosRede = parcialRedePergunta1;
            int mediaRede = pontosRede / 1;

            int pontosAmbiente = parcialAmbienciaInovadoraPergunta1 + parcialAmbienciaInovadoraPergunta2 + parcialAmbienciaInovadoraPergunta3 + parcialAmbienciaInovadoraPergunta4 + parcialAmbienciaInovadoraPergunta5
                + parcialAmbienciaInovadoraPergunta6 + parcialAmbienciaInovadoraPergunta7 + parcialAmbienciaInovadoraPergunta8;
            // With eight answers, all 5 give 40 / 8 = 5. Scores 5, 5, 3, 3, 3, 3, 1, 1 give 24 / 8
            // = 3.
            int mediaAmbiente = pontosAmbiente / 8;

            // The averages above are already computed when this check runs, but they are used only
            // when it passes. Null or empty text counts as a missing e-mail or company name. Any
            // answer still at 0 blocks submission, which relies on 0 never being a real score.
            if (string.IsNullOrEmpty(EntEmail.Text) || string.IsNullOrEmpty(EntEmpresa.Text) || parcialOfertaPergunta1 == 0 || parcialOfertaPergunta2 == 0 || parcialOfertaPergunta3 == 0 || parcialOfertaPergunta4 == 0 || parcialOfertaPergunta5 == 0 || parcialOfertaPergunta6 == 0
                || parcialPlataformaPergunta1 == 0 || parcialPlataformaPergunta2 == 0 || parcialMarcaPergunta1 == 0 || parcialMarcaPergunta2 == 0 || parcialClientesPergunta1 == 0 || parcialClientesPergunta2 == 0 || parcialClientesPergunta3 == 0
                || parcialClientesPergunta4 == 0 || parcialSolucoesPergunta1 == 0 || parcialSolucoesPergunta2 == 0 || parcialRelacionamentoPergunta1 == 0 || parcialRelacionamentoPergunta2 == 0 || parcialAgregacaoDeValorPergunta1 == 0
                || parcialAgregacaoDeValorPergunta2 == 0 || parcialProcessosPergunta1 == 0 || parcialProcessosPergunta2 == 0 || parcialProcessosPergunta3 == 0 || parcialProcessosPergunta4 == 0 || parcialProcessosPergunta5 == 0
                || parcialProcessosPergunta6 == 0 || parcialOrganizacaoPergunta1 == 0 || parcialOrganizacaoPergunta2 == 0 || parcialOrganizacaoPergunta3 == 0 || parcialOrganizacaoPergunta4 == 0 || parcialCadeiaDeFornecimentoPergunta1 == 0
                || parcialPresencaPergunta1 == 0 || parcialPresencaPergunta2 == 0 || parcialRedePergunta1 == 0 || parcialAmbienciaInovadoraPergunta1 == 0 || parcialAmbienciaInovadoraPergunta2 == 0 || parcialAmbienciaInovadoraPergunta3 == 0
                || parcialAmbienciaInovadoraPergunta4 == 0 || parcialAmbienciaInovadoraPergunta5 == 0 || parcialAmbienciaInovadoraPergunta6 == 0 || parcialAmbienciaInovadoraPergunta7 == 0 || parcialAmbienciaInovadoraPergunta8 == 0)
            {
                // Nothing is sent on this path. The fields keep their values, so the user can
                // complete the missing answers and press the button again.
                await DisplayAlert("Questionário incompleto", "Favor preencher todas as perguntas", "OK");
            }
            else
            {
                // Each of the thirteen category means counts equally, however many questions it
                // has. The single Rede answer therefore weighs as much as the eight Ambiencia
                // answers together. Truncation happens a second time here: twelve means of 3 and
                // one of 5 sum to 41, and 41 / 13 gives 3.
                int mediaGeral = (mediaOferta + mediaPlataforma + mediaMarca + mediaClientes + mediaSolucoes + mediaRelacionamento + mediaAgregacao + mediaProcessos + mediaOrganizacao + mediaPresenca
                    + mediaCadeia + mediaRede + mediaAmbiente) / 13;

                // The argument order here (Cadeia before Presenca and Rede) must match the
                // parameter order of addRespostasParametros. Swapping two int arguments would
                // still compile.
                await firebaseHelper.addRespostasParametros(EntEmail.Text, EntEmpresa.Text, mediaOferta, mediaPlataforma, mediaMarca, mediaClientes, mediaSolucoes, mediaRelacionamento, mediaAgregacao, mediaProcessos,
                    mediaOrganizacao, mediaCadeia, mediaPresenca, mediaRede, mediaAmbiente, mediaGeral);

                // Shown only after addRespostasParametros completes without throwing, because that
                // call is awaited. The message sends the user to the results menu.
                await DisplayAlert("QUESTIONÁRIO PREENCHIDO COM SUCESSO", "Favor ir para o menu RESULTADOS", "OK");
            }
        }
    }
}
