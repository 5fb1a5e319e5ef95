using MySqlConnector;
using NHibernate.Driver;
using System.Data.Common;

namespace Rennerio.DataAccess.Config
{
    /// <summary>
    /// Driver do NHibernate para o MariaDB/MySQL através do pacote MySqlConnector
    /// (o NHibernate 5.7 só traz o driver do MySql.Data).
    /// </summary>
    public class MySqlConnectorDriver : DriverBase
    {
        public override DbConnection CreateConnection() { return new MySqlConnection(); }

        public override DbCommand CreateCommand() { return new MySqlCommand(); }

        public override bool UseNamedPrefixInSql { get { return true; } }

        public override bool UseNamedPrefixInParameter { get { return true; } }

        public override string NamedPrefix { get { return "@"; } }

        public override bool SupportsMultipleOpenReaders { get { return false; } }

        protected override bool SupportsPreparingCommands { get { return false; } }

        public override bool SupportsMultipleQueries { get { return true; } }
    }
}
