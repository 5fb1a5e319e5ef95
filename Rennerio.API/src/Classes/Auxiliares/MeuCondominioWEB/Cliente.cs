namespace Rennerio.API.Classes.Auxiliares.MeuCondominioWEB
{
    /// <summary>
    /// A client (condominium) as the MeuCondominio web integration lists it.
    /// </summary>
    public class Cliente
    {
        public int CodigoCliente { get; set; }
        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
    }
}
