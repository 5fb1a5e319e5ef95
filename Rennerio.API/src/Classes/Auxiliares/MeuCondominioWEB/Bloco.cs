namespace Rennerio.API.Classes.Auxiliares.MeuCondominioWEB
{
    /// <summary>
    /// A block of a client as the MeuCondominio web integration lists it.
    /// </summary>
    public class Bloco
    {
        public int Codigo { get; set; }
        public int CodigoCliente { get; set; }
        public string BlocoNome { get; set; }
    }
}
