namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// A resident's app account as the app sends it to be created or updated.
    /// </summary>
    public class RegistroUsuarioApp
    {
        public int CodigoUsuario { get; set; }
        public string NomeCompleto { get; set; }
        public string NomeUsuario { get; set; }
        public string senha { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public string NumeroApartamento { get; set; }
        public string Tipo { get; set; }
        public string Observacao { get; set; }
    }
}
