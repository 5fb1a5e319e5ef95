/*
 * Maps the device block log DTO to the ADM_LogBloqueioDipositivo table, and the class is visible
 * only inside its assembly. The constructor declares the key, three not-null code columns with
 * schema default 0, a reason text and two not-null flags.
 */
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Rennerio.Classes;

namespace Rennerio.DataAccess.V2.Maps
{
    internal class ADM_LogBloqueioDispositivoMap : ClassMapping<ADM_LogBloqueioDipositivoDTO>
    {
        public ADM_LogBloqueioDispositivoMap()
        {

            Id(x => x.Codigo, map =>
            {
                // The property stays Codigo while the SQL column is CodigoBloqueioDispositivo, so
                // LINQ and HQL queries use Codigo.
                map.Column("CodigoBloqueioDispositivo");
                map.Type(NHibernateUtil.Int32);
                map.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // This second Column call configures the same column named above, adding the
                // default without renaming it.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);

            });

            Property(x => x.CodigoDispositivo, p =>
            {
                // With no Type given, NHibernate infers the column type from the property's CLR
                // type.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
            });


            Property(x => x.CodigoUnidade, p =>
            {
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
            });

            Property(x => x.Motivo, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });

            Property(p => p.Bloqueio, p =>
            {
                p.Type(NHibernateUtil.Boolean);
                // Unlike the code columns, the flags get no schema default, so generated tables
                // need a value on every insert.
                p.NotNullable(true);
                
            });

            Property(p => p.Visualizado, p =>
            {
                p.Type(NHibernateUtil.Boolean);
                p.NotNullable(true);
                
            });



            Table("ADM_LogBloqueioDipositivo");
            Lazy(false);
        }
    }
}
