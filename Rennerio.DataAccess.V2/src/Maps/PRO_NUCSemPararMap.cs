/*
 * Maps PRO_NUCSemPararDTO to the PRO_NUCSemParar table with NHibernate's mapping-by-code, setting
 * each column's type, length and nullability. Only the key column and the two integer codes are
 * named explicitly; the rest take their property names.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;


namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_NUCSemPararMap : ClassMapping<PRO_NUCSemPararDTO>
    {
        public PRO_NUCSemPararMap()
        {
            // Here the key column keeps the plain name Codigo, and Native generation leaves key
            // creation to the database.
            Id(x => x.Codigo, map =>
            {
                map.Column("Codigo");
                map.Type(NHibernate.NHibernateUtil.Int32);
                map.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });

            // CodClienteSemParar follows the same pattern as CodigoCliente: the second Column call
            // adds a default of 0 to the same column, and the column cannot be null.
            Property(x => x.CodClienteSemParar, p =>
            {
                p.Column("CodClienteSemParar");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });

            Property(x => x.Descricao, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Host, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(200);
            });

            Property(x => x.Porta, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(10);
            });

            Property(x => x.Usuario, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(100);
            });

            Property(x => x.Senha, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(100);
            });

            Table("PRO_NUCSemParar");

            // As in PRO_ModuloGuaritaMap, lazy loading is off, so no proxies are created for this
            // entity.
            this.Lazy(false);
        }
    }
}
