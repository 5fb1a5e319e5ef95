/*
 * Maps SYS_LogErroDTO onto the SYS_LogErro table, naming each column after its property through
 * nameof so that renaming a property also renames its column in the mapping, and giving every
 * string column an explicit type and length.
 */
namespace Rennerio.DataAccess.V2.Maps
{
    using Rennerio.Classes;
    using NHibernate;
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using System;

    public class SYS_LogErroMap : ClassMapping<SYS_LogErroDTO>
    {
        public SYS_LogErroMap()
        {
            // The Int32 key comes from the database through the Native generator rather than from
            // the caller.
            base.Id<int>(x => x.Codigo, p =>
            {
                p.Column(nameof(SYS_LogErroDTO.Codigo));
                p.Type(NHibernateUtil.Int32);
                p.Generator(Generators.Native);
            });

            base.Property(x => x.Modulo, p =>
            {
                p.Column(nameof(SYS_LogErroDTO.Modulo));
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            base.Property(x => x.Tela, p =>
            {
                p.Column(nameof(SYS_LogErroDTO.Tela));
                p.Length(200);
                p.Type(NHibernateUtil.String);
            });

            base.Property(x => x.Erro, p =>
            {
                p.Column(nameof(SYS_LogErroDTO.Erro));
                // Erro, Exception and Detalhes are each capped at 500 characters, while Tela
                // allows 200 and Modulo 50.
                p.Length(500);
                p.Type(NHibernateUtil.String);
            });

            base.Property(x => x.Exception, p =>
            {
                p.Column(nameof(SYS_LogErroDTO.Exception));
                p.Length(500);
                p.Type(NHibernateUtil.String);
            });

            base.Property(x => x.Detalhes, p =>
            {
                p.Column(nameof(SYS_LogErroDTO.Detalhes));
                p.Length(500);
                p.Type(NHibernateUtil.String);
            });

            base.Table("SYS_LogErro");
            // Lazy(false) turns off proxies for this class, so a loaded row is always the real
            // entity and not a proxy that is filled in on first access.
            base.Lazy(false);
        }
    }
}
