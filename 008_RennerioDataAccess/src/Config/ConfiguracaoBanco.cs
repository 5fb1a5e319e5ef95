using NHibernate.Cfg;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Rennerio.DataAccess.Config
{
    /// <summary>
    /// Configuração do banco comum às sessões do DataAccess:
    /// - com a variável de ambiente RENNERIO_DB (string de conexão do MySqlConnector) a sessão vai ao MariaDB/MySQL;
    /// - o mapeamento das DTOs que nenhum Map cobre sai dos próprios atributos [Table]/[Column]/[Key] delas.
    /// </summary>
    public static class ConfiguracaoBanco
    {
        public const string VariavelConexao = "RENNERIO_DB";

        /// <summary>
        /// String de conexão do MariaDB, ou vazio quando a variável não existe (caminho do SQL Server).
        /// </summary>
        public static string ConexaoMariaDB
        {
            get { return System.Environment.GetEnvironmentVariable(VariavelConexao) ?? ""; }
        }

        /// <summary>
        /// Com RENNERIO_DB, aponta a configuração para o MariaDB (dialeto MySQL e driver MySqlConnector),
        /// e troca o padrão getDate() do SQL Server pelo CURRENT_TIMESTAMP. Sem ela nada muda.
        /// Chamar depois de adicionar os mapeamentos.
        /// </summary>
        public static bool ConfigurarMariaDB(Configuration cfg)
        {
            if (ConexaoMariaDB.Length == 0)
                return false;

            cfg.Properties["dialect"] = typeof(NHibernate.Dialect.MySQL57Dialect).AssemblyQualifiedName;
            cfg.Properties["connection.driver_class"] = typeof(MySqlConnectorDriver).AssemblyQualifiedName;
            cfg.Properties["connection.connection_string"] = ConexaoMariaDB;
            cfg.Properties["hbm2ddl.keywords"] = "auto-quote";

            foreach (NHibernate.Mapping.PersistentClass classe in cfg.ClassMappings)
                foreach (NHibernate.Mapping.Column coluna in classe.Table.ColumnIterator)
                    if (string.Equals(coluna.DefaultValue, "getDate()", StringComparison.OrdinalIgnoreCase))
                        coluna.DefaultValue = "CURRENT_TIMESTAMP";

            return true;
        }

        /// <summary>
        /// Mapeia as DTOs do assembly que ainda não têm mapeamento na configuração.
        /// Tabela: [Table] ou o nome da classe sem "DTO". Chave: as propriedades [Key] (por [Column(Order)]), ou Codigo.
        /// Colunas: propriedades públicas com get e set, e as privadas que têm [Column] (as "TMP" S/N);
        /// uma pública cujo nome é a coluna de uma privada não é mapeada.
        /// </summary>
        public static void MapearPorAtributos(Configuration cfg, Assembly assemblyDTOs)
        {
            XNamespace ns = "urn:nhibernate-mapping-2.2";
            XElement raiz = new XElement(ns + "hibernate-mapping");

            foreach (Type tipo in assemblyDTOs.GetExportedTypes())
            {
                if (!tipo.IsClass || tipo.IsAbstract || tipo.IsGenericType || tipo.Namespace != "Rennerio.Classes")
                    continue;
                TableAttribute tabela = tipo.GetCustomAttribute<TableAttribute>();
                if ((tabela == null && !tipo.Name.EndsWith("DTO")) || cfg.GetClassMapping(tipo) != null)
                    continue;

                List<PropertyInfo> colunas = RetornaColunas(tipo);
                List<PropertyInfo> chaves = colunas.Where(p => p.GetCustomAttribute<KeyAttribute>() != null)
                    .OrderBy(p => p.GetCustomAttribute<ColumnAttribute>()?.Order ?? 0).ToList();
                if (chaves.Count == 0)
                    chaves = colunas.Where(p => p.Name == "Codigo").ToList();
                if (chaves.Count == 0)
                    continue;

                XElement classe = new XElement(ns + "class",
                    new XAttribute("name", tipo.FullName + ", " + tipo.Assembly.GetName().Name),
                    new XAttribute("table", tabela != null ? tabela.Name : tipo.Name.Substring(0, tipo.Name.Length - 3)),
                    new XAttribute("lazy", "false"));

                if (chaves.Count == 1)
                {
                    PropertyInfo chave = chaves[0];
                    var gerado = chave.GetCustomAttribute<DatabaseGeneratedAttribute>();
                    bool atribuido = chave.PropertyType == typeof(string) || (gerado != null && gerado.DatabaseGeneratedOption == DatabaseGeneratedOption.None);
                    XElement id = Coluna(ns, "id", chave);
                    id.Add(new XElement(ns + "generator", new XAttribute("class", atribuido ? "assigned" : "native")));
                    classe.Add(id);
                }
                else
                    classe.Add(new XElement(ns + "composite-id", chaves.Select(c => Coluna(ns, "key-property", c))));

                classe.Add(colunas.Except(chaves).Select(c => Coluna(ns, "property", c)));
                raiz.Add(classe);
            }

            cfg.AddXml(raiz.ToString());
        }

        private static XElement Coluna(XNamespace ns, string elemento, PropertyInfo propriedade)
        {
            XElement coluna = new XElement(ns + elemento,
                new XAttribute("name", propriedade.Name),
                new XAttribute("column", NomeColuna(propriedade)));

            Type tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
            int tamanho = propriedade.GetCustomAttribute<MaxLengthAttribute>()?.Length ?? propriedade.GetCustomAttribute<StringLengthAttribute>()?.MaximumLength ?? 0;
            if (tipo == typeof(byte[]) && tamanho <= 0)
                tamanho = int.MaxValue;
            if (tamanho > 0)
                coluna.Add(new XAttribute("length", tamanho));
            if (tipo.IsEnum)
                coluna.Add(new XAttribute("type", "Int32"));
            return coluna;
        }

        private static string NomeColuna(PropertyInfo propriedade)
        {
            return propriedade.GetCustomAttribute<ColumnAttribute>()?.Name ?? propriedade.Name;
        }

        private static List<PropertyInfo> RetornaColunas(Type tipo)
        {
            List<PropertyInfo> propriedades = tipo.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && TipoSimples(p.PropertyType)
                    && p.GetCustomAttribute<NotMappedAttribute>() == null
                    && (p.GetMethod.IsPublic || p.GetCustomAttribute<ColumnAttribute>()?.Name != null))
                .ToList();

            HashSet<string> colunasPrivadas = new HashSet<string>(propriedades.Where(p => !p.GetMethod.IsPublic).Select(NomeColuna));
            return propriedades.Where(p => !p.GetMethod.IsPublic || !colunasPrivadas.Contains(p.Name))
                .GroupBy(NomeColuna).Select(g => g.First()).ToList();
        }

        private static bool TipoSimples(Type tipo)
        {
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) || tipo == typeof(DateTime)
                || tipo == typeof(TimeSpan) || tipo == typeof(Guid) || tipo == typeof(byte[]);
        }
    }
}
