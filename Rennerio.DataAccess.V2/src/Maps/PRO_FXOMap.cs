/*
 * Maps the PRO_FXODTO class to the PRO_FXO table for NHibernate's mapping-by-code. The constructor
 * declares a database-generated integer key and a required client code with a schema default of 0.
 * The remaining fields are string columns, each given an explicit column name and a maximum
 * length. These lengths and defaults shape the generated schema and any parameter sizing, so
 * changing a length here does not alter an existing table. Proxying is turned off for the entity.
 */
using System;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Rennerio.Classes;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_FXOMap  : ClassMapping<PRO_FXODTO>
    {
        public PRO_FXOMap()
        {

            Id(x => x.Codigo,
              p =>
              {
                  p.Column("Codigo");
                  p.Type(NHibernate.NHibernateUtil.Int32);
                  // Codigo comes from the dialect's native generator, so it is only known after
                  // the insert reaches the database.
                  p.Generator(Generators.Native);
              });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // This call adds a default of 0 to the CodigoCliente column named on the previous
                // line; it does not rename the column.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });

            Property(x => x.Host, p =>
            {
                p.Column("Host");
                // Host is free text of up to 200 characters, so an address or hostname fits.
                p.Length(200);
                p.Type(NHibernate.NHibernateUtil.String);
            });

            Property(x => x.Senha, p =>
            {
                p.Column("Senha");
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);
            });

            Property(x => x.Modelo, p =>
            {
                p.Column("Modelo");
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);
            });

            Property(x => x.Marca, p =>
            {
                p.Column("Marca");
                p.Length(100);
                p.Type(NHibernate.NHibernateUtil.String);
            });


            // Ramal1 through Ramal4 are four separate 10-character string columns; adding a fifth
            // needs both a DTO property and a mapping here.
            Property(x => x.Ramal1, p =>
            {
                p.Column("Ramal1");
                p.Length(10);
                p.Type(NHibernate.NHibernateUtil.String);
            });

            Property(x => x.Ramal2, p =>
            {
                p.Column("Ramal2");
                p.Length(10);
                p.Type(NHibernate.NHibernateUtil.String);
            });

            Property(x => x.Ramal3, p =>
            {
                p.Column("Ramal3");
                p.Length(10);
                p.Type(NHibernate.NHibernateUtil.String);
            });

            Property(x => x.Ramal4, p =>
            {
                p.Column("Ramal4");
                p.Length(10);
                p.Type(NHibernate.NHibernateUtil.String);
            });

            Property(x => x.Porta, p =>
            {
                p.Column("Porta");
                // Porta is text, not a number, and 5 characters is enough for any TCP port up to
                // "65535".
                p.Length(5);
                p.Type(NHibernate.NHibernateUtil.String);
            });


            Property(x => x.Descricao, p =>
            {
                p.Column("Descricao");
                p.Length(200);
                p.Type(NHibernate.NHibernateUtil.String);
            });

            Table("PRO_FXO");
            // Lazy(false) makes loads return the real object instead of a proxy.
            Lazy(false);

        }
    }
}
