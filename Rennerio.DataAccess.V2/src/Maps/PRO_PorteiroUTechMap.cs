/*
 * Maps PRO_PorteiroUTechDTO to the PRO_PorteiroUTech table with NHibernate's by-code API, setting
 * the key, each persisted property's column, type and size, and table options. All configuration
 * runs in the constructor, so it takes effect when this map is added to a ModelMapper. Properties
 * without an explicit Column call use their property name as the column name.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_PorteiroUTechMap : ClassMapping<PRO_PorteiroUTechDTO>
    {
        public PRO_PorteiroUTechMap()
        {
            // The key lives in column CodigoUtech, and Native lets the database dialect choose
            // identity or sequence generation, so new rows get their id on insert.
            Id(x => x.Codigo, map =>
            {
                map.Column("CodigoUtech");
                map.Type(NHibernateUtil.Int32);
                map.Generator(Generators.Native);
            });
            Property(x => x.Descricao, p => {
                p.Type(NHibernateUtil.String);
                p.Length(250);
            });
            Property(x => x.IP, p => {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(x => x.Porta, p => {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });
            Property(x => x.Usuario, p => {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(x => x.Senha, p => {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(x => x.Serial, p => {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // This second Column call configures the same CodigoCliente column. Default only
                // reaches generated schema DDL, and NHibernate still writes the property's own
                // value on insert.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(x => x.Modelo, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(x => x.UltimoRecebimento, p =>
            {
                p.Type(NHibernateUtil.DateTime);
                p.Column(c => c.Default("getdate()"));
                p.NotNullable(true);
                // Update(true) keeps the column in UPDATE statements, so every save rewrites the
                // timestamp held by the DTO.
                p.Update(true);
            });
            Property(x => x.PortaIntegracao, p => {
                // The integration fields map to shortened column names (PortaIntegra,
                // UsuarioIntegra, SenhaIntegra) that differ from their property names.
                p.Column("PortaIntegra");
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });
            Property(x => x.UsuarioIntegracao, p => {
                p.Column("UsuarioIntegra");
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(x => x.SenhaIntegracao, p => {
                p.Column("SenhaIntegra");
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            Property(x => x.ReceberQrVisitante, p =>
            {
                p.NotNullable(true);
                p.Type<BooleanStringType>();
                // The column name RecebeQRVisitante differs from the property name, values pass
                // through BooleanStringType, and generated DDL defaults the column to 'N'.
                p.Column(c => { c.Name("RecebeQRVisitante"); c.Default("'N'"); });
            });

            Table("PRO_PorteiroUTech");
            Lazy(false);
        }
    }
}
