/*
 * Maps PRO_MirDTO onto the PRO_Mir table for NHibernate, with a natively generated integer key in
 * column Codigo and every other column declared NOT NULL. The length-limited columns take their
 * NHibernate type from the DTO's property types.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_MirMap : ClassMapping<PRO_MirDTO>
    {
        public PRO_MirMap()
        {
            this.Id(x => x.Codigo, map =>
            {
                map.Column("Codigo");
                map.Type(NHibernate.NHibernateUtil.Int32);
                map.Generator(Generators.Native);
            });

            this.Property(x => x.CodigoCliente, p =>
            {
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });
            this.Property(x => x.HostOrIP, p =>
            {                
                p.NotNullable(true);
                p.Length(200);
            });
            // Porta is the only column here given a default (0, used in generated schema), so
            // inserts must supply every other column.
            this.Property(x => x.Porta, p =>
            {
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });
            this.Property(x => x.Usuario, p =>
            {
                p.NotNullable(true);
                p.Length(15);
            });
            this.Property(x => x.Senha, p =>
            {
                p.NotNullable(true);
                p.Length(15);
            });
            this.Property(x => x.Descricao, p =>
            {
                p.NotNullable(true);
                p.Length(150);
            });
            this.Property(x => x.Identificacao, p =>
            {
                p.NotNullable(true);
                p.Length(50);
            });

            // Lazy(false) means loading a PRO_Mir row yields the real object, not a proxy.
            this.Table("PRO_Mir");
            this.Lazy(false);
        }
    }
}
