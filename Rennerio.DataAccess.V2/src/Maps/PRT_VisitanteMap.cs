/*
 * Maps the visitor record class PRT_VisitanteDTO onto the PRT_Visitante table using NHibernate's
 * mapping-by-code API. The constructor does all the work: it declares the identifier, then each
 * persisted property with its NHibernate type, size and nullability, then the table name and the
 * lazy-loading mode. Properties with no explicit column name map to a column named after the
 * property. The length and default settings shape the schema NHibernate generates and the
 * parameter sizes it sends.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    /// <summary>
    /// Must be added to the NHibernate mapper with the other class mappings before the session
    /// factory is built, or PRT_VisitanteDTO is not persistent.
    /// </summary>
    public class PRT_VisitanteMap : ClassMapping<PRT_VisitanteDTO>
    {
        public PRT_VisitanteMap()
        {

            // The Codigo property is stored in the CodigoVisitante column, so HQL and criteria
            // queries use Codigo while raw SQL must use CodigoVisitante.
            Id(key => key.Codigo, key =>
            {
                key.Column("CodigoVisitante");
                // Native lets the dialect choose how keys are generated, such as an identity
                // column on SQL Server, so the database assigns Codigo when the row is first
                // saved.
                key.Generator(Generators.Native);
                key.Type(NHibernate.NHibernateUtil.Int32);
            });


            Property(p => p.CodigoCliente, p =>
            {
                p.Type(NHibernate.NHibernateUtil.Int32);
                // The default text is copied as raw SQL into generated DDL. It only applies when
                // NHibernate creates the schema. On insert NHibernate still sends the property's
                // own value.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);

            });

            Property(p => p.NomeVisitante, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                // Length sets the column size in generated DDL, here a 250-character column.
                p.Length(250);
            });

            Property(p => p.TipoDocumento, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(20);
            });

            Property(p => p.Documento, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.UtilizaVeiculo, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                // The inner single quotes are needed because the text becomes a SQL string literal
                // in the DDL, so the column default is 'N' rather than an identifier named N.
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            Property(p => p.MarcaVeiculo, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.ModeloVeiculo, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.PlacaVeiculo, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.CorVeiculo, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.NomeEmpresa, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(150);
            });

            Property(p => p.CNPJEmpresa, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.CEP, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(15);
            });

            Property(p => p.UF, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(2);
            });

            Property(p => p.Cidade, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.Bairro, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.Endereco, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(250);
            });

            Property(p => p.Email, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(150);
            });

            Property(p => p.ContatoEmpresa, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.TelefoneUm, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(15);
            });

            Property(p => p.TelefoneDois, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(15);
            });

            Property(p => p.TipoVisitante, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.CodigoReferencia, p =>
            {
                p.Type(NHibernate.NHibernateUtil.Int32);
                // CodigoReferencia, like CodigoCliente and CodigoImagem, is a non-null integer
                // column whose schema default is 0.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
            });
            Property(p => p.TipoReferencia, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });
            Property(p => p.Observacao, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(550);
            });
            Property(p => p.Local, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(50);
            });
            Property(p => p.Permitido, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                // Only five characters fit in the generated column, so longer values need a wider
                // length here and in the table.
                p.Length(5);
            });
            Property(p => p.DataHora, p =>
            {
                p.Type(NHibernate.NHibernateUtil.DateTime);
                // getdate() is a SQL Server function, so a schema generated from this mapping
                // assumes a SQL Server database.
                p.Column(c => c.Default("getdate()"));
                p.NotNullable(true);

            });

            Property(p => p.LiberadoPor, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(350);
            });

            Property(p => p.CodigoImagem, p =>
            {
                p.Type(NHibernate.NHibernateUtil.Int32);
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
            });

            Property(p => p.TempoEstimado, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(20);
            });

            // The table name is stated explicitly instead of being derived from the DTO class
            // name.
            Table("PRT_Visitante");
            // With lazy loading off, NHibernate creates no proxies for this class, so a load by
            // key reads the row at once instead of deferring it.
            Lazy(false);
        }
    }
}
