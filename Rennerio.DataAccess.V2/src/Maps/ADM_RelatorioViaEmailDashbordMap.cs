/*
 * Maps the ADM_RelatorioViaEmailDashbordDTO entity to the ADM_RelatorioViaEmailDashbord table
 * using NHibernate's mapping-by-code API. Everything is registered in the constructor: an Int32
 * identity key, a customer code and name, string fields, a set of Int32 counters, and two DateTime
 * fields. NHibernate reads this mapping when it builds its configuration and uses it for both SQL
 * generation and loading rows.
 */
using Rennerio.Classes;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class ADM_RelatorioViaEmailDashbordMap : ClassMapping<ADM_RelatorioViaEmailDashbordDTO>
    {
        /// <summary>
        /// Each Property call binds one DTO member to one column with an explicit NHibernate type,
        /// so no type is inferred from the CLR property.
        /// </summary>
        public ADM_RelatorioViaEmailDashbordMap()
        {
            // The Native generator lets the dialect choose the database-side strategy, such as
            // identity or sequence, so Codigo is assigned by the database on insert rather than by
            // the caller.
            Id(x => x.Codigo, p =>
            {
                p.Column("Codigo");
                p.Type(NHibernateUtil.Int32);
                p.Generator(Generators.Native);
            });
            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // This second Column call only adds a default to the column named just above, so
                // the name must be set first. The default shows up only in schema generated from
                // this mapping, because NHibernate's own inserts always send the property's value.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.NomeCliente, p =>
            {
                p.Column("NomeCliente");
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            // DataReferencia is stored as text, not as a date, so SQL ordering and range filters
            // on it compare characters, not dates.
            Property(x => x.DataReferencia, p =>
            {
                p.Column("DataReferencia");
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });
            // All the integer counters from here to Total share the same pattern: NOT NULL with a
            // generated default of 0. An int property is never null, so a new DTO whose counters
            // are never set is saved with 0 in each one.
            Property(x => x.ZeroDez, p =>
            {
                p.Column("ZeroDez");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.OnzeVinte, p =>
            {
                p.Column("OnzeVinte");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.VinteUmTrinta, p =>
            {
                p.Column("VinteUmTrinta");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.TrintaUmQuarenta, p =>
            {
                p.Column("TrintaUmQuarenta");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.QuarentaUmCinquenta, p =>
            {
                p.Column("QuarentaUmCinquenta");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.CinquentaUmSessenta, p =>
            {
                p.Column("CinquentaUmSessenta");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.SessentaMais, p =>
            {
                p.Column("SessentaMais");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            // Porcetagem is a string of up to 50 characters, so it holds already formatted text,
            // and the database does no numeric check or arithmetic on it.
            Property(x => x.Porcetagem, p =>
            {
                p.Column("Porcetagem");
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(x => x.Visitante, p =>
            {
                p.Column("Visitante");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.Prestador, p =>
            {
                p.Column("Prestador");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.Funcionario, p =>
            {
                p.Column("Funcionario");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.Entregador, p =>
            {
                p.Column("Entregador");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.Morador, p =>
            {
                p.Column("Morador");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.Outros, p =>
            {
                p.Column("Outros");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            // Total is a plain stored column with no formula, so any relation between it and the
            // other counters is kept only by the code that fills the DTO.
            Property(x => x.Total, p =>
            {
                p.Column("Total");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });            
            Property(p => p.VizualizadoEm, map =>
            {               
                map.Column("VizualizadoEm");  
                map.NotNullable(true);
                map.Type(NHibernateUtil.DateTime);                
                // The quoted literal is emitted as the column default in generated DDL.
                // NotNullable means DateTime values are always written, so an unset DateTime
                // property is persisted as DateTime.MinValue, not as this default.
                map.Column(c => c.Default("'2000-01-01'"));
            });
            Property(p => p.DataCadastro, map =>
            {
                map.Column("DataCadastro");
                map.NotNullable(true);
                map.Type(NHibernateUtil.DateTime);
                map.Column(c => c.Default("'2000-01-01'"));
            });
          
            Table("ADM_RelatorioViaEmailDashbord");
            // Lazy(false) turns off proxy generation for this entity, so Load returns a fully
            // populated object, and the DTO's members need not be virtual.
            Lazy(false);
        }
    }
}
