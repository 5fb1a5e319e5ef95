namespace Rennerio.Web.API.Classes.Auxiliares.Mobile
{
    public class DadosPrimeiroAcesso // dados enviados para solicitar o primeiro acesso ao app ou portal
    {
        public string NomeCondominio { get; set; }
        public string NumeroUnidade { get; set; }
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
    }
}
