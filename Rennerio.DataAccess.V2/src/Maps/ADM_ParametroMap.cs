/*
 * Maps the ADM_ParametroDTO class onto the ADM_Parametro table with NHibernate's mapping-by-code
 * API, using one integer identifier and a long list of settings stored as plain columns. Most
 * settings are strings with an explicit length, a few are integers or NHibernate booleans, and a
 * group of flags goes through the BooleanStringType custom type with non-null columns. All rules
 * are registered in the constructor, so NHibernate sees them only when an instance of this class
 * is added to a model mapper and compiled into the configuration.
 */
using System;
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;

namespace Rennerio.DataAccess.V2.Maps
{
    /// <summary>
    /// Conformist ClassMapping lets one class hold the whole mapping of the DTO, with lambdas
    /// choosing which property each rule applies to.
    /// </summary>
    public class ADM_ParametroMap : NHibernate.Mapping.ByCode.Conformist.ClassMapping<ADM_ParametroDTO>
    {
        /// <summary>
        /// Constructor order does not matter to NHibernate, but every rule must be declared here
        /// because nothing else adds mappings for this entity.
        /// </summary>
        public ADM_ParametroMap() : base()
        {
            // The identifier property Codigo is stored under a column with a different name, so
            // the Column call below is needed to find the row key.
            this.Id(x => x.Codigo, map =>
            {
                map.Column("CodigoParametro");
                map.Type(NHibernate.NHibernateUtil.Int32);
                // Native lets the configured dialect pick the generator, such as an identity
                // column or a sequence, so inserts leave Codigo for the database to assign.
                map.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            // Ports and hosts are mapped as strings, not numbers, so a port such as 5060 is stored
            // as the text "5060" and fits the length of 5.
            this.Property(x => x.HostPABX, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.PortaPABX, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            this.Property(x => x.UsuarioPABX, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(30); });
            this.Property(x => x.SenhaPABX, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(30); });
            this.Property(x => x.PortaMinimaSTP, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            this.Property(x => x.PortaMaximaSTP, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            this.Property(x => x.PortaProcessador, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            this.Property(x => x.HostServidor, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.HostExternoServidor, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.HostDDNS, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.MaskServidor, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.PortaServidorWebAPI, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            // The property and column names differ here and on the next line; without Column,
            // NHibernate would look for columns named after the properties.
            this.Property(x => x.ZabbixHost, p => { p.Column("ZabbixUrl"); p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.ZabbixUsuario, p => { p.Column("ZabbixUser"); p.Type(NHibernate.NHibernateUtil.String); p.Length(20); });
            this.Property(x => x.ZabbixSenha, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(30); });
            this.Property(x => x.AsteriskIntegHost, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.AsteriskIntegPorta, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            this.Property(x => x.AsteriskIntegUsuario, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.AsteriskIntegSenha, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.UtechIntegHost, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.UtechIntegPorta, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            this.Property(x => x.UtechIntegUsuario, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.UtechIntegSenha, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.MailHost, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.MailPort, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            this.Property(x => x.MailUser, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.MailPass, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            // Plain NHibernate booleans use the dialect's native boolean representation, unlike
            // the flags further down that go through BooleanStringType.
            this.Property(x => x.MailSSL, p => p.Type(NHibernate.NHibernateUtil.Boolean));
            this.Property(x => x.MailDefaultConfig, p => p.Type(NHibernate.NHibernateUtil.Boolean));
            this.Property(x => x.PagSeguroEmail, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.PagSeguroToken, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(500); });
            this.Property(x => x.SendPulseClientID, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(100); });
            this.Property(x => x.SendPulseClientSecret, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(100); });
            this.Property(x => x.SendPulseURLAutomacao, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.SendPulseEmailAutomacao, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.ScondAutorization, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(200); });
            this.Property(x => x.SCondTenant, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(200); });
            this.Property(x => x.SCondUsuario, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(150); });
            this.Property(x => x.SCondSenha, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(150); });
            this.Property(x => x.SCondURLPsim, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.NomeEmpresa, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            // Length 5000 makes this one of the widest columns in the table, matching Licensa
            // below.
            this.Property(x => x.EmailsAlerta, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5000); });
            this.Property(x => x.PortalURL, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            // No length applies to integer columns; Type only fixes how the value is read and
            // written.
            this.Property(x => x.CodigoLogo, p => p.Type(NHibernate.NHibernateUtil.Int32));
            // This flag and the four after it use the custom BooleanStringType instead of
            // NHibernateUtil.Boolean, so their stored form is whatever that type defines, not the
            // dialect's boolean.
            this.Property(x => x.UtilizaIntegracaoLigacaoAsterisk, p =>
            {
                p.Column("UtilizaIntegracaoAsterisk");
                p.Type<BooleanStringType>();
                // NotNullable marks the column as NOT NULL in the mapping, which schema generation
                // and NHibernate's nullability checks both use.
                p.NotNullable(true);
            });
            this.Property(x => x.UtilizaIntegracaoLigacaoUtech, p =>
            {
                p.Column("UtilizaIntegracaoUtech");
                p.Type<BooleanStringType>();
                p.NotNullable(true);
            });
            // No Column call here, so the column takes the property name ToqueInfinito.
            this.Property(x => x.ToqueInfinito, p =>
            {
                p.Type<BooleanStringType>();
                p.NotNullable(true);
            });
            this.Property(x => x.UtilizaPJSIP, p =>
            {
                p.Type<BooleanStringType>();
                p.NotNullable(true);
            });
            this.Property(x => x.UtilizaTransbordo, p =>
            {
                p.Type<BooleanStringType>();
                p.NotNullable(true);
            });
            // UtilizaSCond and UtilizaSendPulse are mapped with the native boolean type, so they
            // do not share the storage format of the BooleanStringType flags above.
            this.Property(x => x.UtilizaSCond, p => p.Type(NHibernate.NHibernateUtil.Boolean));
            this.Property(x => x.UtilizaSendPulse, p => p.Type(NHibernate.NHibernateUtil.Boolean));
            // Both counters are plain Int32 columns with no not-null rule in the mapping.
            this.Property(x => x.QtdCreditoQRCode, p => p.Type(NHibernate.NHibernateUtil.Int32));
            this.Property(x => x.MinutosEventoEncomenda, p => p.Type(NHibernate.NHibernateUtil.Int32));
            this.Property(x => x.Licensa, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5000); });
            // No Length is given, so NHibernate's default string length applies when the schema is
            // generated or parameters are sized.
            this.Property(x => x.EmailRelatorios, p => p.Type(NHibernate.NHibernateUtil.String));
            this.Property(x => x.UtilizaTransferDadosMongo, p => 
            {
                // The column name is given as spelled here and must match the table exactly,
                // because it differs from the property name.
                p.Column("UtilizaTranferDadosMongo");
                p.Type<BooleanStringType>();
                p.NotNullable(true);
            });
            // The Mongo connection settings are stored as separate string columns, with the port
            // kept as text of up to 5 characters like the other ports.
            this.Property(x => x.HostMongo, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.PortaMongo, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(5); });
            this.Property(x => x.UsuarioMongo, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.SenhaMongo, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.NomeDBMongo, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.HostFreshDesk, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.KeyFreshDesk, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.NomeEmpresaWhatsApp, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.NumeroWhatsApp, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            // This WhatsApp flag uses the native boolean type, the same as MailSSL, not
            // BooleanStringType.
            this.Property(x => x.UtilizaWhatsApp, p => p.Type(NHibernate.NHibernateUtil.Boolean));
            this.Property(x => x.KeyWhatsApp, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.HostWhatsApp, p => { p.Type(NHibernate.NHibernateUtil.String); p.Length(250); });

            // The table name is set explicitly because the DTO class name differs from it.
            this.Table("ADM_Parametro");
            // Lazy(false) turns off proxies for this entity, so loads return real ADM_ParametroDTO
            // instances and its members need not be virtual.
            this.Lazy(false);
        }
    }
}
