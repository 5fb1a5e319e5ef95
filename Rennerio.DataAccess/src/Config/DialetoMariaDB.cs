using System.Data;

namespace Rennerio.DataAccess.Config
{
    /// <summary>
    /// Dialeto MySQL 5.7 em que textos de mais de 100 caracteres (e os sem tamanho) são TEXT: as tabelas largas,
    /// com as colunas dos dois mapeamentos, cabem no limite de 65535 bytes por linha do MariaDB.
    /// </summary>
    public class DialetoMariaDB : NHibernate.Dialect.MySQL57Dialect
    {
        public DialetoMariaDB()
        {
            RegisterColumnType(DbType.String, "TEXT");
            RegisterColumnType(DbType.String, 100, "VARCHAR($l)");
            RegisterColumnType(DbType.String, 255, "TEXT");
            RegisterColumnType(DbType.String, 65535, "TEXT");
        }
    }
}
