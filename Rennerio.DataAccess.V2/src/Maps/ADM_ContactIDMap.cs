/*
 * Maps ADM_ContactIDDTO onto the ADM_ContactID table, keyed by a short string code that the
 * application supplies. Besides a description and a colour, each row holds four boolean flags
 * stored as one-character text that defaults to 'N'. It also holds an optional linked restore code
 * and five integer settings that are non-null and default to 0. Lazy loading is off, so reads
 * return fully populated objects.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class ADM_ContactIDMap : ClassMapping<ADM_ContactIDDTO>
    {
        public ADM_ContactIDMap()
        {
            Id(x => x.Codigo, p =>
            {
                p.Column("ContactID");
                p.Type(NHibernateUtil.String);
                p.Length(5);
                // With Assigned, NHibernate generates no value, so Codigo must be set before
                // saving and must fit in 5 characters.
                p.Generator(Generators.Assigned);
            });

            Property(x => x.Descricao, p =>
            {
                p.Column("Descricao");
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.Cor, p =>
            {
                p.Column("Cor");
                p.Length(15);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.RecebeViaPlaca, p =>
            {
                p.Column("RecebeViaPlaca");
                // The default is the SQL literal 'N' with its quotes included, because the column
                // is text. It shapes the column definition when NHibernate builds the schema.
                p.Column(c => c.Default("'N'"));
                // BooleanStringType converts the bool property to and from this one-character
                // column, hence Length(1). The other three flags use the same pattern.
                p.Type<BooleanStringType>();
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.AlarmeComRestaure, p =>
            {
                p.Column("AlarmeComRestaure");
                p.Column(c => c.Default("'N'"));
                p.Type<BooleanStringType>();
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.SomDeAlarme, p =>
            {
                p.Column("SomDeAlarme");
                p.Column(c => c.Default("'N'"));
                p.Type<BooleanStringType>();
                p.NotNullable(true);
                p.Length(1);
            });

            // Unlike the flags, this column is nullable, so a code may have no restore code. It is
            // sized at 5 characters, the same as the key.
            Property(x => x.ContactIDRestaure, p =>
            {
                p.Column("ContactIDRestaure");
                p.Length(5);
                p.Type(NHibernateUtil.String);
            });

            Property(x => x.TempImgMenosDois, p =>
            {
                p.Column("TempImgMenosDois");
                // The default 0 is unquoted because the column is numeric. The same default and
                // non-null rule apply to all four TempImg columns and to QtdGerarEvento.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.TempImgMenosUm, p =>
            {
                p.Column("TempImgMenosUm");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.TempImgMaisUm, p =>
            {
                p.Column("TempImgMaisUm");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.TempImgMaisDois, p =>
            {
                p.Column("TempImgMaisDois");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.QtdGerarEvento, p =>
            {
                p.Column("QtdGerarEvento");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.ArmeDesarmeParticao, p =>
            {
                p.Column("ArmeDesarmeParticao");
                p.Column(c => c.Default("'N'"));
                p.Type<BooleanStringType>();
                p.NotNullable(true);
                p.Length(1);
            });

            Table("ADM_ContactID");
            // Lazy(false) turns off proxies, so loading a row yields a populated DTO instead of a
            // placeholder filled on first access.
            Lazy(false);
        }
    }
}
