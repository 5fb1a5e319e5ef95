/*
 * Maps PRO_PassagemDTO onto the PRO_Passagem table through NHibernate mapping-by-code. The key is
 * generated by the database and stored in a column whose name differs from the property. Every
 * other member is either a string with an explicit maximum length or an Int32 or DateTime declared
 * non-null. These lengths, nullability flags and defaults shape generated schema and the sizes
 * NHibernate gives string parameters. Queries and entities that use this class depend on the
 * property names, while raw SQL must use the column names.
 */
using System;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Rennerio.Classes;
using NHibernate;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_PassagemMap : ClassMapping<PRO_PassagemDTO>
    {
        public PRO_PassagemMap()
        {
            Id(key => key.Codigo, map =>
            {
                // The property is Codigo but the column is CodigoPassagem, so HQL and LINQ use
                // Codigo while plain SQL must use CodigoPassagem.
                map.Column("CodigoPassagem");
                // Native leaves key generation to the database dialect, so the value exists only
                // after the insert runs.
                map.Generator(Generators.Native);
                map.Type(NHibernateUtil.Int32);
            });

            Property(p => p.Evento, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(p => p.Modo, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(p => p.Tipo, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(p => p.Serial, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(p => p.DataHora, p =>
            {
                p.Type(NHibernateUtil.DateTime);
                // getDate() is written as the column default in generated DDL, but because the
                // property is still inserted, the database default only fills rows written outside
                // this mapping.
                p.Column(c => { c.Default("getDate()"); });
                p.NotNullable(true);
            });

            Property(p => p.InformacaoEvento, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });

            Property(p => p.CodigoCliente, p =>
            {
                p.Type(NHibernateUtil.Int32);
                // This column is NOT NULL with no default, so every insert must carry a value, as
                // with the other non-null Int32 codes below.
                p.NotNullable(true);
            });

            Property(p => p.NumeroApartamento, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });

            Property(p => p.TipoEquipamento, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(255);
            });

            Property(p => p.CodigoEquipamento, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Property(p => p.DescricaoEquipamento, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(255);
            });

            Property(p => p.Saida, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(255);
            });

            Property(p => p.DataHoraGerou, p =>
            {
                p.Type(NHibernateUtil.DateTime);
                // DataHoraGerou has the same getDate() default as DataHora, and the same rule
                // applies: NHibernate always sends the property value.
                p.Column(c => { c.Default("getDate()"); });
                p.NotNullable(true);
            });

            Property(p => p.CodigoPessoa, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Property(p => p.CodigoImagem, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Property(p => p.NomePessoa, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(300);
            });

            Property(p => p.TipoResponsavel, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.Leitora, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.Observacao, p =>
            {
                p.Type(NHibernateUtil.String);
                // A length of 8000 is far above this table's other string columns, and the dialect
                // decides which column type that length produces.
                p.Length(8000);
            });

            Property(p => p.Bloco, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.CodigoBloco, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Property(p => p.CodigoUnidade, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Table("PRO_Passagem");
            // With lazy loading turned off, loads return fully populated objects rather than
            // proxies.
            Lazy(false);
        }
    }
}
