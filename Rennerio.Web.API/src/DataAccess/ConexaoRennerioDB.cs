using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage;
using MySqlConnector;
using System;
using System.Collections.Generic;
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

            // The provider translates the string comparisons of the queries (IndexOf with a StringComparison).
            pOptionsBuilder.UseMySql(vBuilder.ConnectionString, mVersao, o => o.EnableStringComparisonTranslations());
            return true;
        }

        /// <summary>
        /// With the setting, makes what each context's jobs need on its database, as the desktop's sessions
        /// do: the database when it is missing, the tables of its model that are missing and the missing
        /// columns of its tables (whichever side made them). A column of a value that cannot be null gets its
        /// zero value as default, so that rows written by NHibernate's maps, which leave it out, read back.
        /// pSessao, when given, runs between the databases and the tables (014's NHibernate session makes its
        /// tables first, as the desktop's do). Without the setting nothing is done.
        /// </summary>
        public static void CriaEsquema(Action pSessao, params DbContext[] pContextos)
        {
            if (String.IsNullOrEmpty(Environment.GetEnvironmentVariable("RENNERIO_DB")))
                return;

            foreach (DbContext vContexto in pContextos)
            {
                var vCriador = vContexto.GetService<IRelationalDatabaseCreator>();
                if (!vCriador.Exists())
                    vCriador.Create();
            }
            pSessao?.Invoke();
            foreach (DbContext vContexto in pContextos)
                using (vContexto)
                    CriaTabelas(vContexto);
        }

        private static void CriaTabelas(DbContext pContexto)
        {
            var vColunas = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var vTabelas = new HashSet<string>();
            using (var vConexao = new MySqlConnection(pContexto.Database.GetConnectionString()))
            {
                vConexao.Open();
                using (var vLeitor = new MySqlCommand("SELECT TABLE_NAME, COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()", vConexao).ExecuteReader())
                    while (vLeitor.Read())
                    {
                        vTabelas.Add(vLeitor.GetString(0));
                        vColunas.Add(vLeitor.GetString(0) + "." + vLeitor.GetString(1));
                    }
            }

            // EF's own script of the whole model (as GenerateCreateScript), less what the database has.
            IModel vModelo = pContexto.GetService<IDesignTimeModel>().Model;
            IRelationalModel vRelacional = vModelo.GetRelationalModel();
            var vOperacoes = new List<MigrationOperation>();
            foreach (MigrationOperation vOperacao in pContexto.GetService<IMigrationsModelDiffer>().GetDifferences(null, vRelacional))
            {
                if (vOperacao is CreateTableOperation vTabela)
                {
                    // As the desktop's sessions make theirs, the columns outside the key take null: both sides write these tables.
                    foreach (AddColumnOperation vColuna in vTabela.Columns.Where(c => !c.IsNullable && !vTabela.PrimaryKey.Columns.Contains(c.Name)))
                    {
                        vColuna.DefaultValue ??= ValorZero(vRelacional.FindTable(vTabela.Name, vTabela.Schema).FindColumn(vColuna.Name));
                        vColuna.IsNullable = true;
                    }

                    if (!vTabelas.Contains(vTabela.Name))
                        vOperacoes.Add(vTabela);
                    else
                        vOperacoes.AddRange(vTabela.Columns.Where(c => !vColunas.Contains(vTabela.Name + "." + c.Name)));
                }
                else if (vOperacao is CreateIndexOperation vIndice && !vTabelas.Contains(vIndice.Table))
                    vOperacoes.Add(vIndice);
                else if (vOperacao is AddForeignKeyOperation vChave && !vTabelas.Contains(vChave.Table))
                    vOperacoes.Add(vChave);
            }

            pContexto.GetService<IMigrationCommandExecutor>().ExecuteNonQuery(
                pContexto.GetService<IMigrationsSqlGenerator>().Generate(vOperacoes, vModelo), pContexto.GetService<IRelationalConnection>());
        }

        /// <summary>
        /// The zero value of the column's property as the column stores it (a converted flag, its letter),
        /// or null when the property may hold null.
        /// </summary>
        private static object ValorZero(IColumn pColuna)
        {
            var vMapeamento = pColuna.PropertyMappings.First();
            Type vTipo = vMapeamento.Property.ClrType;
            if (!vTipo.IsValueType || Nullable.GetUnderlyingType(vTipo) != null)
                return null;

            object vZero = Activator.CreateInstance(vTipo);
            return vMapeamento.TypeMapping.Converter?.ConvertToProvider(vZero) ?? vZero;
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
