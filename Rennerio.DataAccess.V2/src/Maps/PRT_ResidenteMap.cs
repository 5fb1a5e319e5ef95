/*
 * Maps PRT_ResidenteDTO to the PRT_Residente table with NHibernate's by-code conformist mapping.
 * The constructor declares the key, then each column with its NHibernate type, size and
 * nullability, and finally the table and eager loading. Properties without a Column call take
 * their column name from the property name, and those without NotNullable are left nullable.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_ResidenteMap : ClassMapping<PRT_ResidenteDTO>
    {
        public PRT_ResidenteMap()
        {
            // The property is named Codigo but the column is CodigoResidente, so HQL and criteria
            // queries use Codigo while raw SQL must use CodigoResidente.
            Id(key => key.Codigo, key =>
            {
                key.Column("CodigoResidente");
                // Native lets the dialect choose the key strategy, such as identity on SQL Server
                // or a sequence where the database supports one.
                key.Generator(Generators.Native);
                key.Type(NHibernateUtil.Int32);
            });

            Property(p => p.CodigoCliente, p =>
            {
                p.NotNullable(true);
            });
            // String lengths size the columns and parameters; NumeroApartamento, for example,
            // allows five characters.
            Property(p => p.NumeroApartamento, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });
            Property(p => p.Nome, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(70);
            });
            Property(p => p.Email, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(p => p.Tipo, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            Property(p => p.CPF, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            Property(p => p.TelefoneUm, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            Property(p => p.TelefoneDois, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            Property(p => p.CelularUm, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            Property(p => p.CelularDois, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            // Observacao is the widest column at 5550 characters, far above the 500 used for each
            // question and answer pair.
            Property(p => p.Observacao, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(5550);
            });
            Property(p => p.RG, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            Property(p => p.Pergunta1, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            Property(p => p.Resposta1, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            Property(p => p.Pergunta2, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            Property(p => p.Resposta2, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            Property(p => p.Pergunta3, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            Property(p => p.Resposta3, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            Property(p => p.CodigoImagem, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            Property(p => p.AcessoStatus, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(p => p.CodigoUnidade, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            Property(p => p.PermiteEntradaTerceiros, p =>
            {
                // PermiteEntradaTerceiros is stored through BooleanStringType in a one-character
                // non-null column, unlike Favorito below, which uses NHibernate's plain Boolean
                // type.
                p.Type<BooleanStringType>();
                p.NotNullable(true);
                p.Length(1);
            });
            Property(p => p.CodigoRota, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            Property(p => p.DataNascimento, p =>
            {
                p.Type(NHibernateUtil.DateTime);
                // The getDate() default only enters generated DDL. The column is nullable and
                // insertable, so a null DataNascimento saved through NHibernate is stored as null
                // rather than as today's date.
                p.Column(c => c.Default("getDate()"));
            });
            Property(p => p.Favorito, p =>
            {
                p.Type(NHibernateUtil.Boolean);
                p.NotNullable(true);
            });
            Property(p => p.CodigoIntegracao, p =>
            {
                p.Column("CodigoIntegracao");
                p.NotNullable(true);
            });
            Table("PRT_Residente");
            // Lazy(false) turns off proxies for this entity, so Session.Load and references to a
            // resident return the real object and query the database right away instead of on
            // first access.
            Lazy(false);
        }
    }
}
