/*
 * Maps PRO_Int_Remote_MipDTO onto the PRO_Int_Remote_Mip table with NHibernate's by-code API. All
 * setup runs in the constructor, so it takes effect only when this mapping is added to a
 * ModelMapper and compiled into the configuration. The mapping declares a database-generated
 * integer key and several bounded string columns. It also declares eight parallel groups of
 * Sensor, StatusSensor and ContactID columns, some with SQL defaults. Lengths, nullability and
 * defaults are column metadata that NHibernate uses when it exports the schema.
 */
using System;
using Rennerio.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using NHibernate;
using NHibernate.Mapping;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_Int_Remote_MipMap : ClassMapping<PRO_Int_Remote_MipDTO>
    {
        public PRO_Int_Remote_MipMap()
        {
            Id(x => x.Codigo, p => 
            {
                p.Type(NHibernateUtil.Int32);
                // The native generator lets the dialect choose identity or sequence. The database
                // therefore assigns Codigo on insert, and any value set on the DTO beforehand is
                // not used as the key.
                p.Generator(Generators.Native);
            });

            Property(x => x.CodigoCliente, p => 
            {
                p.Column("CodigoCliente");
                // Both Column calls configure the same column: the first names it and the second
                // adds the raw SQL default "0". Together with NotNullable, this keeps
                // CodigoCliente non-null at the table level in exported DDL.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            Property(x => x.Descricao, p => 
            {
                p.Type(NHibernateUtil.String);
                // Descricao is sized at 250 characters, the widest text column in this mapping.
                p.Length(250);
            });

            Property(x => x.Host, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(x => x.Porta, p => 
            {
                p.Type(NHibernateUtil.String);
                // Porta holds at most 5 characters. For example, "65535" fits exactly, while a
                // 6-character value exceeds the column.
                p.Length(5);
            });

            Property(x => x.Usuario, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(x => x.Senha, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(x => x.Versao, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(x => x.Modelo, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(x => x.UltimoRecebimento, p => 
            {
                p.Type(NHibernateUtil.DateTime);
                // getdate() is passed through verbatim as SQL Server syntax, so the default only
                // makes sense in DDL for that server. Update(true) keeps the column in UPDATE
                // statements, so each save writes the DTO's current UltimoRecebimento.
                p.Column(c => c.Default("getdate()"));
                p.NotNullable(true);
                p.Update(true);
            });

            // Sensor1 to Sensor8 are eight slots with the same 150-character string mapping.
            // Adding a ninth slot needs a matching DTO property and another block here.
            Property(x => x.Sensor1, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(x => x.Sensor2, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(x => x.Sensor3, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(x => x.Sensor4, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(x => x.Sensor5, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(x => x.Sensor6, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(x => x.Sensor7, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(x => x.Sensor8, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            // No Type is given for StatusSensor1 to StatusSensor8, so NHibernate infers it from
            // the DTO property's type. Length 1 and the quoted SQL literal 'N' make each one a
            // single-character column. It holds 'N' when a row is inserted by SQL that omits the
            // column.
            Property(x => x.StatusSensor1, p => 
            {
                p.Column("StatusSensor1");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.StatusSensor2, p => 
            {
                p.Column("StatusSensor2");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.StatusSensor3, p => 
            {
                p.Column("StatusSensor3");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.StatusSensor4, p => 
            {
                p.Column("StatusSensor4");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.StatusSensor5, p => 
            {
                p.Column("StatusSensor5");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.StatusSensor6, p => 
            {
                p.Column("StatusSensor6");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.StatusSensor7, p => 
            {
                p.Column("StatusSensor7");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            Property(x => x.StatusSensor8, p => 
            {
                p.Column("StatusSensor8");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            // ContactID1 to ContactID8 declare no relation or foreign key. Each is a plain
            // 5-character string.
            Property(x => x.ContactID1, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.ContactID2, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.ContactID3, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.ContactID4, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.ContactID5, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.ContactID6, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.ContactID7, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            Property(x => x.ContactID8, p => 
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            // Table names the target table for every column mapped above; the default would
            // otherwise be derived from the DTO class name.
            Table("PRO_Int_Remote_Mip");
            // Lazy(false) stops NHibernate from generating a proxy for this class. Instances are
            // therefore loaded directly instead of being deferred, and the DTO's members need not
            // be virtual.
            Lazy(false);
        }
    }
}
