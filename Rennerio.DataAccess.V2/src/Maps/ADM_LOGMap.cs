/*
 * Maps ADM_LOGDTO onto the ADM_LOG table with NHibernate mapping-by-code, setting the key column,
 * string lengths and SQL types that the session factory and any schema export use.
 */
namespace Rennerio.DataAccess.V2.Maps
{
    using Rennerio.Classes;
    using NHibernate;
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using NHibernate.SqlTypes;
    using System;

    public class ADM_LOGMap : ClassMapping<ADM_LOGDTO>
    {
        public ADM_LOGMap()
        {
            // Codigo is stored in column CodigoLog, and Native lets the database dialect choose
            // identity or sequence generation.
            Id(key => key.Codigo, key => { key.Column("CodigoLog"); key.Generator(Generators.Native); });

            Property(p => p.NomeUsuario, p => { p.Length(50); });
            Property(p => p.NomeTela, p => { p.Length(50); });
            Property(p => p.Observacao, p => { p.Length(500); });
            // Antes and Depois use the SQL text type instead of a sized string column.
            Property(p => p.Antes, p => { p.Column(c => c.SqlType("text")); });
            Property(p => p.Depois, p => { p.Column(c => c.SqlType("text")); });
            Property(p => p.Modulo, p => { p.Length(50); });
            Property(p => p.PC, p => { p.Length(50); });
            Property(p => p.PC, p => { p.Length(50); });
            Property(p => p.PC, p => { p.Length(50); });
            Property(p => p.DataHora, p =>
            {
                // The getDate() default only reaches generated DDL, so inserts still send whatever
                // DataHora value the entity holds.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });

            Table("ADM_LOG");
            Lazy(false);
        }
    }
}
