namespace Rennerio.Web.API.Classes.Auxiliares.Mobile.Loja
{
    /// <summary>
    /// Classe para retornar as formas de envio existentes da empresa 
    /// </summary>
    public class FormaDeEnvioDTO
    {
        /// <summary>
        /// Nothing is set here, so Preco starts at 0 and all strings are null. DataDeEntrega holds
        /// a delivery time in days as text, not a date.
        /// </summary>
        public FormaDeEnvioDTO()
        {
        }
        /// <summary>
        /// tipo de envio da empresa. ex: 10 Correios 8.1
        /// </summary>
        public string TipoDeEnvio { get; set; }

        /// <summary>
        /// preço do Envio para a região do cliente 
        /// </summary>

        public decimal Preco { get; set; }

        /// <summary>
        /// dias para entregar também conforme a região do cliente 
        /// </summary>
        public string DataDeEntrega { get; set; }
        /// <summary>
        /// Descrição do envio
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// Código referente ao envio 
        /// </summary>
        public string ID { get; set; }

        public string Sigla { get; set; }
    }

}
