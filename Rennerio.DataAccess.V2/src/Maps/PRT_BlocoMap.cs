/*
 * Maps the block DTO to the PRT_Bloco table with NHibernate mapping by code, letting the DTO's
 * property types choose the column types. Every column is required and the key is a database
 * identity. Without Lazy(false) the class keeps NHibernate's default lazy loading, so loads may
 * return proxies.
 */
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

using Rennerio.Classes;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_BlocoMap : ClassMapping<PRT_BlocoDTO>
    {
        /// <summary>
        /// Mapeamento Blocos <see cref="PRT_BlocoDTO"/>
        /// </summary>
        public PRT_BlocoMap()
        {
            Id(key => key.Codigo, key =>
            {
                key.Column("Codigo");
                key.Generator(Generators.Identity);
            });

            Property(p => p.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                p.NotNullable(true);
            });

            Property(p => p.Bloco, p =>
            {
                p.Length(255);
                p.NotNullable(true);
            });

            Property(p => p.CodigoIntegracao, p =>
            {
                p.Column("CodigoIntegracao");
                p.NotNullable(true);
            });

            Property(p => p.DataCadastro, p =>
            {
                // GETDATE() is SQL Server syntax, so this generated default assumes a SQL Server
                // dialect.
                p.Column(c => c.Default("GETDATE()"));
                p.NotNullable(true);
            });

            Table("PRT_Bloco");
        }
    }
}
