/*
 * Maps the alarm-central entity PRO_CentralDeAlarmeDTO to the table PRO_CentralDeAlarme using
 * NHibernate mapping-by-code, in the same pattern as the antenna mapping. It sets up a
 * database-generated key, typed columns with lengths, NOT NULL constraints and defaults, then the
 * table name and eager loading. Unlike the antenna mapping, each property names its column
 * explicitly, and three connection flags are stored as Y/N characters.
 */
namespace Rennerio.DataAccess.V2.Maps
{
    #region

    using global::Rennerio.Classes;
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;

    #endregion

    public class PRO_CentralDeAlarmeMap : ClassMapping<PRO_CentralDeAlarmeDTO>
    {
        public PRO_CentralDeAlarmeMap()
        {
            // Chave Primaria

            this.Id(
                x => x.Codigo,
                p =>
                    {
                        p.Column("Codigo");
                        p.Type(NHibernate.NHibernateUtil.Int32);
                        p.Generator(Generators.Native);
                    });

            #region Propriedade

            this.Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                p.Column(c => c.Default(0.ToString()));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });

            this.Property(x => x.Descricao, p =>
            {
                p.Column("Descricao");
                p.Length(200);
                p.Type(NHibernate.NHibernateUtil.String);

            });

            this.Property(x => x.Marca, p =>
            {
                p.Column("Marca");
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);

            });

            this.Property(x => x.Modelo, p =>
            {
                p.Column("Modelo");
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);

            });

            this.Property(x => x.IP, p =>
            {
                p.Column("IP");
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);

            }); 

            this.Property(x => x.Porta, p =>
            {
                p.Column("Porta");                
                // Porta is an integer here, with no length and no NOT NULL constraint.
                p.Type(NHibernate.NHibernateUtil.Int32);

            });

            this.Property(x => x.Ethernet, p =>
            {
                p.Column("Ethernet");
                // YesNo stores a boolean as the character 'Y' or 'N', so the quoted 'N' default
                // reads back as false.
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.YesNo);
            });

            this.Property(x => x.GPRS, p =>
            {
                p.Column("GPRS");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.YesNo);
            });

            this.Property(x => x.Linha, p =>
            {
                p.Column("Linha");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.YesNo);
            });

            #endregion

            // Table overrides the table name that mapping-by-code would otherwise take from the
            // entity class name.
            this.Table("PRO_CentralDeAlarme");
            // Eager loading works as in the antenna mapping: no proxy subclass is generated for
            // this entity.
            this.Lazy(false);
        }
    }
}
