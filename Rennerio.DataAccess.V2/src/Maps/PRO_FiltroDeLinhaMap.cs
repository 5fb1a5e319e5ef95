/*
 * Maps PRO_FiltroDeLinhaDTO to the PRO_FiltroDeLinha table with NHibernate's by-code API: an Int32
 * key generated by the database plus eleven non-nullable scalar columns, each with a length where
 * it is a string and a schema default. Lazy loading is turned off for the class.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_FiltroDeLinhaMap : ClassMapping<PRO_FiltroDeLinhaDTO>
    {
        public PRO_FiltroDeLinhaMap()
        {
            // Native lets the dialect choose identity or sequence, so Codigo is assigned by the
            // database on insert rather than by the caller.
            Id(x => x.Codigo, p =>
            {
                p.Column("Codigo");
                p.Type(NHibernate.NHibernateUtil.Int32);
                p.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });
            // The first Column call sets the name and the second adds a DDL default; NHibernate
            // still writes the property's own value on insert, so the default only shapes
            // generated schema.
            Property(x => x.CodigoCliente, p => { p.Column("CodigoCliente"); p.Column(c => c.Default("0")); p.NotNullable(true); p.Type(NHibernate.NHibernateUtil.Int32); });
            Property(x => x.HostOrIP, p => { p.Column("HostOrIP"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(200); p.Type(NHibernate.NHibernateUtil.String); });
            Property(x => x.Porta, p => { p.Column("Porta"); p.Column(c => c.Default("0")); p.NotNullable(true); p.Type(NHibernate.NHibernateUtil.Int32); });
            Property(x => x.Usuario, p => { p.Column("Usuario"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(15); p.Type(NHibernate.NHibernateUtil.String); });
            Property(x => x.Senha, p => { p.Column("Senha"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(15); p.Type(NHibernate.NHibernateUtil.String); });
            Property(x => x.MacAddress, p => { p.Column("MacAddress"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(40); p.Type(NHibernate.NHibernateUtil.String); });
            Property(x => x.Descricao, p => { p.Column("Descricao"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(150); p.Type(NHibernate.NHibernateUtil.String); });
            Property(x => x.Marca, p => { p.Column("Marca"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(50); p.Type(NHibernate.NHibernateUtil.String); });
            Property(x => x.Mascara, p => { p.Column("Mascara"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(50); p.Type(NHibernate.NHibernateUtil.String); });
            // Gatway must match both the DTO property and the column name exactly as spelled.
            Property(x => x.Gatway, p => { p.Column("Gatway"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(50); p.Type(NHibernate.NHibernateUtil.String); });
            Property(x => x.DNSPrimario, p => { p.Column("DNSPrimario"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(50); p.Type(NHibernate.NHibernateUtil.String); });
            Property(x => x.DNSSecundario, p => { p.Column("DNSSecundario"); p.Column(c => c.Default("")); p.NotNullable(true); p.Length(50); p.Type(NHibernate.NHibernateUtil.String); });
            Table("PRO_FiltroDeLinha");
            // With lazy loading off, NHibernate returns real instances instead of proxies, so DTO
            // members need not be virtual.
            Lazy(false);
        }
    }
}
