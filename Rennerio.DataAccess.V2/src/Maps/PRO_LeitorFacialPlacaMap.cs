/*
 * Maps PRO_LeitorFacialPlacaDTO onto the PRO_LeitorFacialPlaca table for NHibernate
 * mapping-by-code. It declares a natively generated integer key, integer and boolean columns that
 * are NOT NULL with a default of 0, and length-limited string columns. The constructor only
 * registers rules, and NHibernate applies them when it compiles its mappings.
 */
using Rennerio.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_LeitorFacialPlacaMap : ClassMapping<PRO_LeitorFacialPlacaDTO>
    {
        public PRO_LeitorFacialPlacaMap()
        {
            // No column name is given, so the key column is named CodigoLeitor after the property;
            // the Native generator lets the dialect choose identity or sequence, so inserts leave
            // the key to the database.
            this.Id(x => x.CodigoLeitor,   map =>
            {
                map.Type(NHibernate.NHibernateUtil.Int32);
                map.Generator(Generators.Native);
            });

            this.Property(x => x.CodigoCliente, p =>
            {
                // Column is called twice on one column: first to name it, then to add a default of
                // 0 used in generated DDL.
                p.Column("CodigoCliente"); p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });
            this.Property(x => x.CodigoAcionador, p =>
            {
                p.Column("CodigoAcionador"); p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });
            // With no Column call, the column is named after the property.
            this.Property(x => x.TipoEquipamento, p =>
            {   p.Type(NHibernate.NHibernateUtil.String);
                p.Length(255);
            });
            this.Property(x => x.CodigoEquipamento, p =>
            {
                p.Column("CodigoEquipamento"); p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });
            this.Property(x => x.CodigoCameraRTSP, p =>
            {
                p.Column("CodigoCameraRTSP"); p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });
            this.Property(x => x.Tipo, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(255);
            });
            this.Property(x => x.Descricao, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(255);
            });
            // These codes and their Valida counterparts below all share a 5-character limit.
            this.Property(x => x.TipoReceptor, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });
            this.Property(x => x.Endereco, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });
            this.Property(x => x.Leitor, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });
            this.Property(x => x.FalhaGeraEvento, p =>
            {
                // Booleans follow the integer columns' NOT NULL, default-0 pattern, so generated
                // schema starts these flags at 0.
                p.Column("FalhaGeraEvento"); p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Boolean);
            });
            this.Property(x => x.ValidaEntrada, p =>
            {
                p.Column("ValidaEntrada"); p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Boolean);
            });
            this.Property(x => x.TipoReceptorValida, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });
            this.Property(x => x.EnderecoValida, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });
            this.Property(x => x.LeitorValida, p =>
            {
                p.Type(NHibernate.NHibernateUtil.String);
                p.Length(5);
            });


            this.Table("PRO_LeitorFacialPlaca");
            // Lazy(false) turns off proxies, so loads return a real, populated instance.
            this.Lazy(false);
        }
    }
}
