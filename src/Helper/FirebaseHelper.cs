/*
 * Stores and reads company survey scores in a Firebase Realtime Database through one client, all
 * under the path Resultados/Parametros. addRespostasParametros packs an email, a name, thirteen
 * area scores and a total into a ResultadosParametros record and posts it. GetAllParametros
 * downloads every stored record at once and copies each into a fresh object. GetParametros builds
 * on that list and filters it in memory by company name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WelveZo.Model;
using Firebase.Database;
using Firebase.Database.Query;

namespace WelveZo.Helper
{
    public class FirebaseHelper
    {
        /// <summary>
        /// Each helper instance has its own client, and this base URL is the root for every Child
        /// path below.
        /// </summary>
        FirebaseClient firebase = new FirebaseClient("https://survey-db.example/");
        /// <summary>
        /// PostAsync adds a new child under a key that Firebase generates, so saving the same
        /// company twice stores two records instead of replacing the first. ResultadoTotal is saved
        /// exactly as the caller passes it and is not computed from the other scores here.
        /// </summary>
        public async Task addRespostasParametros(string emailEmpresa, string nomeEmpresa, int resultadoOferta, int resultadoPlataforma, int resultadoMarca,
            int resultadoClientes, int resultadoSolucoes, int resultadoRelacionamento, int resultadoAgregacaoDeValor,
            int resultadoProcessos, int resultadoOrganizacao, int resultadoCadeiaDeFornecimento, int resultadoPresenca, 
            int resultadoRede, int resultadoAmbienciaInovadora, int resultadoTotal)
        {
            await firebase
                  .Child("Resultados")
                  .Child("Parametros")
                  .PostAsync(new ResultadosParametros() { EmailEmpresa = emailEmpresa, NomeEmpresa = nomeEmpresa, ResultadoOferta = resultadoOferta, 
                      ResultadoPlataforma = resultadoPlataforma, ResultadoMarca = resultadoMarca, ResultadoClientes = resultadoClientes,
                      ResultadoSolucoes = resultadoSolucoes, ResultadoRelacionamento = resultadoRelacionamento, ResultadoAgregacaoDeValor = resultadoAgregacaoDeValor,
                      ResultadoProcessos = resultadoProcessos, ResultadoOrganizacao = resultadoOrganizacao, ResultadoCadeiaDeFornecimento = resultadoCadeiaDeFornecimento,
                      ResultadoPresenca = resultadoPresenca, ResultadoRede = resultadoRede, ResultadoAmbienciaInovadora = resultadoAmbienciaInovadora, ResultadoTotal = resultadoTotal });
        }

        public async Task<List<ResultadosParametros>> GetAllParametros()
        {
            // OnceAsync reads the whole Parametros node in one request. Each item's Object is then
            // copied field by field, so the returned list holds plain records without their
            // Firebase keys.
            return (await firebase
              .Child("Resultados")
              .Child("Parametros")
              .OnceAsync<ResultadosParametros>()).Select(item => new ResultadosParametros


              {
                  EmailEmpresa = item.Object.EmailEmpresa,
                  NomeEmpresa = item.Object.NomeEmpresa,
                  ResultadoOferta = item.Object.ResultadoOferta,
                  ResultadoPlataforma = item.Object.ResultadoPlataforma,
                  ResultadoMarca = item.Object.ResultadoMarca,
                  ResultadoClientes = item.Object.ResultadoClientes,
                  ResultadoSolucoes = item.Object.ResultadoSolucoes,
                  ResultadoRelacionamento = item.Object.ResultadoRelacionamento,
                  ResultadoAgregacaoDeValor = item.Object.ResultadoAgregacaoDeValor,
                  ResultadoProcessos = item.Object.ResultadoProcessos,
                  ResultadoOrganizacao = item.Object.ResultadoOrganizacao,
                  ResultadoCadeiaDeFornecimento = item.Object.ResultadoCadeiaDeFornecimento,
                  ResultadoPresenca = item.Object.ResultadoPresenca,
                  ResultadoRede = item.Object.ResultadoRede,
                  ResultadoAmbienciaInovadora = item.Object.ResultadoAmbienciaInovadora,
                  ResultadoTotal = item.Object.ResultadoTotal

              }).ToList();
        }

        public async Task<ResultadosParametros> GetParametros(string nomeEmpresa)
        {

            var allParametros = await GetAllParametros();
            await firebase
              .Child("Resultados")
              .Child("Parametros")
              .OnceAsync<ResultadosParametros>();
            // The name match is exact and case-sensitive. If several records share the name, the
            // first one in the returned order wins; if none match, the result is null.
            return allParametros.Where(a => a.NomeEmpresa == nomeEmpresa)
              .FirstOrDefault();
        }
    }
}
