namespace Rennerio.API.Classes.Auxiliares.MeuCondominioWEB
{
    /// <summary>
    /// A unit of a client as the MeuCondominio web integration lists it.
    /// </summary>
    public class Unidade
    {
        public int CodigoCliente { get; set; }
        public int CodigoBloco { get; set; }
        public string Bloco { get; set; }
        public string NumeroApartamento { get; set; }
        public string NomeReponsavel { get; set; }
    }
}
