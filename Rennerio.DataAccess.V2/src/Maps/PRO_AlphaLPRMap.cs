/*
 * Maps PRO_AlphaLPRDTO onto table PRO_AlphaLPR using NHibernate's by-code conventions. The mapping
 * is picked up when it is registered with a ModelMapper. Properties without an explicit Column
 * call take a column named after the property.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_AlphaLPRMap : ClassMapping<PRO_AlphaLPRDTO>
    {
        public PRO_AlphaLPRMap()
        {
            Id(x => x.Codigo, p =>
            {
                p.Column("Codigo");
                p.Type(NHibernateUtil.Int32);
                // Native lets the database dialect choose identity, sequence or hi-lo, so Codigo
                // is assigned on insert and is left unset on new objects.
                p.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.Descricao, p =>
            {
                p.Length(250);
            });

            Property(x => x.CodigoAcionador, p =>
            {
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.Host, p =>
            {
                p.Length(150);
            });

            Property(x => x.Porta, p =>
            {
                p.Length(5);
            });

            Property(x => x.Serial, p =>
            {
                p.Length(50);
            });

            Property(x => x.Direcao, p =>
            {
                p.Length(50);
            });

            this.Table("PRO_AlphaLPR");
            // With Lazy(false), loads return fully populated DTOs instead of proxies, so the DTO
            // class does not need virtual members.
            this.Lazy(false);
        }
    }
}
