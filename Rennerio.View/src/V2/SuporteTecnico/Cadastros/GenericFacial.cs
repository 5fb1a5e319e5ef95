/*
 * Plain settings record for one entry of a client: integer codes plus the strings Descricao, Host,
 * Porta, Usuario, Senha and Modelo, with Porta held as text.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public class GenericFacial
    {
        #region Atributos da Interface

        public int Codigo { get; set; }
        public int CodigoCliente { get; set; }
        public string Descricao { get; set; }
        public string Host { get; set; }
        public string Porta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string Modelo { get; set; }

        #endregion Atributos da Interface
    }
}
