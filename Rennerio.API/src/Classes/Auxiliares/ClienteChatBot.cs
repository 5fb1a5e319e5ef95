namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// The client (condominium) data the chat bot shows: code, name and address.
    /// </summary>
    public class ClienteChatBot
    {
        public int CodigoCliente { get; set; }
        public string NomeCliente { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string CEP { get; set; }
    }
}
