using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using System;
using System.Linq;

namespace Rennerio.Web.API.DataAccess
{
    /// <summary>
    /// The RENNERIO_DB setting: a MySqlConnector connection string to MariaDB/MySQL. With it the
    /// contexts use the MySQL provider, each on its own database of that server; without it they
    /// keep their SQL Server connection.
    /// </summary>
    public static class ConexaoRennerioDB
    {
        private static ServerVersion mVersao;

        /// <summary>
        /// Configures the context from the setting and returns true, or returns false when it is
        /// absent. pCatalogo replaces the database of the setting; null keeps it.
        /// </summary>
        public static bool Configura(DbContextOptionsBuilder pOptionsBuilder, string pCatalogo)
        {
            string vConexao = Environment.GetEnvironmentVariable("RENNERIO_DB");

            if (String.IsNullOrEmpty(vConexao))
                return false;

            if (mVersao == null)
                mVersao = ServerVersion.AutoDetect(vConexao);

            var vBuilder = new MySqlConnectionStringBuilder(vConexao);
            if (pCatalogo != null)
                vBuilder.Database = pCatalogo;

            pOptionsBuilder.UseMySql(vBuilder.ConnectionString, mVersao);
            return true;
        }

        /// <summary>
        /// Column types written for SQL Server (varchar(max), varbinary(max)) and the bogus one of
        /// PRT_AcionadorDTO.Retencao give way to the MySQL provider's own type for the property.
        /// Long texts (varchar(8000) and the like) become longtext, as a MariaDB row holds at most
        /// 64 KB of varchar.
        /// </summary>
        public static void AjustaTiposColunas(ModelBuilder pModelBuilder)
        {
            foreach (var vPropriedade in pModelBuilder.Model.GetEntityTypes().SelectMany(e => e.GetProperties()))
            {
                string vTipo = vPropriedade.GetColumnType();

                if (vTipo != null && (vTipo.IndexOf("(max)", StringComparison.OrdinalIgnoreCase) >= 0 || vTipo.Contains(' ')))
                    vPropriedade.SetColumnType(null);

                if (vPropriedade.ClrType == typeof(string) && vPropriedade.GetMaxLength() > 1000)
                    vPropriedade.SetColumnType("longtext");
            }
        }
    }
}
