/*
 * Maps PRO_PABXDTO to the PRO_PABX table with NHibernate's mapping-by-code API. The mapping has an
 * Int32 key generated by the database, a non-null client code with a column default, and string
 * columns with fixed maximum lengths. The constructor body holds the whole mapping and takes
 * effect when the class is added to a model mapper.
 */
using System;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Rennerio.Classes;
using NHibernate;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_PABXMap : ClassMapping<PRO_PABXDTO>
    {
        public PRO_PABXMap()
        {
            Id(x => x.Codigo, map =>
            {
                map.Type(NHibernateUtil.Int32);
                // Native lets the dialect pick identity, sequence or hi/lo, so a new row's Codigo
                // is known only once NHibernate has inserted it.
                map.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // The default of 0 appears only in generated schema; NHibernate still writes the
                // property's value on every insert.
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.Host, p => { p.Type(NHibernateUtil.String); p.Length(100); });

            Property(x => x.Senha, p => { p.Type(NHibernateUtil.String); p.Length(50); });

            Property(x => x.Modelo, p => { p.Type(NHibernateUtil.String); p.Length(100); });

            Property(x => x.Ramal1, p => { p.Type(NHibernateUtil.String); p.Length(50); });

            Property(x => x.Ramal2, p => { p.Type(NHibernateUtil.String); p.Length(50); });

            Property(x => x.Porta, p => { p.Type(NHibernateUtil.String); p.Length(5); });

            Property(x => x.Descricao, p => { p.Type(NHibernateUtil.String); p.Length(150); });

            Table("PRO_PABX");
            // With lazy loading off, NHibernate returns real objects instead of proxies, so
            // members need not be virtual.
            Lazy(false);
        }
    }
}
