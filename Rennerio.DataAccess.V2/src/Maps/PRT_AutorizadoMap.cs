/*
 * Maps the authorized-person entity to the PRT_Autorizado table through NHibernate's by-code
 * conformist mapping. The key comes from column CodigoAutorizado, and bounded string columns hold
 * contact, document and security-question data. Integer, date and boolean columns have their
 * storage types and nullability set here. Properties without an explicit column name map to a
 * column named after the property, and lazy loading is off.
 */
namespace Rennerio.DataAccess.V2.Maps
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.V2.Base;
    using NHibernate;
    using NHibernate.Mapping.ByCode.Conformist;
    using NHibernate.Type;
    using System;

    public class PRT_AutorizadoMap : ClassMapping<PRT_AutorizadoDTO>
    {
        public PRT_AutorizadoMap()
        {
            // The key property is Codigo but its column is CodigoAutorizado, so HQL and LINQ
            // queries use Codigo while the generated SQL uses CodigoAutorizado.
            base.Id<int>(key => key.Codigo, delegate (NHibernate.Mapping.ByCode.IIdMapper key) {
                key.Column("CodigoAutorizado");
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
                key.Type(NHibernateUtil.Int32);
            });
            base.Property<string>(p => p.Nome, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(150);
            });
            base.Property<string>(p => p.Telefone, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            base.Property<string>(p => p.Celular, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            base.Property<string>(p => p.Email, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            base.Property<string>(p => p.CPF, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            base.Property<string>(p => p.RG, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            base.Property<string>(p => p.ContraSenha, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });
            base.Property<bool>(p => p.TemAcessoLiberado, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                // This flag is stored through the BooleanStringType from the Base namespace rather
                // than a built-in boolean type, so that type decides the column's format.
                p.Type<BooleanStringType>();
                p.NotNullable(true);
            });
            base.Property<int>(p => p.CodigoCliente, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            base.Property<string>(p => p.NumeroApartamento, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(5);
            });
            base.Property<string>(p => p.Pergunta1, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            base.Property<string>(p => p.Resposta1, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            base.Property<string>(p => p.Pergunta2, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            base.Property<string>(p => p.Resposta2, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            base.Property<string>(p => p.Pergunta3, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            base.Property<string>(p => p.Resposta3, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(500);
            });
            base.Property<int>(p => p.CodigoImagem, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.Int32);
                // Insert(false) leaves CodigoImagem out of every INSERT, so a new row gets
                // whatever value the database supplies; the value set on the object is written
                // only by later updates.
                p.Insert(false);
                p.NotNullable(true);
            });
            base.Property<string>(p => p.AcessoStatus, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });
            base.Property<int?>(p => p.CodigoUnidade, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            base.Property<DateTime?>(p => p.DataAcessoInicial, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.DateTime);
                // NHibernate still writes the property's value in each INSERT, so the getDate()
                // default only applies to rows inserted outside this mapping or to schema
                // generated from it.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            base.Property<DateTime?>(p => p.DataAcessoFinal, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.DateTime);
                // Same default and not-null settings as DataAcessoInicial.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            base.Property<int>(p => p.CodigoRota, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            base.Property<bool>(p => p.PermiteTerceiros, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                // YesNo stores the flag as a single character, 'Y' or 'N', which is why the length
                // is 1.
                p.Type(NHibernateUtil.YesNo);
                p.NotNullable(true);
                p.Length(1);
            });
            base.Property<bool>(p => p.Favorito, delegate (NHibernate.Mapping.ByCode.IPropertyMapper p) {
                // Unlike the other two flags, Favorito uses the plain Boolean type, so its column
                // holds the database's native boolean form.
                p.Type(NHibernateUtil.Boolean);
                p.NotNullable(true);
            });
            base.Table("PRT_Autorizado");
            // With lazy loading off, NHibernate loads the real PRT_AutorizadoDTO instead of a
            // proxy, so the class needs no virtual members for proxying.
            base.Lazy(false);
        }
    }
}
