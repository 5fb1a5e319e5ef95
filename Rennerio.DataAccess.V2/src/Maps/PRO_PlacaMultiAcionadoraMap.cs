/*
 * Maps the multi-actuation board DTO to the PRO_PlacaMultiAcionamento table with NHibernate
 * mapping by code. The key CodigoPlaca is generated by the database through the dialect's native
 * strategy. CodigoCliente and QuantidadeRele are required integers whose generated schema defaults
 * to 0. The connection fields Host, Porta, Usuario and Senha are stored as plain columns with
 * fixed length limits. Lazy(false) makes sessions return the real object rather than a proxy.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    /// <summary>
    /// Placa de multiacionemento
    /// </summary>
    public class PRO_PlacaMultiAcionadoraMap : ClassMapping<PRO_PlacaMultiAcionamentoDTO>
    {
        /// <summary>
        /// Construtor do mapeamento para PRO_PlacaMultiAcionamento
        /// </summary>
        public PRO_PlacaMultiAcionadoraMap()
        {
            Id(x => x.CodigoPlaca,p =>
            {
                p.Column("CodigoPlaca");
                p.Type(NHibernateUtil.Int32);
                p.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // Adds a default of 0 to the column named just above, used when the schema is
                // generated from this mapping.
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.Descricao, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(250);
            });

            Property(x => x.Host, p =>
           {
               p.Type(NHibernateUtil.String);
               p.Length(50);
           });

            Property(x => x.Porta, p =>
                {
                    p.Type(NHibernateUtil.Int32);
                });

            Property(x => x.Usuario, p =>
                {
                    p.Type(NHibernateUtil.String);
                    p.Length(20);
                });

            Property(x => x.Senha, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });

            Property(x => x.QuantidadeRele, p =>
                {
                    // No column name is given, so the column takes the property name
                    // QuantidadeRele.
                    p.Column(c => { c.Default("0"); });
                    p.NotNullable(true);
                    p.Type(NHibernateUtil.Int32);
                });

            Table("PRO_PlacaMultiAcionamento");
            Lazy(false);
        }
    }
}
