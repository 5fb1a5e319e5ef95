/*
 * Maps Intelbras facial device records, including host, port and login details, to table
 * PRO_Intelbras_Facial for NHibernate; columns without an explicit name take the property name.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_IntelbrasFacialMap : ClassMapping<PRO_Intelbras_FacialDTO>
    {
        public PRO_IntelbrasFacialMap()
        {
            // With no Column call, the key column is named Codigo, and the database generates its
            // value natively.
            Id(x => x.Codigo, map => { map.Type(NHibernateUtil.Int32); map.Generator(Generators.Native); });
            Property(x => x.CodigoCliente, p => { p.Column("CodigoCliente"); p.Column(c => c.Default("0")); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
            Property(x => x.Descricao, p => { p.Type(NHibernateUtil.String); p.Length(255); });
            Property(x => x.Host, p => { p.Type(NHibernateUtil.String); p.Length(255); });
            // Porta is stored as text of up to 5 characters, which fits any TCP port number up to
            // 65535.
            Property(x => x.Porta, p => { p.Type(NHibernateUtil.String); p.Length(5); });
            Property(x => x.Usuario, p => { p.Type(NHibernateUtil.String); p.Length(100); });
            Property(x => x.Senha, p => { p.Type(NHibernateUtil.String); p.Length(100); });
            Property(x => x.UltimoAcesso, p => { p.Type(NHibernateUtil.DateTime); p.Column(c => c.Default("getdate()")); p.NotNullable(true); p.Column(c => c.Default("'2000-01-01'")); });
            Table("PRO_Intelbras_Facial");

            // Lazy(false) disables proxies, so loaded instances come back fully populated.
            Lazy(false);
        }
    }
}
