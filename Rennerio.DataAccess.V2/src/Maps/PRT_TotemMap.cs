/*
 * Maps the totem DTO onto the PRT_Totem table for NHibernate. It uses an Int32 key from the
 * database's native generator, two required client and phone codes, and optional user, password
 * and token columns.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode.Conformist;
using System;
using System.Web;


namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_TotemMap : ClassMapping<PRT_TotemDTO>
    {
        public PRT_TotemMap()
        {
            Id(key => key.Codigo, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);

                key.Type(NHibernateUtil.Int32);
            });

            Property(p => p.CodigoCliente, p => p.NotNullable(true));
            Property(p => p.CodigoTelefone, p => p.NotNullable(true));

            Property(p => p.Usuario);

            Property(p => p.Senha);

            Property(p => p.Token);

            //TABELA
            Table("PRT_Totem");

            // Rows are loaded eagerly as real objects instead of lazy proxies.
            Lazy(false);
        }
    }
}
