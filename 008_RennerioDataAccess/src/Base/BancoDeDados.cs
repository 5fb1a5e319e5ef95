namespace Rennerio.DataAccess.Base
{
    /// <summary>
    /// Dados de conexão do banco em uso; a porta fica como texto.
    /// </summary>
    public class BancoDeDados
    {
        public string Host { get; set; }
        public string Porta { get; set; }
        public string CatologoInicial { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
}
