/*
 * Maps the access-record DTO to the ADM_RegistroAcessoWebAPI table through NHibernate mapping by
 * code, with a database-generated key and three 50-character columns.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class ADM_RegistroAcessoWebAPIMap : ClassMapping<ADM_RegistroAcessoWebAPIDTO>
    {
		public ADM_RegistroAcessoWebAPIMap()
        {
			this.Id(key => key.Codigo, key =>
            {
                // Native lets the database dialect choose identity, sequence or hi-lo.
                key.Generator(Generators.Native);
            });

			this.Property(p => p.Controller, p =>
            {
                p.Length(50);
            });

			this.Property(p => p.EndPoint, p =>
            {
                p.Length(50);
            });

			this.Property(p => p.Rota, p =>
            {
                p.Length(50);
            });

			this.Table("ADM_RegistroAcessoWebAPI");
			// Disables proxies, so the entity loads directly.
			this.Lazy(false);
        }
    }
}
