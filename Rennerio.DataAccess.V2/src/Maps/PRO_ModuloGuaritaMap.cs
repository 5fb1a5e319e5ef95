/*
 * Maps PRO_ModuloGuaritaDTO to the PRO_ModuloGuarita table with NHibernate's mapping-by-code,
 * giving each property its column type, length, nullability and default. NHibernate reads the
 * calls in this constructor when the mapping is added to its configuration, so the rules only take
 * effect at that point. Lengths and defaults shape generated schema and parameter sizes; they do
 * not change values already held in memory. Columns without an explicit name take the property's
 * name.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;


namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_ModuloGuaritaMap : ClassMapping<PRO_ModuloGuaritaDTO>
    {
        public PRO_ModuloGuaritaMap()
        {
            // The Codigo property is stored in column CodigoModuloGuarita, and the Native
            // generator lets the database dialect choose how keys are produced, so new rows get
            // their key from the database on insert.
            Id(x => x.Codigo, map =>
            {
                map.Column("CodigoModuloGuarita");
                map.Type(NHibernate.NHibernateUtil.Int32);
                map.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // This second Column call configures the same CodigoCliente column rather than
                // adding another one, so a schema generated from this mapping gives it a database
                // default of 0.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });

            Property(x => x.Descricao, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.HostIP, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            // Ports are kept as strings capped at five characters, enough for any port up to
            // 65535; nothing here checks that the text is a number.
            Property(x => x.PortaTCPUm, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.PortaTCPDois, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.ContactIDPanico, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.Leitor1, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Leitor2, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Leitor3, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Leitor4, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Leitor5, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Leitor6, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Leitor7, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Leitor8, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Senha, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(x => x.PortaTCPClient, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.MacAddress, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(x => x.UltimoRecebimento, p =>
            {
                p.Type(NHibernate.NHibernateUtil.DateTime);
                // getdate() is passed through as raw SQL for the column default, which ties a
                // generated schema to SQL Server; NotNullable means the column cannot hold null.
                p.Column(c => c.Default("getdate()"));
                p.NotNullable(true);
            });

            Table("PRO_ModuloGuarita");

            // Turning off lazy loading makes NHibernate return real instances instead of proxies,
            // so a loaded object is fully populated and can be read after its session closes.
            this.Lazy(false);
        }
    }
}
