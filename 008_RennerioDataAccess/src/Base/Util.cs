using MySqlConnector;
using Rennerio.DataAccess.Config;

namespace Rennerio.DataAccess.Base
{
    public static class Util
    {
        /// <summary>
        /// O banco a que o DataAccess se conecta (o Processador o devolve a quem pede "DEFAULT").
        /// Vem de RENNERIO_DB; sem ela, null (o arquivo de conexão do SQL Server não é lido aqui).
        /// </summary>
        public static BancoDeDados Banco
        {
            get
            {
                if (ConfiguracaoBanco.ConexaoMariaDB.Length == 0)
                    return null;

                MySqlConnectionStringBuilder conexao = new MySqlConnectionStringBuilder(ConfiguracaoBanco.ConexaoMariaDB);
                return new BancoDeDados { Host = conexao.Server, Porta = conexao.Port.ToString(), CatologoInicial = conexao.Database, Usuario = conexao.UserID, Senha = conexao.Password };
            }
        }
    }
}
