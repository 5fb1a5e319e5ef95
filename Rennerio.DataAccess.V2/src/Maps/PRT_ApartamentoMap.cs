/*
 * Maps the apartment DTO to the PRT_Apartamento table through NHibernate's mapping-by-code, so
 * sessions can load and save it. Everything is declared in the constructor, which NHibernate runs
 * when this mapping is added to its model mapper. Each Property call picks the column's NHibernate
 * type, size and nullability. Columns not named explicitly take the property's name. Three flags
 * are stored as one-character strings, while RecebeSMSVisitante uses a native boolean.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_ApartamentoMap : ClassMapping<PRT_ApartamentoDTO>
    {
        public PRT_ApartamentoMap()
        {

            // Generators.Native leaves key creation to the database's own mechanism, so NHibernate
            // reads IDUnidade back after the insert instead of assigning it.
            Id(key => key.IDUnidade, key =>
            {
                key.Column("IDUnidade");
                key.Generator(Generators.Native);
            });

            Property(p => p.NumeroApartamento, p =>
            {
                p.Type(NHibernateUtil.String);
                // Length sets the column size used for generated schema and parameter sizing;
                // longer strings may be rejected or cut by the database.
                p.Length(5);
            });

            Property(p => p.CodigoCliente, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Property(p => p.SenhaDeltaOmega, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.ContraSenhaDeltaOmega, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.Observacao, p =>
            {
                p.Type(NHibernateUtil.String);
                // 8000 is the largest length in this map, for free-text notes.
                p.Length(8000);
            });

            Property(p => p.SenhaAutoCadastro, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.UsuarioApp, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.SenhaApp, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.UtilizaDispositivoPorUsuario, p =>
            {
                p.Column("UtilizaDispositivoPorUsuario");
                p.Type(NHibernateUtil.String);
                p.Length(1);
                p.NotNullable(true);
                // This second Type call replaces the NHibernateUtil.String set above, so
                // BooleanStringType converts between the bool property and the one-character
                // column.
                p.Type<BooleanStringType>();
            });

            Property(p => p.UsuarioAdministrativo, p =>
            {
                p.Column("UsuarioAdministrativo");
                p.Type(NHibernateUtil.String);
                p.Length(1);
                p.NotNullable(true);
                p.Type<BooleanStringType>();
            });

            Property(p => p.ProximaPosicaoBiometria, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Property(p => p.EmailResponsavel, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.FichaRecebida, p =>
            {
                p.Column("FichaRecebida");
                p.Type(NHibernateUtil.String);
                p.Length(1);
                p.NotNullable(true);
                p.Type<BooleanStringType>();
            });

            Property(p => p.CPFResponsavel, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });

            Property(p => p.NomeResponsavel, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(100);
            });

            Property(p => p.TelefoneResponsavel, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(20);
            });

            Property(p => p.DataNascimentoResponsavel, p =>
            {
                p.Type(NHibernateUtil.DateTime);
                // The getDate() default only appears in DDL generated from this map. Inserts made
                // by NHibernate still send the property's own value, so the default does not fill
                // the column for them.
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.UsuarioPortal, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.SenhaPortal, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.CodigoImagem, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Property(p => p.CodigoBloco, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });

            Property(p => p.Bloco, p =>
            {
                p.Type(NHibernateUtil.String);
                p.Length(50);
            });

            Property(p => p.RecebeSMSVisitante, p =>
            {
                // Unlike the one-character string flags above, this flag maps to the database's
                // native boolean type.
                p.Type(NHibernateUtil.Boolean);
                p.NotNullable(true);
            });

            // No Type is given here, so NHibernate infers the column type from the property's CLR
            // type.
            Property(p => p.CodigoIntegracao, p =>
            {
                p.Column("CodigoIntegracao");
                p.NotNullable(true);
            });

            this.Table("PRT_Apartamento");
            // Lazy(false) stops NHibernate from creating proxies, so fetched apartments are always
            // fully loaded objects.
            this.Lazy(false);

        }
    }
}
