/*
 * Maps the PRT_PortasArmarioInteligenteDTO entity to the PRT_PortasArmarioInteligente table
 * through NHibernate's by-code conformist mapping. The constructor registers the key, every column
 * and the table name, and NHibernate reads them when this mapping is added to its configuration.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_PortasArmarioInteligenteMap : ClassMapping<PRT_PortasArmarioInteligenteDTO>
    {
        public PRT_PortasArmarioInteligenteMap()
        {
            // The identity generator lets the database assign Codigo on insert, so NHibernate has
            // to run the INSERT as soon as the entity is saved in order to learn its key.
            Id(key => key.Codigo, key =>
            {
                key.Column("Codigo");
                key.Generator(NHibernate.Mapping.ByCode.Generators.Identity);
            });

            Property(p => p.NumeroOrdem, p =>
            {
                p.Length(10);
                p.NotNullable(true);
            });

            Property(p => p.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                p.NotNullable(true);
            });

            Property(p => p.Descricao, p =>
            {
                p.Length(255);
                p.NotNullable(true);
            });

            Property(p => p.Tamanho, p =>
            {
                p.Length(50);
                p.NotNullable(true);
            });

            Property(p => p.CodigoAcionador, p =>
            {
                p.Column("CodigoAcionador");
                p.NotNullable(true);
            });

            Property(p => p.Status, p =>
            {
                p.Length(50);
                p.NotNullable(true);
            });

            Property(p => p.CodigoEncomenda, p =>
            {
                p.Column("CodigoEncomenda");
                p.NotNullable(true);
            });

            Property(p => p.DataCadastro, p =>
            {
                // The GETDATE() default only goes into generated DDL. The property stays
                // insertable, so rows written through NHibernate carry the entity's own value
                // rather than the database default.
                p.Column(c => c.Default("GETDATE()"));
                p.NotNullable(true);
            });

            Table("PRT_PortasArmarioInteligente");
        }
    }
}
