/*
 * Builds an NHibernate session factory. InitializeSession reads the connection settings from a
 * local file when it exists, passing each line through Traduz, and otherwise falls back to a fixed
 * connection string. It then fills the configuration through the cfgPropertiesAdd overloads, adds
 * the by-code and attribute mappings, lets the MariaDB switch adjust the result, and builds the
 * factory. Traduz and Base64Decode work as two stages: Traduz turns an ampersand-separated list of
 * byte numbers into text, and Base64Decode turns that text into the final value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using System.Reflection;
using NHibernate.Cfg.MappingSchema;
using System.IO;

namespace Rennerio.API.Repository.Base
{
    public static class NHibernateHelper
    {
        public static ISessionFactory InitializeSession()
        {
            try
            {
                // Stays empty unless the settings file exists, and only an empty value selects the
                // fixed fallback below.
                string connectionString = "";

                var caminho = @"C:\Users\rennerioHard.dlt";

                if (File.Exists(caminho))
                {
                    // The file must hold at least five lines: the two parts of the data source,
                    // then catalog, user and password. With fewer lines the indexing throws, and
                    // the outer catch rethrows it. A line Traduz cannot decode becomes an empty
                    // piece of the string, so the fallback is not used in that case.
                    string[] lines = File.ReadAllLines(caminho);
                    connectionString = string.Format(@"Data Source={0}, {1};Initial Catalog={2};Persist Security Info=True;" +
                                                     @"User ID={3};Password={4};Connection Timeout=30;",
                                                     Traduz(lines[0]), Traduz(lines[1]), Traduz(lines[2]), Traduz(lines[3]), Traduz(lines[4]));
                }

                if (string.IsNullOrEmpty(connectionString))
                    connectionString = @"Data Source=localhost, 1433;Initial Catalog=RENNERIO;Persist Security Info=True;User ID=sa;Password=YOUR_PASSWORD; Connection Timeout=30;";

                var nhibernateConfig = new Configuration();

                // The Type overload stores the assembly-qualified name, which NHibernate resolves
                // back to the provider, dialect and driver classes.
                cfgPropertiesAdd(nhibernateConfig, "connection.provider", typeof(NHibernate.Connection.DriverConnectionProvider));
                cfgPropertiesAdd(nhibernateConfig, "dialect", typeof(NHibernate.Dialect.MsSql2012Dialect));
                cfgPropertiesAdd(nhibernateConfig, "connection.driver_class", typeof(NHibernate.Driver.SqlClientDriver));
                cfgPropertiesAdd(nhibernateConfig, "connection.connection_string", connectionString);
                cfgPropertiesAdd(nhibernateConfig, "command_timeout", "5000");
                cfgPropertiesAdd(nhibernateConfig, "show_sql", "false");
                // On SQL Server NHibernate never creates or alters the schema; schema changes come only
                // from the Evolve migrations. On MariaDB (below) it creates and updates its tables.
                cfgPropertiesAdd(nhibernateConfig, "hbm2ddl.auto", "none");
                cfgPropertiesAdd(nhibernateConfig, "connection.isolation", "ReadCommitted");

                // The mappings are the by-code maps of Rennerio.DataAccess.V2 and, for the DTOs no
                // map covers, Rennerio.DataAccess's mappings from their attributes (no assembly holds
                // .hbm.xml files). With the RENNERIO_DB setting the session goes to MariaDB.
                nhibernateConfig.AddMapping(retornaHbmMapping());
                Rennerio.DataAccess.Config.ConfiguracaoBanco.MapearPorAtributos(nhibernateConfig, typeof(Rennerio.Classes.PRT_VeiculoDTO).Assembly);
                // As 009's ManagerSession, the session makes the mapped tables and columns that are missing.
                if (Rennerio.DataAccess.Config.ConfiguracaoBanco.ConfigurarMariaDB(nhibernateConfig))
                    nhibernateConfig.Properties["hbm2ddl.auto"] = "update";

                // Every mapping and property has to be in place before this call, because the
                // factory is built from the configuration as it stands now.
                return nhibernateConfig.BuildSessionFactory();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private static bool ExecutaMigracao(string urlBanco)
        {

            try
            {

                var connection = new SqlConnection(urlBanco);

                var evolve = new EvolveDb.Evolve(connection, LogMessage, EvolveDb.Dialect.DBMS.SQLServer);

                evolve.EmbeddedResourceAssemblies = new Assembly[1] { typeof(DataAccess.UtilDAO).Assembly };
                evolve.IsEraseDisabled = true;

                evolve.Migrate();

                connection.Close();

                Console.WriteLine("Migrações aplicadas com sucesso.");

                return true;
            }
            catch (Exception ex)
            {

                Console.WriteLine("Erro ao aplicar migrações: " + ex.Message);
                return false;
            }

        }

        public static void LogMessage(string message)

        {

            Console.WriteLine(message);

        }


        /// <summary>
        /// Properties.Add refuses a key that is already present, so each property can pass through
        /// these helpers only once. The MariaDB branch above therefore changes hbm2ddl.auto through
        /// the indexer.
        /// </summary>
        private static void cfgPropertiesAdd(Configuration cfg, string property, Type type)
        {
            cfg.Properties.Add(property, type.AssemblyQualifiedName);
        }

        private static void cfgPropertiesAdd(Configuration cfg, string property, string value)
        {
            cfg.Properties.Add(property, value);
        }

        private static HbmMapping retornaHbmMapping()
        {
            var mapper = new NHibernate.Mapping.ByCode.ModelMapper();

            // Hands every exported type of the assembly holding ADM_LOGMap to the mapper, which
            // keeps the class-mapping types among them. The next line compiles mappings only for
            // the entities those maps added.
            mapper.AddMappings(typeof(global::Rennerio.DataAccess.V2.Maps.ADM_LOGMap).Assembly.ExportedTypes);

            return mapper.CompileMappingForAllExplicitlyAddedEntities();
        }

        /// <summary>
        /// Reads the pieces between ampersands as decimal byte values, from the second-to-last
        /// piece back to the first. The bytes therefore come out reversed, and the piece after the
        /// final '&amp;' is never read. For "65&amp;66&amp;" the split gives three pieces, x is 1,
        /// and the bytes are taken as 66 then 65. Those bytes are read as UTF-8 and handed to
        /// Base64Decode. Any failure, such as a piece above 255 or text that is not valid Base64,
        /// is printed to the console and yields an empty string.
        /// </summary>
        public static string Traduz(string pString)
        {
            string buffer = "";
            try
            {            
                var separado = pString.Split('&');

                int x = separado.Length - 2;

                var words = new List<byte>();
                for (int i = x; i >= 0; i--)
                {
                    words.Add(System.Convert.ToByte(separado[i]));
                }

                if (words != null)
                {
                    buffer = Base64Decode(new System.Text.UTF8Encoding().GetString(words.ToArray()));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return buffer;
        }

        /// <summary>
        /// Throws FormatException on text that is not valid Base64, and the decoded bytes are read
        /// as UTF-8.
        /// </summary>
        public static string Base64Decode(string pString)
        {
            byte[] data = Convert.FromBase64String(pString);
            return System.Text.Encoding.UTF8.GetString(data);
        }
    }
}
