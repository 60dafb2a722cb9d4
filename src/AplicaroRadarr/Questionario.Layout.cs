/*
 * Builds the questionnaire page entirely in code: a company name and an email entry, then thematic
 * sections, each made of a styled header followed by framed questions, and a button for computing
 * the answers. InitializeComponent registers the styles first and then assigns every control field
 * while it composes the layout, so those fields are null until it has run. CreateHeader and
 * CreateQuestion keep no state and only wrap the controls they receive.
 */
using Xamarin.Forms;

using XLabs.Forms.Controls;

namespace WelveZo.AplicaroRadarr {
    public partial class Questionario : ContentPage {
        private Entry EntEmpresa;
        private Entry EntEmail;
        /// <summary>
        /// There is one radio group per question. Each is created inline in its CreateQuestion
        /// call, and none is given items in this method.
        /// </summary>
        private BindableRadioGroup bindableRadioGroupPerguntaOferta1;
        private BindableRadioGroup bindableRadioGroupPerguntaOferta2;
        private BindableRadioGroup bindableRadioGroupPerguntaOferta3;
        private BindableRadioGroup bindableRadioGroupPerguntaOferta4;
        private BindableRadioGroup bindableRadioGroupPerguntaOferta5;
        private BindableRadioGroup bindableRadioGroupPerguntaOferta6;
        private BindableRadioGroup bindableRadioGroupPerguntaPlataforma1;
        private BindableRadioGroup bindableRadioGroupPerguntaPlataforma2;
        private BindableRadioGroup bindableRadioGroupPerguntaMarca1;
        private BindableRadioGroup bindableRadioGroupPerguntaMarca2;
        private BindableRadioGroup bindableRadioGroupPerguntaClientes1;
        private BindableRadioGroup bindableRadioGroupPerguntaClientes2;
        private BindableRadioGroup bindableRadioGroupPerguntaClientes3;
        private BindableRadioGroup bindableRadioGroupPerguntaClientes4;
        private BindableRadioGroup bindableRadioGroupPerguntaSolucoes1;
        private BindableRadioGroup bindableRadioGroupPerguntaSolucoes2;
        private BindableRadioGroup bindableRadioGroupPerguntaRelacionamento1;
        private BindableRadioGroup bindableRadioGroupPerguntaRelacionamento2;
        private BindableRadioGroup bindableRadioGroupPerguntaAgregacaoDeValor1;
        private BindableRadioGroup bindableRadioGroupPerguntaAgregacaoDeValor2;
        private BindableRadioGroup bindableRadioGroupPerguntaProcessos1;
        private BindableRadioGroup bindableRadioGroupPerguntaProcessos2;
        private BindableRadioGroup bindableRadioGroupPerguntaProcessos3;
        private BindableRadioGroup bindableRadioGroupPerguntaProcessos4;
        private BindableRadioGroup bindableRadioGroupPerguntaProcessos5;
        private BindableRadioGroup bindableRadioGroupPerguntaProcessos6;
        private BindableRadioGroup bindableRadioGroupPerguntaOrganizacao1;
        private BindableRadioGroup bindableRadioGroupPerguntaOrganizacao2;
        private BindableRadioGroup bindableRadioGroupPerguntaOrganizacao3;
        private BindableRadioGroup bindableRadioGroupPerguntaOrganizacao4;
        private BindableRadioGroup bindableRadioGroupPerguntaCadeiaDeFornecimento1;
        private BindableRadioGroup bindableRadioGroupPerguntaPresenca1;
        private BindableRadioGroup bindableRadioGroupPerguntaPresenca2;
        private BindableRadioGroup bindableRadioGroupPerguntaRede1;
        private BindableRadioGroup bindableRadioGroupPerguntaAmbienciaInovadora1;
        private BindableRadioGroup bindableRadioGroupPerguntaAmbienciaInovadora2;
        private BindableRadioGroup bindableRadioGroupPerguntaAmbienciaInovadora3;
        private BindableRadioGroup bindableRadioGroupPerguntaAmbienciaInovadora4;
        private BindableRadioGroup bindableRadioGroupPerguntaAmbienciaInovadora5;
        private BindableRadioGroup bindableRadioGroupPerguntaAmbienciaInovadora6;
        private BindableRadioGroup bindableRadioGroupPerguntaAmbienciaInovadora7;
        private BindableRadioGroup bindableRadioGroupPerguntaAmbienciaInovadora8;
        /// <summary>
        /// Its Clicked event is wired to BtnCompResposta_Clicked. It sits outside the ScrollView,
        /// so it does not scroll with the questions.
        /// </summary>
        private Button BtnCompResposta;

        /// <summary>
        /// The two styles added without a key apply to every Frame and Label on the page that has
        /// no explicit Style, which covers the question frames and their labels. The keyed
        /// headerFrame and headerLabel styles reach only the headers, through CreateHeader.
        /// </summary>
        private void InitializeComponent() {
            var gray = Color.FromHex("#C0C0C0");

            NavigationPage.SetTitleView(this, new Label { Text = "QUESTIONÁRIO", TextColor = Color.Black, FontSize = 22 });

            var frameStyle = new Style(typeof(Frame));
            frameStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = gray });
            frameStyle.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = Color.Black });
            frameStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 15f });
            frameStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(1) });
            frameStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            frameStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            Resources.Add(frameStyle);

            var headerFrame = new Style(typeof(Frame));
            headerFrame.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = gray });
            headerFrame.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = Color.Black });
            headerFrame.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 15f });
            headerFrame.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Fill });
            Resources.Add("headerFrame", headerFrame);

            var headerLabel = new Style(typeof(Label));
            headerLabel.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Black });
            headerLabel.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 20d });
            headerLabel.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            Resources.Add("headerLabel", headerLabel);

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Black });
            Resources.Add(labelStyle);

            EntEmpresa = new Entry { Placeholder = "Digite o nome da empresa" };
            EntEmail = new Entry { Placeholder = "Email da empresa" };

            var content = new StackLayout();
            content.Children.Add(new StackLayout { Children = { EntEmpresa } });
            content.Children.Add(new StackLayout { Children = { EntEmail } });

            content.Children.Add(CreateHeader("OFERTAS", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - NOVOS MERCADOS", null, bindableRadioGroupPerguntaOferta1 = new BindableRadioGroup()),
                    CreateQuestion("2 - NOVOS PRODUTOS", null, bindableRadioGroupPerguntaOferta2 = new BindableRadioGroup()),
                    CreateQuestion("3 - OUSADIA", null, bindableRadioGroupPerguntaOferta3 = new BindableRadioGroup()),
                    CreateQuestion("4 - RESPOSTA AO MEIO AMBIENTE", null, bindableRadioGroupPerguntaOferta4 = new BindableRadioGroup()),
                    CreateQuestion("5 - DESIGN", null, bindableRadioGroupPerguntaOferta5 = new BindableRadioGroup()),
                    CreateQuestion("6 - INOVAÇÃO TECNOLÓGICA", "Quanto ao uso de novos materiais, novos produtos intermediários e novas peças funcionais:", bindableRadioGroupPerguntaOferta6 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("PLATAFORMA", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - SISTEMA DE PRODUÇÃO", null, bindableRadioGroupPerguntaPlataforma1 = new BindableRadioGroup()),
                    CreateQuestion("2 - VERSÕES DE PRODUTO", null, bindableRadioGroupPerguntaPlataforma2 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("MARCA", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - PROTEÇÃO DA MARCA", null, bindableRadioGroupPerguntaMarca1 = new BindableRadioGroup()),
                    CreateQuestion("2 - ALAVANCAGEM DA MARCA", null, bindableRadioGroupPerguntaMarca2 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("CLIENTES", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - IDENTIFICAÇÃO DE NECESSIDADES", null, bindableRadioGroupPerguntaClientes1 = new BindableRadioGroup()),
                    CreateQuestion("2 - IDENTIFICAÇÃO DE MERCADOS", null, bindableRadioGroupPerguntaClientes2 = new BindableRadioGroup()),
                    CreateQuestion("3 - USO DE MANIFESTAÇÕES DOS CLIENTES-PROCESSOS", "Quanto as manifestações dos clientes, tais como sugestões, reclamações e outras interações.", bindableRadioGroupPerguntaClientes3 = new BindableRadioGroup()),
                    CreateQuestion("4 - USO DE MANIFESTAÇÕES DOS CLIENTES-RESULTADOS", null, bindableRadioGroupPerguntaClientes4 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("SOLUÇÕES", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - SOLUÇÕES COMPLEMENTARES", null, bindableRadioGroupPerguntaSolucoes1 = new BindableRadioGroup()),
                    CreateQuestion("2 - INTEGRAÇÃO DE RECURSOS", null, bindableRadioGroupPerguntaSolucoes2 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("RELACIONAMENTO", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - FACILIDADES E AMENIDADES", "Quanto a facilidade ou recursos, tais como, senhas, cafezinho, cartão de aniversário, vitrine e outros:", bindableRadioGroupPerguntaRelacionamento1 = new BindableRadioGroup()),
                    CreateQuestion("2 - INFORMATIZAÇÃO", "Quanto a um novo recurso de informática, tais como, web site, e-mail, redes sociais, plataformas e outros:", bindableRadioGroupPerguntaRelacionamento2 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("AGREGAÇÃO DE VALOR", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - USO DE RECURSOS EXISTENTES", null, bindableRadioGroupPerguntaAgregacaoDeValor1 = new BindableRadioGroup()),
                    CreateQuestion("2 - USO DAS OPORTUNIDADES DE INTERAÇÃO", "Quanto a forma de vender oportunidades de interação com seus clientes e parceiros:", bindableRadioGroupPerguntaAgregacaoDeValor2 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("PROCESSOS", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - MELHORIA DOS PROCESSOS", "Quanto a alteração dos processos para obter maior eficiência, qualidade, flexibilidade ou menor ciclo de produção:", bindableRadioGroupPerguntaProcessos1 = new BindableRadioGroup()),
                    CreateQuestion("2 - SISTEMA DE GESTÃO", "Quanto a novas práticas de gestão como: Design Thinking, Canvas, Lean manufacturing, SCM, Just in Time, reengenharia, 5S e outros:", bindableRadioGroupPerguntaProcessos2 = new BindableRadioGroup()),
                    CreateQuestion("3 - CERTIFICAÇÕES", "Quanto as novas certificações, de processo ou de produto, tais como, ISO 9001:2015, ISO14001, OHSAS18001, SA8001, ABNT, UL, Produto orgânico e outras:", bindableRadioGroupPerguntaProcessos3 = new BindableRadioGroup()),
                    CreateQuestion("4 - SOFTWARE DE GESTÃO", "Quanto a novos softwares de gestão, tais como, ERP, CRM, BI e outros:", bindableRadioGroupPerguntaProcessos4 = new BindableRadioGroup()),
                    CreateQuestion("5 - ASPECTOS AMBIENTAIS", "Quanto a modificação de insumos ou processos para ganhar competitividade devido a aspectos ambientais (ecológicos):", bindableRadioGroupPerguntaProcessos5 = new BindableRadioGroup()),
                    CreateQuestion("6 - GESTÃO DE RESÍDUOS", null, bindableRadioGroupPerguntaProcessos6 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("ORGANIZAÇÃO", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - REORGANIZAÇÃO", "Quanto a reorganização das atividades como: grupos de solução de problemas, CCQ, horário flexível, casual day, trabalho em casa, etc., para melhorar seus resultados.", bindableRadioGroupPerguntaOrganizacao1 = new BindableRadioGroup()),
                    CreateQuestion("2 - PARCERIAS", "Quanto a estabelecer parceria com outra organização, para fornecer produtos ou serviços melhores e mais completos, nos últimos 3 anos.", bindableRadioGroupPerguntaOrganizacao2 = new BindableRadioGroup()),
                    CreateQuestion("3 - VISÃO EXTERNA", null, bindableRadioGroupPerguntaOrganizacao3 = new BindableRadioGroup()),
                    CreateQuestion("4 - ESTRATÉGIA COMPETITIVA", null, bindableRadioGroupPerguntaOrganizacao4 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("CADEIA DE FORNECIMENTO", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - CADEIA DE FORNECIMENTO", null, bindableRadioGroupPerguntaCadeiaDeFornecimento1 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("PRESENÇA", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - PONTOS DE VENDA", null, bindableRadioGroupPerguntaPresenca1 = new BindableRadioGroup()),
                    CreateQuestion("2 - INTERMEDIAÇÃO", "Quanto a venda de seus produtos em outros mercados:", bindableRadioGroupPerguntaPresenca2 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("REDE", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - DIÁLOGO COM O CLIENTE", "Quanto ao diálogo com os clientes:", bindableRadioGroupPerguntaRede1 = new BindableRadioGroup())
                }
            });

            content.Children.Add(CreateHeader("AMBIÊNCIA INOVADORA", headerFrame, headerLabel));
            content.Children.Add(new StackLayout {
                Children = {
                    CreateQuestion("1 - FONTES EXTERNAS DE CONHECIMENTO I", "Quanto ao uso de consultorias ou do apoio de entidades como o SEBRAE, SET, SENAT, SENAI, SESI, IEL, universidades, empresas júnior, sindicatos patronais, etc. ou outros serviços, nos últimos 3 anos.", bindableRadioGroupPerguntaAmbienciaInovadora1 = new BindableRadioGroup()),
                    CreateQuestion("2 - FONTES EXTERNAS DE CONHECIMENTO II", "Quanto a busca novas informações e tecnologias em eventos (Feiras, Workshop, Seminários, congressos, etc.) e associações técnicas ou empresariais.", bindableRadioGroupPerguntaAmbienciaInovadora2 = new BindableRadioGroup()),
                    CreateQuestion("3 - FONTES EXTERNAS DE CONHECIMENTO III", "Quanto a buscar conhecimentos ou tecnologias junto a fornecedores ou clientes.", bindableRadioGroupPerguntaAmbienciaInovadora3 = new BindableRadioGroup()),
                    CreateQuestion("4 - FONTES EXTERNAS DE CONHECIMENTO IV", "Quanto a aquisição de informações técnicas, pagando taxas ou royalties por invenções patenteadas, ou absorve know-how e competências.", bindableRadioGroupPerguntaAmbienciaInovadora4 = new BindableRadioGroup()),
                    CreateQuestion("5 - PROPRIEDADE INTELECTUAL", "Quanto a patente em vigor ou registro de desenho industrial ou modelo de utilidade aprovados até final 2018.", bindableRadioGroupPerguntaAmbienciaInovadora5 = new BindableRadioGroup()),
                    CreateQuestion("6 - OUSADIA INOVADORA", "Quanto a realização de projeto para desenvolver ou introduzir produto ou processo tecnologicamente novo ou aprimorado que acabou abandonado.", bindableRadioGroupPerguntaAmbienciaInovadora6 = new BindableRadioGroup()),
                    CreateQuestion("7 - FINANCIAMENTO DA INOVAÇÃO", "Quanto a utilização dos programas de apoio do governo (recursos financeiros) para as suas atividades inovadoras.", bindableRadioGroupPerguntaAmbienciaInovadora7 = new BindableRadioGroup()),
                    CreateQuestion("8 - COLETA DE IDÉIAS", "Quanto ao sistema de colher sugestões dos colaboradores:", bindableRadioGroupPerguntaAmbienciaInovadora8 = new BindableRadioGroup())
                }
            });

            BtnCompResposta = new Button {
                Text = "COMPUTAR RESPOSTAS",
                BackgroundColor = gray,
                BorderColor = Color.Black,
                CornerRadius = 10
            };
            BtnCompResposta.Clicked += BtnCompResposta_Clicked;

            var root = new StackLayout { Margin = new Thickness(15) };
            root.Children.Add(new ScrollView { Content = content });
            root.Children.Add(new StackLayout { Children = { BtnCompResposta } });
            Content = root;
        }

        /// <summary>
        /// The frame gets an explicit Style, so the page's implicit Frame style does not apply to
        /// headers.
        /// </summary>
        private static StackLayout CreateHeader(string text, Style frameStyle, Style labelStyle) {
            var label = new Label { Style = labelStyle, Text = text, FontAttributes = FontAttributes.Bold };
            var frame = new Frame {
                Style = frameStyle,
                Content = new StackLayout { Orientation = StackOrientation.Vertical, Children = { label } }
            };
            return new StackLayout { Children = { frame } };
        }

        private static Frame CreateQuestion(string title, string description, BindableRadioGroup group) {
            var layout = new StackLayout { Orientation = StackOrientation.Vertical, Margin = new Thickness(20) };
            layout.Children.Add(new Label { Text = title, FontAttributes = FontAttributes.Bold });
            // A null description adds no second label, leaving only the title above the radio
            // group.
            if (description != null) {
                layout.Children.Add(new Label { Text = description, FontAttributes = FontAttributes.Bold });
            }
            layout.Children.Add(group);
            // No Style is set, so the frame takes the implicit Frame style: gray background, black
            // border and rounded corners.
            return new Frame { Content = layout };
        }
    }
}
