/*
 * Maps the PRT_EventoFechadoDTO class onto the PRT_EventoFechado table using NHibernate's
 * mapping-by-code. The constructor sets the identifier, every persisted property with its column
 * options, then the table name and loading mode. NHibernate reads this configuration once, when it
 * builds its mappings.
 */
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_EventoFechadoMap : ClassMapping<PRT_EventoFechadoDTO>
    {
        public PRT_EventoFechadoMap()
        {
            // Codigo is the key, stored in column CodigoEvento as a 32-bit integer; the Native
            // generator lets the database dialect pick identity or sequence, so the value is
            // assigned on insert.
            base.Id(key => key.Codigo, key =>
            {
                key.Column("CodigoEvento");
                key.Length(50);
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
                key.Type(NHibernate.NHibernateUtil.Int32);
            });

            // An empty configuration keeps NHibernate defaults: the column is named after the
            // property and its type comes from the property's type.
            Property(p => p.CodigoCliente, p => { });
            Property(p => p.ContactID, p => p.Length(5));
            Property(p => p.NomeUsuario, p => p.Length(50));
            Property(p => p.InfoLOG, p => p.Length(8000));
            // The getDate() default only reaches the table when NHibernate generates the schema;
            // mapped inserts still write the property's own value.
            Property(p => p.DataHoraGerouEvento, p => { p.Column(c => c.Default("getDate()")); p.Update(true); });
            Property(p => p.DataHoraChegada, p => { p.Column(c => c.Default("getDate()")); p.Update(true); });
            Property(p => p.DataHoraAtendimento, p => { p.Column(c => c.Default("getDate()")); p.Update(true); });
            Property(p => p.DataHoraFechamento, p => { p.Column(c => c.Default("getDate()")); p.Update(true); });
            Property(p => p.CodigoPlaca, p => { });
            Property(p => p.NumeroLeitora, p => { });
            Property(p => p.CodigoSetor, p => { });
            Property(p => p.NumeroTelefone, p => p.Length(20));
            Property(p => p.StatusLigacao, p => p.Length(1));
            Property(p => p.StatusEvento, p => p.Length(1));
            // Bloqueado must be non-null and is converted through BooleanStringType rather than
            // stored as a native boolean column.
            Property(p => p.Bloqueado, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property(p => p.Observacoes, p => p.Length(150));
            Property(p => p.NumeroApartamento, p => p.Length(5));
            Property(p => p.SerialDispositivo, p => p.Length(12));
            Property(p => p.BateriaDispositivo, p => p.Length(20));
            Property(p => p.ResponsavelDispositivo, p => p.Length(50));
            Property(p => p.TipoDispositivo, p => p.Length(100));
            Property(p => p.CategoriaEvento, p => p.Length(150));
            Property(p => p.StatusPontuacao, p => p.Length(1));
            Property(p => p.CodigoEventoAberto, p => { });
            Property(p => p.IA, p => { });
            Property(p => p.CodigoPessoa, p => { });
            Property(p => p.CodigoImagem, p => { });
            Property(p => p.NomePessoa, p => p.Length(250));
            Property(p => p.TipoEquipamento, p => p.Length(250));
            Property(p => p.TipoResponsavel, p => p.Length(250));
            Property(p => p.DescricaoEquipamento, p => p.Length(250));
            Property(p => p.Leitora, p => p.Length(250));
            Property(p => p.Observacao, p => p.Length(5000));

            base.Table("PRT_EventoFechado");
            // Disabling lazy loading means no proxy is created for this entity, so loads return
            // fully populated objects immediately.
            base.Lazy(false);
        }
    }
}
