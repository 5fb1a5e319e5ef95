/*
 * Maps the client-information DTO onto the PRT_InformacaoCliente table through NHibernate's
 * mapping-by-code API, so that a configuration registering this class can load and save its
 * properties. The constructor sets the key, column names, types, lengths, nullability and database
 * defaults. Lengths, defaults and nullability shape the columns when NHibernate builds the schema
 * from these mappings. String properties without a Column call take the property name as their
 * column name.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_InformacaoClienteMap : ClassMapping<PRT_InformacaoClienteDTO>
    {
        public PRT_InformacaoClienteMap()
        {
            // The key is stored in CodigoInformacao. The native generator lets the database assign
            // it on insert, through identity or a sequence depending on the dialect.
            this.Id(x => x.Codigo, p =>
            {
                p.Column("CodigoInformacao");
                p.Type(NHibernateUtil.Int32);
                p.Generator(Generators.Native);
            });

            this.Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // This second Column call adds a SQL default to the same column named just above.
                // The default and NotNullable go into the generated DDL, but inserts still send
                // the property's own value.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });

            this.Property(p => p.Nome, p =>
            {
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.TelefoneUm, p =>
            {
                p.Length(25);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.TelefoneDois, p =>
            {
                p.Length(25);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.CelularUm, p =>
            {
                p.Length(25);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.CelularDois, p =>
            {
                p.Length(25);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.RadioID, p =>
            {
                p.Length(25);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.Funcao, p =>
            {
                p.Length(30);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.Email, p =>
            {
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.Lista, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.Column("Lista");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
            });

            this.Property(p => p.Prioridade, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.Column("Prioridade");
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
            });

            this.Property(p => p.DiasDaSemanaQueTrabalha, p =>
            {
                p.Length(120);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.PeriodoDeTrabalho, p =>
            {
                p.Length(50);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.Observacao, p => 
            {
                p.Length(8000);
                p.Type(NHibernateUtil.String);
            });

            this.Property(p => p.PermiteEntradaTerceiro, p =>
            {
                p.Type<BooleanStringType>();
                p.Column("PermiteEntradaTerceiro");
                // The column is one character long, so its default is written as the quoted SQL
                // literal 'N' rather than as a bare token.
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            this.Property(p => p.TemAcessoLiberado, p =>
            {
                p.Type<BooleanStringType>();
                p.Column("TemAcessoLiberado");
                p.Column(c => c.Default("'N'"));
                p.NotNullable(true);
                p.Length(1);
            });

            this.Table("PRT_InformacaoCliente");
            // With lazy loading off, this class gets no proxy, so references to it and Load calls
            // fetch a fully populated object from the database.
            this.Lazy(false);
        }
    }
}
