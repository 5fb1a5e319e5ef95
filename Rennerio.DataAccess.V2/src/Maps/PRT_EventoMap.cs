/*
 * Maps the PRT_EventoDTO class to the PRT_Evento table through NHibernate's mapping-by-code API,
 * so a session built from this mapping can load and save event records as PRT_EventoDTO objects.
 * The constructor registers the key, the columns and the table name, and NHibernate reads the
 * result when its configuration is compiled. Rows are loaded without lazy proxies.
 */
using System;
using Rennerio.Classes;
using System.Data.OleDb;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_EventoMap : ClassMapping<PRT_EventoDTO>
    {
        public PRT_EventoMap()
        {

            // The Codigo property is stored in the CodigoEvento column, and the Native generator
            // leaves the choice of identity or sequence to the database dialect, so the key is
            // usually known only after the insert.
            Id<int>(key => key.Codigo
                , key =>
                {
                    key.Column("CodigoEvento");
                    key.Length(20);
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
                    key.Type(NHibernate.NHibernateUtil.Int32);

                }
            );

            // When a property's configuration block is empty, NHibernate uses its defaults,
            // including a column named exactly like the property, so renaming a property also
            // changes the column it expects.
            Property<int>(p => p.CodigoCliente, p =>
            {
            });
            Property<string>(p => p.ContactID, p =>
            {
            });
            Property<string>(p => p.NomeUsuario, p =>
            {
                // These length settings describe the column size used when NHibernate generates
                // the schema or sizes parameters.
                p.Length(100);
            });
            Property<string>(p => p.InfoLOG, p =>
            {
                p.Length(500);
            });
            Property<DateTime>(p => p.DataHoraGerouEvento, p =>
            {
            });
            Property<DateTime>(p => p.DataHoraChegada, p =>
            {
            });
            Property<DateTime>(p => p.DataHoraAtendimento, p =>
            {
            });
            Property<DateTime>(p => p.DataHoraFechamento, p =>
            {
            });
            Property<int>(p => p.CodigoPlaca, p =>
            {
            });
            Property<int>(p => p.NumeroLeitora, p =>
            {
            });
            Property<int>(p => p.CodigoSetor, p =>
            {
            });
            Property<string>(p => p.NumeroTelefone, p =>
            {
            });
            Property<string>(p => p.StatusLigacao, p =>
            {
            });
            Property<string>(p => p.StatusEvento, p =>
            {
            });
            // Bloqueado is mapped as not null, and the value is converted through
            // BooleanStringType rather than a native boolean column, so the stored form depends on
            // that type.
            Property<bool>(p => p.Bloqueado, p =>
            {
                p.NotNullable(true);
                p.Type<BooleanStringType>();
            });
            Property<string>(p => p.Observacoes, p =>
            {
            });
            Property<string>(p => p.NumeroApartamento, p =>
            {
            });
            Property<string>(p => p.SerialDispositivo, p =>
            {
            });

            Property<string>(p => p.BateriaDispositivo, p =>
            {
            });

            Property<string>(p => p.ResponsavelDispositivo, p =>
            {
            });

            Property<string>(p => p.TipoDispositivo, p =>
            {
            });
            Property<string>(p => p.TempVisitante, p =>
            {
            });

            Property<string>(p => p.TempPrestador, p =>
            {
            });

            Property<string>(p => p.TempEntregador, p =>
            {
            });
            Property<string>(p => p.TempOutro, p =>
            {
            });

            Property<bool>(p => p.IA, p =>
            {
            });

            Property<string>(p => p.SerialDispositivo, p =>
            {
            });

            Property<string>(p => p.ResponsavelDispositivo, p =>
            {
            });

            Property<string>(p => p.TipoDispositivo, p =>
            {
            });

            Property<string>(p => p.Leitora, p =>
            {
            });

            Property<int>(p => p.NumeroLeitora, p =>
            {
            });


            Table("PRT_Evento");
            // Lazy(false) stops NHibernate from creating proxies for this class, so every load
            // returns a fully populated object.
            Lazy(false);
        }
    }
}
