/*
 * Defines a Xamarin.Forms page for a questionnaire whose questions fall into thirteen named
 * groups, such as oferta, plataforma, marca, clientes, processos and ambienciainovadora. Each
 * question has a string array of exactly three answer texts and an int field with the matching
 * group and number, and both start as field initializers. The answer arrays list the broadest or
 * most frequent case first and end with the case where it did not happen. The page also holds a
 * Firebase Realtime Database client and a FirebaseHelper instance. The constructor builds the XAML
 * view before calling Inicializar, so the named controls exist when Inicializar runs.
 */
using Firebase.Database;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using WelveZo.Helper;
using Xamarin.Forms.Xaml;

namespace WelveZo.AplicaroRadarr
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Questionario : ContentPage
    {
        /// <summary>
        /// Built as a field initializer, so the client exists before the constructor body and
        /// InitializeComponent run; it is rooted at a single database base address used for every
        /// request made through it.
        /// </summary>
        private FirebaseClient firebase = new FirebaseClient("https://YOUR_FIREBASE_PROJECT.firebaseio.com/");
        /// <summary>
        /// A separate helper object, also created before the constructor body; this page keeps its
        /// own instance rather than receiving one.
        /// </summary>
        private FirebaseHelper firebaseHelper = new FirebaseHelper();

        /// <summary>
        /// Int fields default to 0, so each of these per-question values reads 0 until code assigns
        /// it; oferta has six of them, one for each ofertaPergunta array below.
        /// </summary>
        int parcialOfertaPergunta1;
        int parcialOfertaPergunta2;
        int parcialOfertaPergunta3;
        int parcialOfertaPergunta4;
        int parcialOfertaPergunta5;
        int parcialOfertaPergunta6;


        /// <summary>
        /// Two fields for the plataforma group, matching plataformaPergunta1 and
        /// plataformaPergunta2.
        /// </summary>
        int parcialPlataformaPergunta1;
        int parcialPlataformaPergunta2;

        /// <summary>
        /// Two fields for the marca group, matching the two marcaPergunta arrays.
        /// </summary>
        int parcialMarcaPergunta1;
        int parcialMarcaPergunta2;

        /// <summary>
        /// Four fields for the clientes group, the same count as the clientesPergunta arrays.
        /// </summary>
        int parcialClientesPergunta1;
        int parcialClientesPergunta2;
        int parcialClientesPergunta3;
        int parcialClientesPergunta4;

        /// <summary>
        /// The solucoes, relacionamento and agregacao de valor groups each have two questions and
        /// two fields.
        /// </summary>
        int parcialSolucoesPergunta1;
        int parcialSolucoesPergunta2;

        /// <summary>
        /// Paired with relacionamentoPergunta1 and relacionamentoPergunta2 by number.
        /// </summary>
        int parcialRelacionamentoPergunta1;
        int parcialRelacionamentoPergunta2;

        /// <summary>
        /// Field names spell AgregacaoDeValor while the arrays use agregacaodevalor; the pairing is
        /// by group and number, not by exact casing.
        /// </summary>
        int parcialAgregacaoDeValorPergunta1;
        int parcialAgregacaoDeValorPergunta2;

        /// <summary>
        /// Six fields for processos, the largest group alongside oferta apart from ambiencia
        /// inovadora.
        /// </summary>
        int parcialProcessosPergunta1;
        int parcialProcessosPergunta2;
        int parcialProcessosPergunta3;
        int parcialProcessosPergunta4;
        int parcialProcessosPergunta5;
        int parcialProcessosPergunta6;

        /// <summary>
        /// Four fields for organizacao, matching organizacaoPergunta1 through organizacaoPergunta4.
        /// </summary>
        int parcialOrganizacaoPergunta1;
        int parcialOrganizacaoPergunta2;
        int parcialOrganizacaoPergunta3;
        int parcialOrganizacaoPergunta4;

        /// <summary>
        /// Cadeia de fornecimento has a single question, as does rede below.
        /// </summary>
        int parcialCadeiaDeFornecimentoPergunta1;

        /// <summary>
        /// Two fields for presenca, matching presencaPergunta1 and presencaPergunta2.
        /// </summary>
        int parcialPresencaPergunta1;
        int parcialPresencaPergunta2;

        /// <summary>
        /// The only field for the rede group, paired with redePergunta1.
        /// </summary>
        int parcialRedePergunta1;

        /// <summary>
        /// Eight fields for ambiencia inovadora, the largest group; with the other groups there are
        /// 42 such fields in total, one per answer array.
        /// </summary>
        int parcialAmbienciaInovadoraPergunta1;
        int parcialAmbienciaInovadoraPergunta2;
        int parcialAmbienciaInovadoraPergunta3;
        int parcialAmbienciaInovadoraPergunta4;
        int parcialAmbienciaInovadoraPergunta5;
        int parcialAmbienciaInovadoraPergunta6;
        int parcialAmbienciaInovadoraPergunta7;
        int parcialAmbienciaInovadoraPergunta8;

        /// <summary>
        /// Every answer array holds three strings, so valid indexes are 0 to 2. For example,
        /// ofertaPergunta1[0] is the continuous-strategy text, [1] is the one-or-more-markets text
        /// and [2] is the no-new-markets text; index 3 would throw IndexOutOfRangeException.
        /// </summary>
        string[] ofertaPergunta1 = new string[] { "Existe estratégia continua em buscar de novos mercados.", "Identificou um ou mais novos mercados.", "Não identificou novos mercados." };
        string[] ofertaPergunta2 = new string[] { "Lançamento com sucesso, mais de um novo produto no mercado nos últimos 3 anos.", "Lançamento com sucesso de um novo produto no mercado nos últimos 3 anos.", "Não ocorreu lançamento de qualquer novo produto no mercado nos últimos 3 anos." };
        string[] ofertaPergunta3 = new string[] { "Lançamento com fracasso de mais de um produto, nos últimos 3 anos.", "Lançamento com fracasso de apenas um produto, nos últimos 3 anos.", "Não ocorreu lançamento de produto com fracasso, nos últimos 3 anos." };
        string[] ofertaPergunta4 = new string[] { "Houve mudança de características de mais de um produto por razões ambientais.", "Houve mudança de características de um produto por razões ambientais.", "Não houve mudança de características de seus produtos por razões ambientais." };
        string[] ofertaPergunta5 = new string[] { "Aconteceram mudanças significativas na estética, desenho ou outra mudança subjetiva em mais de um dos produtos.", "Aconteceram mudanças significativas na estética, desenho ou outra mudança subjetiva em pelo menos um dos produtos.", "Não aconteceram mudanças significativa na estética, desenho ou outra mudança subjetiva em nenhum dos produtos." };
        string[] ofertaPergunta6 = new string[] { "Houve adoção de mais de uma das seguintes inovações de produto.", "Houve adoção de uma das seguintes inovações de produto.", "Não houve adoção das seguintes inovações de produto." };


        /// <summary>
        /// The plataforma options go from more than one product family, to one family, to a single
        /// product.
        /// </summary>
        string[] plataformaPergunta1 = new string[] { "As linhas de produção atende a mais de uma família de produtos.", "As linhas de produção atende apenas a uma família de produtos.", "As linhas de produção atende apenas um produto." };
        string[] plataformaPergunta2 = new string[] { "Mercados diferentes e nichos múltiplos são atendidos com mais de duas versões do produto ou serviço.", "Mercados diferentes e nichos múltiplos são atendidos em duas versões do produto ou serviço.", "Não existe variação na versão do produto ou serviço oferecido." };

        /// <summary>
        /// The marca options go from a registered mark, to an unregistered mark, to no mark.
        /// </summary>
        string[] marcaPergunta1 = new string[] { "Possui uma ou mais marcas registradas.", "Possui a marca mas não é registrada.", "Não possui marca." };
        string[] marcaPergunta2 = new string[] { "A marca é usada em outros tipos de produtos ou negócios.", "A marca é usada exclusivamente em seus produtos ou negócios.", "A marca não é usada nos seus produtos ou negócios." };

        /// <summary>
        /// Same three-option layout: continuous or repeated activity first, a single occurrence
        /// second, none last.
        /// </summary>
        string[] clientesPergunta1 = new string[] { "Possui acompanhamento continuo para colher informações sobre as necessidades dos clientes.", "Houve a identificação de pelo ao menos uma necessidade não atendida dos clientes, nos últimos 3 anos.", "Não houve nenhuma identificação de necessidade não atendida dos clientes, nos últimos 3 anos." };
        string[] clientesPergunta2 = new string[] { "Existe estratégia continua em buscar de novos mercados para seus produtos.", "Identificou um ou mais novos mercados para seus produtos, nos últimos três anos.", "Não identificou novos mercados para seus produtos, nos últimos três anos." };
        string[] clientesPergunta3 = new string[] { "Faz uso sistemático para apoiar o desenvolvimento de novos produtos.", "Faz uso eventual para apoiar o desenvolvimento de novos produtos.", "Não faz uso para apoiar o desenvolvimento de novos produtos." };
        string[] clientesPergunta4 = new string[] { "Houve o lançamento de mais de um novo produto, ou versão, nos últimos 3 anos, em decorrência de informações sobre necessidades dos clientes.", "Houve o lançamento de apenas um novo produto, ou versão, nos últimos 3 anos, em decorrência de informações sobre necessidades dos clientes.", "Não houve o lançamento de nenhum um novo produto, ou versão, nos últimos 3 anos, em decorrência de informações sobre necessidades dos clientes." };

        /// <summary>
        /// Both solucoes questions contrast more than one new offer, one offer and none in the last
        /// three years.
        /// </summary>
        string[] solucoesPergunta1 = new string[] { "Houve oferta de mais de um novo produto complementar a seus clientes, criando novas oportunidades de receita, nos últimos 3 anos.", "Houve oferta de um novo produto complementar a seus clientes, criando novas oportunidades de receita, nos últimos 3 anos.", "Não houve oferta de qualquer novo produto complementar a seus clientes, criando novas oportunidades de receita, nos últimos 3 anos." };
        string[] solucoesPergunta2 = new string[] { "Houve oferta de mais de uma nova solução a seus clientes, com base na integração de recursos/produtos/serviços, nos últimos 3 anos.", "Houve oferta de uma nova solução a seus clientes, com base na integração de recursos/produtos/serviços, nos últimos 3 anos.", "Não houve oferta de novas soluções a seus clientes com base na integração de recursos/produtos/serviços, nos últimos 3 anos." };

        /// <summary>
        /// Both relacionamento arrays hold the same three strings in the same order.
        /// </summary>
        string[] relacionamentoPergunta1 = new string[] { "Houve adoção de mais de uma para melhorar o relacionamento com os clientes, nos últimos 3 anos.", "Houve adoção de uma para melhorar o relacionamento com os clientes, nos últimos 3 anos.", "Não houve adoção de nenhuma para melhorar o relacionamento com os clientes, nos últimos 3 anos." };
        string[] relacionamentoPergunta2 = new string[] { "Houve adoção de mais de uma para melhorar o relacionamento com os clientes, nos últimos 3 anos.", "Houve adoção de uma para melhorar o relacionamento com os clientes, nos últimos 3 anos.", "Não houve adoção de nenhuma para melhorar o relacionamento com os clientes, nos últimos 3 anos." };


        /// <summary>
        /// The first option here describes systematic use, while the second and third describe
        /// whether any adoption occurred in the last three years.
        /// </summary>
        string[] agregacaodevalorPergunta1 = new string[] { "Faz uso sistemático para adotar novas formas de gerar receitas usando os produtos e processos já existentes.", "Houve adoção de alguma nova forma de gerar receita usando os produtos e processos já existentes, nos últimos 3 anos.", "Não houve adoção de alguma nova forma de gerar receita usando os produtos e processos já existentes, nos últimos 3 anos." };
        string[] agregacaodevalorPergunta2 = new string[] { "Houve adoção de mais de uma nova forma, nos últimos 3 anos.", "Houve adoção de alguma nova forma, nos últimos 3 anos.", "Não houve adoção de uma nova forma, nos últimos 3 anos." };

        /// <summary>
        /// processosPergunta1 through processosPergunta6 fill the six processos fields above
        /// one-for-one.
        /// </summary>
        string[] processosPergunta1 = new string[] { "Modifica sistematicamente.", "Alterou pelo menos um, nos últimos 3 anos.", "Não alterou nenhum, nos últimos 3 anos." };
        string[] processosPergunta2 = new string[] { "Houve adoção de pelo menos três novas práticas de gestão, nos últimos 3 anos.", "Houve adoção de qualquer nova prática de gestão, nos últimos 3 anos.", "Não houve adoção de pelo menos três novas práticas de gestão, nos últimos 3 anos." };
        /// <summary>
        /// The trailing comma after the last string is allowed in a C# array initializer and adds
        /// no element, so this array still has three entries.
        /// </summary>
        string[] processosPergunta3 = new string[] { "Recebeu mais de uma nova certificação, nos últimos 3 anos.", "Recebeu uma nova certificação, nos últimos 3 anos.", "Não recebeu nenhuma nova certificação, nos últimos 3 anos.", };
        string[] processosPergunta4 = new string[] { "Houve adoção um novo, nos últimos 3 anos.", "Houve adoção ou atualização algum, nos últimos 3 anos.", "Não houve adoção, nos últimos 3 anos." };
        string[] processosPergunta5 = new string[] { "Houve mudanças como diferenciação, nos últimos 3 anos.", "Houve mudanças, nos últimos 3 anos.", "Não houve mudanças, nos últimos 3 anos." };
        string[] processosPergunta6 = new string[] { "Houve mudança na destinação dos resíduos, transformando em receita, nos últimos 3 anos.", "Houve mudança na destinação dos resíduos, visando menor impacto, nos últimos 3 anos.", "Não houve mudança na destinação dos seus resíduos." };

        /// <summary>
        /// organizacaoPergunta2 moves from two or more, to some, to no partnership.
        /// </summary>
        string[] organizacaoPergunta1 = new string[] { "Houve sistematicamente ou adotou pelo menos duas novas abordagens, nos últimos 3 anos.", "Houve sistematicamente ou adotou pelo menos uma nova abordagem, nos últimos 3 anos.", "Não houve reorganizou suas atividades, ou modificou a forma de trabalhar dos colaboradores, nos últimos 3 anos." };
        string[] organizacaoPergunta2 = new string[] { "Fez duas ou mais.", "Fez alguma.", "Não fez qualquer parceria."};
        /// <summary>
        /// Another trailing comma that leaves the array at three entries; the first option here is
        /// longer and joins several cases in one answer.
        /// </summary>
        string[] organizacaoPergunta3 = new string[] { "Fez alguma parceria ou participou de algum projeto cooperativo com fornecedores, concorrentes ou clientes, nos últimos 3 anos, para desenvolvimento de produtos, melhoria dos processos ou busca de novos mercados.", "Houve trocar ideias ou informações com os fornecedores ou concorrentes, nos últimos 3 anos.", "Não houve trocar ideias ou informações com os fornecedores ou concorrentes, nos últimos 3 anos.", };
        string[] organizacaoPergunta4 = new string[] { "Houve mudança radical na estratégia competitiva, nos últimos 3 anos, a empresa.", "Houve alguma mudança radical na estratégia competitiva, nos últimos 3 anos, a empresa.", "Não houve mudança radical na estratégia competitiva, nos últimos 3 anos, a empresa." };
            
         /// <summary>
         /// The one cadeia de fornecimento question runs from a constant search for savings, to
         /// some solution, to none.
         /// </summary>
         string[] cadeiadefornecimentoPergunta1 = new string[] { "Existe a cultura de busca constante de novas soluções para reduzir o custo do transporte ou dos estoques de matéria-prima.", "Houve alguma nova solução para reduzir o custo do transporte ou dos estoques de matéria-prima.", "Não houve nenhuma solução para reduzir o custo do transporte ou dos estoques de matéria-prima." };

         /// <summary>
         /// The presenca options set several new sales points or channels against one, then none;
         /// the last is phrased from the company's side but still marks absence.
         /// </summary>
         string[] presencaPergunta1 = new string[] { "Houve a criação de pontos ou canais de venda diferentes dos existentes anteriormente, nos últimos 3 anos.", "Houve a criação de um ponto ou canal de venda diferente dos existentes anteriormente, nos últimos 3 anos.", "Nos últimos 3 anos, a empresa não criou pontos ou canais de venda diferentes dos existentes anteriormente." };
         string[] presencaPergunta2 = new string[] { "Vendeu diretamente ou por meio de distribuidores/representantes, em novos mercados para os produtos fornecidos, nos últimos 3 anos.", "Vendeu diretamente ou por meio de distribuidores/representantes, em novos mercados para ela, nos últimos 3 anos.", "Não vendeu seus produtos em novos mercados, nos últimos 3 anos, a empresa não vendeu seus produtos em novos mercados." };
             
         /// <summary>
         /// The only rede question runs from adopting new ways to talk with clients, to some way,
         /// to none.
         /// </summary>
         string[] redePergunta1 = new string[] { "Houve a adoção de novas formas de falar com ou ouvir os clientes usando ou não a tecnologia da informação, nos últimos 3 anos.", "Houve a adoção de alguma formas de falar ou ouvir os clientes usando ou não a tecnologia da informação, nos últimos 3 anos.", "Não houve a adoção de novas formas de falar com ou ouvir os clientes usando ou não a tecnologia da informação, nos últimos 3 anos." };

         /// <summary>
         /// The ambiencia inovadora options are short, so the meaning of each choice depends on
         /// question text shown elsewhere, not on these strings alone.
         /// </summary>
         string[] ambienciainovadoraPergunta1 = new string[] { "Fez uso rotineiro." ,"Fez uso eventual", "Não fez uso" };
         string[] ambienciainovadoraPergunta2 = new string[] { "Busca e participa sistematicamente." , "Busca e participa eventualmente.", "Não busca." };
         string[] ambienciainovadoraPergunta3 = new string[] { "Tem por prática.", "Absorveu algum tipo últimos, 3 anos.", "Não absorveu algum tipo últimos, 3 anos."};
         string[] ambienciainovadoraPergunta4 = new string[] { "Adquire sistematicamente.", "Adquiriu, nos últimos 3 anos.", "Não adquiriu, nos últimos 3 anos." };
         string[] ambienciainovadoraPergunta5 = new string[] { "Mais de uma." , "Alguma.", "Nenhuma." };
         string[] ambienciainovadoraPergunta6 = new string[] { "Realização de mais de um, nos últimos 3 anos." , "Realização de um, nos últimos 3 anos." , "Não realizou" };
         /// <summary>
         /// The ordering here is based on use: used before, requested only, never used.
         /// </summary>
         string[] ambienciainovadoraPergunta7 = new string[] { "Já utilizou algum." , "Já solicitou.", "Nunca utilizou" };
         /// <summary>
         /// The last ambiencia inovadora question runs from a formal system with recognition, to an
         /// informal system, to none.
         /// </summary>
         string[] ambienciainovadoraPergunta8 = new string[] { "Tem um sistema formal, inclusive com alguma forma de reconhecimento.", "Tem um sistema informal.", "Não tem qualquer sistema, formal ou informal." };


        /// <summary>
        /// Field initializers, including the Firebase objects and all answer arrays, have already
        /// run when this body starts.
        /// </summary>
        public Questionario()
        {
            // Loads the XAML markup compiled with the page and creates its named controls; the
            // XamlCompilation attribute makes that markup compile at build time, so markup errors
            // show up then.
            InitializeComponent();
            // Must follow InitializeComponent: run earlier, any access to a XAML-named control
            // would find it still null.
            Inicializar();
        }
    }
}
