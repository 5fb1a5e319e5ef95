/*
 * Maps the UHF antenna entity PRO_AntenaUHFDTO to the table PRO_AntenaUHF using NHibernate's
 * mapping-by-code. The constructor registers the key, then each column's type, length, nullability
 * and database default, and finally the table name and eager loading. Like any ClassMapping, it
 * takes effect only once a ModelMapper compiles it into the NHibernate configuration. Its lengths
 * and defaults shape the DDL when that configuration generates the schema.
 */
namespace Rennerio.DataAccess.V2.Maps
{
    #region

    using global::Rennerio.Classes;
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using System;


    #endregion

    public class PRO_AntenaUHFMap : ClassMapping<PRO_AntenaUHFDTO>
    {
        public PRO_AntenaUHFMap()
        {
            // Chave Primaria

            this.Id(
                x => x.Codigo,
                p =>
                    {
                        p.Column("Codigo");
                        p.Type(NHibernate.NHibernateUtil.Int32);
                        // Native lets the dialect choose identity or sequence generation, so
                        // Codigo is left unset on new objects and the database fills it in at
                        // insert.
                        p.Generator(Generators.Native);
                    });




            this.Property(x => x.CodigoCliente, p =>
                {
                    // The default 0 goes into the generated column DDL. NHibernate's own inserts
                    // still send the property's value, so the default covers only rows inserted by
                    // other means.
                    p.Column(c => c.Default(0.ToString()));

                    p.NotNullable(true);
                    p.Type(NHibernate.NHibernateUtil.Int32);

                });

            this.Property(x => x.CodigoNUC, p =>
            {
                p.Column(c => c.Default(0.ToString()));

                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);

            });

            this.Property(x => x.CodClienteSemParar, p =>
            {
                p.Column(c => c.Default(0.ToString()));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });

            this.Property(x => x.Descricao, p =>
                {
                    // There is no NotNullable here, so Descricao and the string columns after it
                    // stay nullable, with the length setting the size of the generated column.
                    p.Length(250);
                    p.Type(NHibernate.NHibernateUtil.String);

                });

            this.Property(x => x.Host, p =>
                {
                    p.Length(200);
                    p.Type(NHibernate.NHibernateUtil.String);

                });


            this.Property(x => x.Porta, p =>
                {
                    // Porta is stored as a string of at most 10 characters here, unlike the
                    // integer Porta in the alarm-central mapping.
                    p.Length(10);
                    p.Type(NHibernate.NHibernateUtil.String);

                });


            this.Property(x => x.Usuario, p =>
                {
                    p.Length(50);
                    p.Type(NHibernate.NHibernateUtil.String);

                });

            this.Property(x => x.Senha, p =>
                {
                    p.Length(50);
                    p.Type(NHibernate.NHibernateUtil.String);

                });

            this.Property(x => x.Modelo, p =>
            {
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);

            });

            this.Property(x => x.Marca, p =>
            {
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);

            });

            this.Property(x => x.Serial, p =>
            {
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);

            });                  

            this.Property(x => x.DeviceIDControlID, p =>
            {
                p.Length(50);
                p.Type(NHibernate.NHibernateUtil.String);

            });
                        
            this.Property(x => x.DataUltimoRecebimento, p =>
            {
                p.Type(NHibernate.NHibernateUtil.DateTime);
                p.NotNullable(true);
                // The quoted date literal becomes the DDL default, so rows inserted outside
                // NHibernate without a value still satisfy the NOT NULL constraint.
                p.Column(c => c.Default("'2000-01-01'"));

            }); 

         




            this.Property(x => x.CodigoAcionador, p =>
            {
                p.Column(c => c.Default(0.ToString()));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });

            this.Property(x => x.NumPista, p =>
            {
                p.Column(c => c.Default(0.ToString()));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });


            this.Table("PRO_AntenaUHF");
            // Lazy(false) turns off proxies for this class, so Load returns a fully fetched object
            // instead of a placeholder.
            this.Lazy(false);
        }
    }
}
