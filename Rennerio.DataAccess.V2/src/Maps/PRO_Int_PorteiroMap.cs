/*
 * Maps PRO_Int_PorteiroDTO onto the PRO_Int_Porteiro table with NHibernate's by-code mapping. The
 * key is generated by the database, two columns are required and carry column defaults, and string
 * columns have fixed length limits.
 */
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Rennerio.Classes;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_Int_PorteiroMap : ClassMapping<PRO_Int_PorteiroDTO>
    {
        public PRO_Int_PorteiroMap()
        {
            Id(x => x.Codigo, p =>
            {
                p.Column("CodigoPorteiro");
                p.Type(NHibernateUtil.Int32);
                // The native generator lets the database dialect choose the key strategy, so
                // Codigo gets its value on insert.
                p.Generator(Generators.Native);
            });
            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // The column default appears in schema generation DDL; NHibernate still writes the
                // property's own value on insert.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.Descricao, p => { p.Type(NHibernateUtil.String); p.Length(250); });
            Property(x => x.HostIP, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            // Five characters fit a port written as a number, such as "65535".
            Property(x => x.Porta, p => { p.Type(NHibernateUtil.String); p.Length(5); });
            Property(x => x.Usuario, p => { p.Type(NHibernateUtil.String); p.Length(20); });
            Property(x => x.Senha, p => { p.Type(NHibernateUtil.String); p.Length(20); });
            Property(x => x.UltimaPassagem, p =>
            {
                p.Type(NHibernateUtil.DateTime);
                // getdate() is passed as a raw SQL Server expression in the generated DDL.
                p.Column(c => c.Default("getdate()"));
                p.NotNullable(true);
            });
            Property(x => x.SenhaAbertura, p => { p.Type(NHibernateUtil.String); p.Length(20); });
            Property(x => x.Modelo, p => { p.Type(NHibernateUtil.String); p.Length(120); });
            Property(x => x.Mac, p => { p.Type(NHibernateUtil.String); p.Length(220); });

            Table("PRO_Int_Porteiro");
            // Disabling lazy loading makes NHibernate return real instances instead of proxies.
            Lazy(false);
        }
    }
}
