using MySqlConnector;
using Rennerio.DataAccess.Config;

namespace Rennerio.DataAccess.Base
{
    public static class Util
    {
        /// <summary>
        /// O banco a que o DataAccess se conecta (o Processador o devolve a quem pede "DEFAULT").
        /// Vem de RENNERIO_DB; sem ela, null (o arquivo de conexão do SQL Server não é lido aqui).
        /// Só vai em JSON, com os campos do BancoDeDados de quem o recebe.
        /// </summary>
        public static object Banco
        {
            get
            {
                if (ConfiguracaoBanco.ConexaoMariaDB.Length == 0)
                    return null;

                MySqlConnectionStringBuilder conexao = new MySqlConnectionStringBuilder(ConfiguracaoBanco.ConexaoMariaDB);
                return new { Host = conexao.Server, Porta = conexao.Port.ToString(), CatologoInicial = conexao.Database, Usuario = conexao.UserID, Senha = conexao.Password };
            }
        }
    }
}
