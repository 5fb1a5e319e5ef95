/*
 * Request and response shapes for the chatbot endpoints in ChatBotController. RetornoChatBotLogin
 * is what the person lookups return. The other classes are bound from JSON request bodies, and
 * their text fields are HTML-encoded into notification emails. Counts and values are kept as
 * strings, so whatever the client sends is copied into the email as text without numeric parsing.
 */
namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Filled by RetornaListaChatBotLogin. CodigoCliente stays 0 and NomeCliente stays null when no
    /// client row is found for the person.
    /// </summary>
    public class RetornoChatBotLogin
    {
        public int CodigoCliente { get; set; }
        public string NomeCliente { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string Email { get; set; }
        public string Unidade { get; set; }
        public string Token { get; set; }
    }

    public class SolicitacaoComercial
    {
        public string TipoSistema { get; set; }
        public string TipoImovel { get; set; }
        public string TipoSolicitacao { get; set; }
        /// <summary>
        /// Kept as text and printed as received, so a value like "12 blocos" passes through
        /// unchanged.
        /// </summary>
        public string QtdUnidades { get; set; }
        public string Endereco { get; set; }
        public string Nome { get; set; }
        public string Numero { get; set; }
    }

    public class CompraDispositivo
    {
        public string Nome { get; set; }
        public string Unidade { get; set; }
        public string Condominio { get; set; }
        public string Numero { get; set; }
        public string TipoDispositivo { get; set; }
        public string Quantidade { get; set; }
        public string TipoFrete { get; set; }
        public string CPF { get; set; }
        public int CodigoPedido { get; set; }
        public string ValorFrete { get; set; }
        public string ValorTotalPedido { get; set; }
    }

    public class Visitante
    {
        public string NomeVisitante { get; set; }
        public string DataHora { get; set; }
        public string Acompanhado { get; set; }
    }

    public class CancelamentoAcesso
    {
        public string TipoCancelamento { get; set; }
        public string Motivo { get; set; }
        public string Dados { get; set; }
    }

    public class ConviteParaEvento
    {
        public string Local { get; set; }
        public string Controlador { get; set; }
        public string DataHora { get; set; }
        public string Convidados { get; set; }
    }

    public class Informacao
    {
        public string Nome { get; set; }
        public string Unidade { get; set; }
        public string Condominio { get; set; }
        public string Titulo { get; set; }
        /// <summary>
        /// The request body binds to this property by its name as spelled, so renaming it changes
        /// the JSON property clients must send.
        /// </summary>
        public string Mensamgem { get; set; }
    }
}
