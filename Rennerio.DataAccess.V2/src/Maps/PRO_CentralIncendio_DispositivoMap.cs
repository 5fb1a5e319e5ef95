/*
 * Maps the device DTO of a fire panel onto the PRO_CentralIncendio_Dispositivo table, with the
 * same key, default and laziness pattern as the panel mapping. The links to the panel, the client
 * and the device are held as plain integer columns (CodigoCentral, CodigoCliente,
 * CodigoDispositivo) rather than NHibernate associations. Callers therefore query devices by those
 * numbers and load any panel in a separate step.
 */
using System;
using System.Web;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using NHibernate;
using Rennerio.Classes;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_CentralIncendio_DispositivoMap : ClassMapping<PRO_CentralIncendio_DispositivoDTO>
    {

        public PRO_CentralIncendio_DispositivoMap()
        {

            this.Id(x => x.Codigo, p =>
            {
                p.Column("Codigo");
                p.Type(NHibernateUtil.Int32);
                // The database assigns Codigo on insert, so a device's identity is known only
                // after it is saved.
                p.Generator(Generators.Native);
            });


            this.Property(x => x.CodigoDispositivo, p =>
            {
                p.Column("CodigoDispositivo");
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            this.Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            // As a plain Int32 property, this value is neither checked against the panel table nor
            // followed by NHibernate. Its default of 0 appears only in the generated DDL.
            this.Property(x => x.CodigoCentral, p =>
            {
                p.Column("CodigoCentral");
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            this.Property(x => x.Descricao, p =>
            {
                p.Column("Descricao");
                p.Length(150);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.Marca, p =>
            {
                p.Column("Marca");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.TipoDispositivo, p =>
            {
                p.Column("TipoDispositivo");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.SubTipoDispositivo, p =>
            {
                p.Column("SubTipoDispositivo");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.Modo, p =>
            {
                p.Column("Modo");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(x => x.Zona, p =>
            {
                p.Column("Zona");
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            this.Property(x => x.Supervisao, p =>
            {
                p.Column("Supervisao");
                // Boolean properties get a DEFAULT of 0 in the DDL, which the database reads as
                // false. NHibernate still writes the CLR value on every insert, so the default
                // matters only for rows written outside NHibernate.
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Boolean);
            });

            this.Property(x => x.Ativo, p =>
            {
                p.Column("Ativo");
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Boolean);
            });

            this.Table("PRO_CentralIncendio_Dispositivo");
            // With laziness off, Load returns a fully built instance rather than a proxy, so the
            // entity can still be read after its session closes.
            Lazy(false);

        }
    }
}
