/*
 * Maps Intelbras LPR device records to table PRO_IntelbrasLPR for NHibernate, holding serial,
 * direction, connection details and the time of the last event; unnamed columns take property
 * names, and the key is generated natively.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_IntelbrasLPRMap : ClassMapping<PRO_IntelbrasLPRDTO>
    {
        public PRO_IntelbrasLPRMap()
        {
            Id(x => x.Codigo, map => { map.Type(NHibernateUtil.Int32); map.Generator(Generators.Native); });
            // CodigoCliente is required, and in the generated schema it defaults to 0, as in the
            // other device maps.
            Property(x => x.CodigoCliente, p => { p.Column("CodigoCliente"); p.Column(c => c.Default("0")); p.NotNullable(true); p.Type(NHibernateUtil.Int32); });
            Property(x => x.Descricao, p => { p.Type(NHibernateUtil.String); p.Length(250); });
            Property(x => x.Serial, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            Property(x => x.Direcao, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            Property(x => x.Usuario, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            Property(x => x.Senha, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            Property(x => x.Host, p => { p.Type(NHibernateUtil.String); p.Length(150); });
            // Porta allows up to 10 characters here, compared with 5 in the facial map.
            Property(x => x.Porta, p => { p.Type(NHibernateUtil.String); p.Length(10); });
            Property(x => x.Modelo, p => { p.Type(NHibernateUtil.String); p.Length(50); });
            // NotNullable means DataHoraUltimoEvento must hold a value before saving, because
            // NHibernate writes it on each insert instead of relying on the column default.
            Property(x => x.DataHoraUltimoEvento, p => { p.Type(NHibernateUtil.DateTime); p.Column(c => c.Default("getdate()")); p.NotNullable(true); p.Column(c => c.Default("'2000-01-01'")); });
            Table("PRO_IntelbrasLPR");

            Lazy(false);
        }
    }
}
