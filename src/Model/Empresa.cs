/*
 * Holds a client name, the only field in this model.
 */
namespace WelveZo.Model
{
    public class Empresa
    {
        public string NomeCliente { get; set; }
    }
}
