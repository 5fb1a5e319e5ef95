/*
 * Maps the email dashboard DTO to the ADM_EmailDashboard table through NHibernate mapping by code.
 * The constructor declares the key, five columns and the table options, and NHibernate reads them
 * when the mapping is added to its configuration.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Rennerio.Classes;
using NHibernate;


namespace Rennerio.DataAccess.V2.Maps
{

    public class ADM_EmailDashboardMap : ClassMapping<ADM_EmailDashboardDTO>
    {

        public ADM_EmailDashboardMap()
        {


            Id(x => x.Codigo, p =>
            {
                p.Column("Codigo");
                p.Type(NHibernateUtil.Int32);
                // Native lets the database dialect pick identity or sequence, so the database
                // fills in Codigo on insert.
                p.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);

            });

            Property(x => x.NomeCliente, p =>
            {
                p.Length(500);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.Relatorios, p =>
            {
                p.Length(3500);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.DiaHoraEscolhida, p =>
            {
                p.Type(NHibernateUtil.DateTime);
                p.NotNullable(true);
                // The quoted date is a SQL literal used only by generated schema, since NHibernate
                // inserts still write the property's value.
                p.Column(c => c.Default("'2000-01-01'"));
            });

            Property(x => x.UltimoEnvio, p =>
            {
                p.Type(NHibernateUtil.DateTime);
                p.NotNullable(true);
                p.Column(c => c.Default("'2000-01-01'"));
            });



            Table("ADM_EmailDashboard");
            // Loads return real instances, not lazy proxies.
            Lazy(false);
        }
    }
}
