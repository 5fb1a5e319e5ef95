/*
 * Maps the fire-panel DTO onto the PRO_CentralDeIncendio table using NHibernate's mapping-by-code
 * API. The constructor registers the key, each column with its type, length, nullability and
 * default, and then the table name.
 */
using System;
using System.Web;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using NHibernate;
using Rennerio.Classes;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_CentralDeIncendioMap : ClassMapping<PRO_CentralDeIncendioDTO>
    {

        public PRO_CentralDeIncendioMap()
        {

            // The database fills Codigo on insert, with the native generator choosing identity or
            // sequence by dialect, so a new object has no usable key until it is saved.
            this.Id(x => x.Codigo, p =>
            {
                p.Column("Codigo");
                p.Type(NHibernateUtil.Int32);
                p.Generator(Generators.Native);
            });


            this.Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // Column defaults only shape the DDL from schema export. NHibernate still writes
                // the property value on insert, so an unset int goes in as the CLR 0.
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });


            this.Property(x => x.Serial, p =>
            {
                p.Column("Serial");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.MacAddress, p =>
            {
                p.Column("MacAddress");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.Modelo, p =>
            {
                p.Column("Modelo");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.Marca, p =>
            {
                p.Column("Marca");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.UltimoAlarme, p =>
            {
                p.Column("UltimoAlarme");
                p.Type(NHibernateUtil.DateTime);
                p.NotNullable(true);
                // The default text is copied as written into the DEFAULT clause, which is why the
                // date carries its own quotes.
                p.Column(c => { c.Default("'2000-01-01'"); });
            });

            this.Property(x => x.Descricao, p =>
            {
                p.Column("Descricao");
                p.Length(150);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.QtdZonas, p =>
            {
                p.Column("QtdZonas");
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            this.Table("PRO_CentralDeIncendio");
            // Turning laziness off makes Load return a real instance rather than a proxy.
            Lazy(false);
        }
    }
}
