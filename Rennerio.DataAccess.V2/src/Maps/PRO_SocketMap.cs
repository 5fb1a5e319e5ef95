/*
 * Maps PRO_SocketDTO to the PRO_Socket table with an integer key in CodigoSocket that the database
 * generates, plus four string columns of up to 50 characters, each named after its property.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_SocketMap : ClassMapping<PRO_SocketDTO>
    {
        public PRO_SocketMap()
        {
            Id(x => x.Codigo, map =>
            {
                map.Column("CodigoSocket");
                map.Type(NHibernateUtil.Int32);
                map.Generator(Generators.Native);
            });
            Property(x => x.Descricao, map =>
            {
                map.Type(NHibernateUtil.String);
                map.Length(50);
            });
            Property(x => x.HostIP, map =>
            {
                map.Type(NHibernateUtil.String);
                map.Length(50);
            });
            // Porta is stored as text of up to 50 characters, not as a number.
            Property(x => x.Porta, map =>
            {
                map.Type(NHibernateUtil.String);
                map.Length(50);
            });
            Property(x => x.Linguagem, map =>
            {
                map.Type(NHibernateUtil.String);
                map.Length(50);
            });

            Table("PRO_Socket");
            // Lazy(false) disables proxies, so loads and references return fully populated
            // instances.
            Lazy(false);
        }
    }
}
