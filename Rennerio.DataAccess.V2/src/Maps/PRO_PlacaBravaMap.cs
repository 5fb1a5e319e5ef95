using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    /// <summary>
    /// Maps PRO_PlacaBravaDTO to the PRO_PlacaBrava table; properties without an explicit column
    /// name use the property name as the column.
    /// </summary>
    public class PRO_PlacaBravaMap : ClassMapping<PRO_PlacaBravaDTO>
    {
        public PRO_PlacaBravaMap()
        {

            this.Id(x => x.Codigo, map =>
            {
                map.Column("Codigo");
                map.Type(NHibernateUtil.Int32);
                // The Native generator lets NHibernate pick identity, sequence or hilo from the
                // database dialect, so Codigo is assigned on insert.
                map.Generator(Generators.Native);
            });
            // The default "0" applies only in schema generated by NHibernate.
            this.Property(x => x.CodigoCliente, p => { p.Column("CodigoCliente"); p.Column(c => c.Default("0")); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
            this.Property(x => x.Descricao, p => { p.Type(NHibernateUtil.String); p.Length(250); });
            this.Property(x => x.HostIP, p => { p.Type(NHibernateUtil.String); p.Length(200); });
            // Ports are stored as strings of at most 10 characters, not as integers.
            this.Property(x => x.PortaAPI, p => { p.Type(NHibernateUtil.String); p.Length(10); });
            this.Property(x => x.PortaHttp, p => { p.Type(NHibernateUtil.String); p.Length(10); });
            this.Property(x => x.DeviceID, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            this.Property(x => x.Usuario, p => { p.Type(NHibernateUtil.String); p.Length(100); });
            this.Property(x => x.Senha, p => { p.Type(NHibernateUtil.String); p.Length(100); });

            this.Table("PRO_PlacaBrava");
            // With lazy loading off, NHibernate loads the entity directly instead of through a
            // proxy.
            this.Lazy(false);
        }

    }
}
