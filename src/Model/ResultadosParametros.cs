/*
 * Carries one company's survey result as stored under Resultados/Parametros: an email and name to
 * identify it, thirteen integer scores by area, and a total. FirebaseHelper posts and reads
 * records using these property names, so renaming a property changes the stored field.
 */
namespace WelveZo.Model
{
    public class ResultadosParametros
    {
        public string EmailEmpresa { get; set; }
        public string NomeEmpresa { get; set; }
        public int ResultadoOferta { get; set; }
        public int ResultadoPlataforma { get; set; }
        public int ResultadoMarca { get; set; }
        public int ResultadoClientes { get; set; }
        public int ResultadoSolucoes { get; set; }
        public int ResultadoRelacionamento { get; set; }
        public int ResultadoAgregacaoDeValor { get; set; }
        public int ResultadoProcessos { get; set; }
        public int ResultadoOrganizacao { get; set; }
        public int ResultadoCadeiaDeFornecimento { get; set; }
        public int ResultadoPresenca { get; set; }
        public int ResultadoRede { get; set; }
        public int ResultadoAmbienciaInovadora { get; set; }
        /// <summary>
        /// Stored as supplied by the caller, not summed here.
        /// </summary>
        public int ResultadoTotal { get; set; }
    }
}
