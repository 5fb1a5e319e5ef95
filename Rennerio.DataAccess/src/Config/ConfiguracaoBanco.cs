using NHibernate;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;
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
        /// Com RENNERIO_DB, aponta a configuração para o MariaDB (DialetoMariaDB e driver MySqlConnector),
        /// troca o padrão getDate() do SQL Server pelo CURRENT_TIMESTAMP e cria as colunas fora da chave aceitando nulo, as de valor
        /// com o zero como padrão. Sem ela nada muda.
        /// Chamar depois de adicionar os mapeamentos.
        /// </summary>
        public static bool ConfigurarMariaDB(Configuration cfg)
        {
            if (ConexaoMariaDB.Length == 0)
                return false;

            cfg.Properties["dialect"] = typeof(DialetoMariaDB).AssemblyQualifiedName;
            cfg.Properties["connection.driver_class"] = typeof(MySqlConnectorDriver).AssemblyQualifiedName;
            cfg.Properties["connection.connection_string"] = ConexaoMariaDB;
            cfg.Properties["hbm2ddl.keywords"] = "auto-quote";
            // Sem o schema o hbm2ddl tomaria por existentes as tabelas de mesmo nome em outro banco do servidor.
            cfg.Properties["default_schema"] = new MySqlConnector.MySqlConnectionStringBuilder(ConexaoMariaDB).Database;

            foreach (NHibernate.Mapping.PersistentClass classe in cfg.ClassMappings)
                foreach (NHibernate.Mapping.Column coluna in classe.Table.ColumnIterator)
                {
                    if (string.Equals(coluna.DefaultValue, "getDate()", StringComparison.OrdinalIgnoreCase))
                        coluna.DefaultValue = "CURRENT_TIMESTAMP";
                    // As duas sessões gravam as mesmas tabelas e só uma delas as cria: um NOT NULL dos Maps barraria o insert da outra.
                    if (!classe.Table.PrimaryKey.Columns.Contains(coluna))
                        coluna.IsNullable = true;
                    else if (coluna.Value.Type.ReturnedClass == typeof(string))
                        coluna.SqlType = "VARCHAR(" + coluna.Length + ")"; // chave não pode ser TEXT (ver DialetoMariaDB)
                }

            // A coluna de uma propriedade de valor que não aceita nulo (bool, número, data) tem o zero como padrão: a linha que a
            // outra sessão ou uma API grava sem ela é lida de volta com o zero, não com nulo.
            NHibernate.Dialect.Dialect dialeto = new DialetoMariaDB();
            foreach (NHibernate.Mapping.PersistentClass classe in cfg.ClassMappings)
                foreach (NHibernate.Mapping.Property propriedade in classe.PropertyIterator)
                {
                    Type tipo = propriedade.GetGetter(classe.MappedClass).ReturnType;
                    // A flag S/N privada XTMP guarda o bool público X.
                    if (propriedade.Name.EndsWith("TMP") && classe.MappedClass.GetProperty(propriedade.Name.Substring(0, propriedade.Name.Length - 3))?.PropertyType == typeof(bool))
                        tipo = typeof(bool);
                    NHibernate.Mapping.Column coluna = propriedade.ColumnIterator.OfType<NHibernate.Mapping.Column>().FirstOrDefault();
                    if (!tipo.IsValueType || Nullable.GetUnderlyingType(tipo) != null || propriedade.ColumnSpan != 1 || coluna == null || coluna.DefaultValue != null)
                        continue;

                    object zero = Activator.CreateInstance(tipo);
                    if (zero is DateTime)
                        coluna.DefaultValue = "'0001-01-01 00:00:00'";
                    else if (zero is bool && !(propriedade.Type is NHibernate.Type.PrimitiveType && propriedade.Type.ReturnedClass == typeof(bool)))
                        coluna.DefaultValue = "'" + Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(false) + "'"; // a XTMP ou o tipo S/N do V2 (BooleanStringType)
                    else if (propriedade.Type is NHibernate.Type.PrimitiveType literal)
                        coluna.DefaultValue = literal.ObjectToSQLString(zero, dialeto);
                }

            return true;
        }

        private static readonly object travaEsquema = new object();

        /// <summary>
        /// Flags bool sem "TMP" nem Map que os contextos EF das APIs (014/018) gravam como uma letra Y/N:
        /// aqui também, para que desktop e APIs leiam a mesma coluna.
        /// </summary>
        private static readonly HashSet<string> FlagsYesNoDasAPIs = new HashSet<string>
        {
            "PRO_AssociaRotaEquipamentoDTO.Leitora1", "PRO_AssociaRotaEquipamentoDTO.Leitora2", "PRO_AssociaRotaEquipamentoDTO.Leitora3", "PRO_AssociaRotaEquipamentoDTO.Leitora4",
            "PRO_LinkDTO.Primario", "PRO_LinkDTO.Secundario", "PRO_LinkDTO.Outros", "PRT_TemplateDTO.Panico", "PRT_TemplateMaoDTO.Panico"
        };

        /// <summary>
        /// Flags bool que os contextos EF das APIs (e o Map do V2) guardam como uma letra S/N: aqui também (SimNaoType).
        /// </summary>
        private static readonly HashSet<string> FlagsSimNaoDasAPIs = new HashSet<string>
        {
            "RH_FuncionarioDTO.SeguroDeVida", "PRO_ControlID_FacialDTO.RecebeQRVisitanteTMP"
        };

        /// <summary>
        /// Monta a fábrica de sessões, uma de cada vez: o hbm2ddl de uma sessão não se cruza com o da outra no banco vazio.
        /// </summary>
        public static ISessionFactory CriarFabrica(Configuration cfg)
        {
            lock (travaEsquema)
                return cfg.BuildSessionFactory();
        }

        /// <summary>
        /// Mapeia as DTOs do assembly que ainda não têm mapeamento na configuração.
        /// Tabela: [Table] ou o nome da classe sem "DTO". Chave: as propriedades [Key] (por [Column(Order)]), ou Codigo.
        /// Colunas: propriedades públicas com get e set, e as privadas que têm [Column] (as "TMP" S/N);
        /// [MaxLength]/[StringLength] dão o tamanho; um TimeSpan é time; [Column(TypeName = "text" ou "...(max)")] e byte[] sem tamanho, o maior;
        /// uma pública cujo nome ou coluna é a coluna de uma privada, ou cujo nome + "TMP" é uma privada, não é mapeada.
        /// Relações: ver o laço das propriedades de outra DTO.
        /// </summary>
        /// <param name="mapasV2">Os Maps do DataAccess V2, quando há: um bool público que um Map também mapeia leva o tipo dele
        /// (YesNo, S/N ou bit), para que as duas sessões leiam e gravem a mesma coluna do mesmo jeito; um [Column(TypeName = "yes no ...")]
        /// ou uma flag de FlagsYesNoDasAPIs, YesNo; uma de FlagsSimNaoDasAPIs, S/N.</param>
        public static void MapearPorAtributos(Configuration cfg, Assembly assemblyDTOs, HbmMapping mapasV2 = null)
        {
            Dictionary<string, string> tiposV2 = new Dictionary<string, string>();
            foreach (HbmClass mapa in mapasV2?.RootClasses ?? new HbmClass[0])
                foreach (HbmProperty propriedade in mapa.Properties.OfType<HbmProperty>())
                    tiposV2[mapa.Name.Split(',')[0].Split('.').Last() + "." + propriedade.Name] = propriedade.type1 ?? propriedade.Type?.name;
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
                List<PropertyInfo> chaves = RetornaChaves(tipo);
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

                classe.Add(colunas.Except(chaves).Select(c =>
                {
                    XElement coluna = Coluna(ns, "property", c);
                    string tipoV2;
                    if (c.PropertyType == typeof(bool) && tiposV2.TryGetValue(tipo.Name + "." + c.Name, out tipoV2) && tipoV2 != null)
                        coluna.Add(new XAttribute("type", tipoV2));
                    else if (c.PropertyType == typeof(bool) && (FlagsYesNoDasAPIs.Contains(tipo.Name + "." + c.Name) || (TipoSql(c) ?? "").StartsWith("yes no")))
                        coluna.Add(new XAttribute("type", "YesNo"));
                    else if (c.PropertyType == typeof(bool) && FlagsSimNaoDasAPIs.Contains(tipo.Name + "." + c.Name))
                        coluna.Add(new XAttribute("type", typeof(SimNaoType).AssemblyQualifiedName));
                    return coluna;
                }));

                // Outra DTO: many-to-one pela coluna da chave dela; IList de uma DTO que aponta de volta: bag gravado em cascata.
                foreach (PropertyInfo relacao in tipo.GetProperties().Where(p => p.CanWrite && p.GetCustomAttribute<NotMappedAttribute>() == null))
                {
                    bool lista = relacao.PropertyType.IsGenericType && relacao.PropertyType.GetGenericTypeDefinition() == typeof(IList<>);
                    Type alvo = lista ? relacao.PropertyType.GetGenericArguments()[0] : relacao.PropertyType;
                    if (alvo.Namespace != "Rennerio.Classes" || !alvo.IsClass || RetornaChaves(alvo).Count != 1)
                        continue;
                    string nomeAlvo = alvo.FullName + ", " + alvo.Assembly.GetName().Name;
                    if (!lista)
                        classe.Add(new XElement(ns + "many-to-one", new XAttribute("name", relacao.Name), new XAttribute("class", nomeAlvo),
                            new XAttribute("column", NomeColuna(RetornaChaves(alvo)[0])), new XAttribute("lazy", "false")));
                    else if (chaves.Count == 1 && alvo.GetProperties().Any(p => p.PropertyType == tipo))
                        classe.Add(new XElement(ns + "bag", new XAttribute("name", relacao.Name), new XAttribute("inverse", "true"), new XAttribute("cascade", "all"), new XAttribute("lazy", "false"),
                            new XElement(ns + "key", new XAttribute("column", NomeColuna(chaves[0]))), new XElement(ns + "one-to-many", new XAttribute("class", nomeAlvo))));
                }
                raiz.Add(classe);
            }

            cfg.AddXml(raiz.ToString());
        }

        /// <summary>
        /// As propriedades [Key] (por [Column(Order)]), ou Codigo; nenhuma quando a classe não tem chave.
        /// </summary>
        private static List<PropertyInfo> RetornaChaves(Type tipo)
        {
            List<PropertyInfo> colunas = RetornaColunas(tipo);
            List<PropertyInfo> chaves = colunas.Where(p => p.GetCustomAttribute<KeyAttribute>() != null).OrderBy(OrdemColuna).ToList();
            return chaves.Count > 0 ? chaves : colunas.Where(p => p.Name == "Codigo").ToList();
        }

        private static XElement Coluna(XNamespace ns, string elemento, PropertyInfo propriedade)
        {
            XElement coluna = new XElement(ns + elemento,
                new XAttribute("name", propriedade.Name),
                new XAttribute("column", NomeColuna(propriedade)));

            Type tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
            int tamanho = propriedade.GetCustomAttribute<MaxLengthAttribute>()?.Length ?? propriedade.GetCustomAttribute<StringLengthAttribute>()?.MaximumLength ?? 0;
            string tipoSql = (TipoSql(propriedade) ?? "").ToLower();
            if ((tipo == typeof(byte[]) && tamanho <= 0) || tipoSql == "text" || tipoSql.EndsWith("(max)"))
                tamanho = 16777215; // maior tamanho que os dialetos MySQL e SQL Server conhecem (MEDIUMTEXT/BLOB, MAX)
            if (tamanho > 0)
                coluna.Add(new XAttribute("length", tamanho));
            if (tipo.IsEnum)
                coluna.Add(new XAttribute("type", "Int32"));
            else if (tipo == typeof(TimeSpan))
                coluna.Add(new XAttribute("type", "TimeAsTimeSpan")); // time, como o EF das APIs, não os ticks (bigint)
            return coluna;
        }

        /// <summary>
        /// Nome dado por [Column], lido sem construir o atributo (um [Column("")] lançaria);
        /// vazio leva ao nome da propriedade sem o sufixo TMP; sem [Column], null.
        /// </summary>
        private static CustomAttributeData AtributoColuna(PropertyInfo propriedade)
        {
            return propriedade.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType == typeof(ColumnAttribute));
        }

        private static string ColunaDoAtributo(PropertyInfo propriedade)
        {
            CustomAttributeData coluna = AtributoColuna(propriedade);
            if (coluna == null || coluna.ConstructorArguments.Count == 0)
                return null;
            string nome = (string)coluna.ConstructorArguments[0].Value;
            return string.IsNullOrWhiteSpace(nome) && propriedade.Name.EndsWith("TMP") ? propriedade.Name.Substring(0, propriedade.Name.Length - 3) : nome;
        }

        private static string TipoSql(PropertyInfo propriedade)
        {
            return (string)AtributoColuna(propriedade)?.NamedArguments.FirstOrDefault(n => n.MemberName == "TypeName").TypedValue.Value;
        }

        private static int OrdemColuna(PropertyInfo propriedade)
        {
            CustomAttributeData coluna = AtributoColuna(propriedade);
            return (int?)coluna?.NamedArguments.FirstOrDefault(n => n.MemberName == "Order").TypedValue.Value ?? 0;
        }

        private static string NomeColuna(PropertyInfo propriedade)
        {
            return ColunaDoAtributo(propriedade) ?? propriedade.Name;
        }

        private static List<PropertyInfo> RetornaColunas(Type tipo)
        {
            List<PropertyInfo> propriedades = tipo.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && TipoSimples(p.PropertyType)
                    && p.GetCustomAttribute<NotMappedAttribute>() == null
                    && (p.GetMethod.IsPublic || ColunaDoAtributo(p) != null))
                .ToList();

            // Nomes de coluna não distinguem maiúsculas no banco.
            HashSet<string> colunasPrivadas = new HashSet<string>(propriedades.Where(p => !p.GetMethod.IsPublic).Select(NomeColuna), StringComparer.OrdinalIgnoreCase);
            colunasPrivadas.UnionWith(propriedades.Where(p => !p.GetMethod.IsPublic && p.Name.EndsWith("TMP")).Select(p => p.Name.Substring(0, p.Name.Length - 3)));
            return propriedades.Where(p => !p.GetMethod.IsPublic || !(colunasPrivadas.Contains(p.Name) || colunasPrivadas.Contains(NomeColuna(p))))
                .GroupBy(NomeColuna, StringComparer.OrdinalIgnoreCase).Select(g => g.First()).ToList();
        }

        private static bool TipoSimples(Type tipo)
        {
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) || tipo == typeof(DateTime)
                || tipo == typeof(TimeSpan) || tipo == typeof(Guid) || tipo == typeof(byte[]);
        }
    }
}
