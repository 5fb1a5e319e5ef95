/*
 * Maps the profile DTO to the PRO_Int_Perfil table through NHibernate mapping by code: a
 * database-generated integer key, a required client code with a schema default of zero, and two
 * text columns capped at 50 characters, loaded eagerly.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_Int_PerfilMap : ClassMapping<PRO_Int_PerfilDTO>
    {
        public PRO_Int_PerfilMap()
        {
            Id(x => x.Codigo,p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // The second Column call configures the same column again, adding a default of 0
                // that applies when NHibernate generates the schema.
                p.Column(c => { c.Default("0"); });
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.Descricao, p =>
                {
                    p.Type(NHibernateUtil.String);
                    p.Length(50);
                });

            Property(x => x.Dispositivos, p =>
           {
               p.Type(NHibernateUtil.String);
               p.Length(50);
           });

            Table("PRO_Int_Perfil");
            Lazy(false);
        }
    }
}
