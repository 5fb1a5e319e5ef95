/*
 * Maps the APT_UsuarioDTO class to the APT_Usuario table for NHibernate's mapping-by-code, and is
 * registered with the mapper like any other ClassMapping. The constructor declares the
 * database-generated key and then each mapped property, with its column length, type, nullability
 * and schema default. Length and default settings only take effect when NHibernate generates or
 * validates the schema. Properties with no column name map to a column of the same name.
 */
using System;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;

namespace Rennerio.DataAccess.V2.Maps
{
    public class APT_UsuarioMap : ClassMapping<APT_UsuarioDTO>
    {
        public APT_UsuarioMap()
        {
            Id(x => x.Codigo,
                p =>
                {
                    p.Column("CodigoUsuario");
                    p.Type(NHibernate.NHibernateUtil.Int32);
                    // Native lets the database dialect pick identity or sequence generation, so
                    // Codigo is only filled after the insert is flushed.
                    p.Generator(Generators.Native);
                });

            Property(p => p.NomeUsuario,
                p =>
                {
                    p.Length(150);
                    p.Type(NHibernate.NHibernateUtil.String);
                });

            Property(x => x.SenhaUsuario, m =>
            {
                // SenhaUsuario is limited to 20 characters and is required, so an insert with a
                // null value fails.
                m.Length(20);
                m.NotNullable(true);
            });

            Property(x => x.Email, m =>
            {
                m.Length(150);
                m.NotNullable(true);
            });

            Property(x => x.Telefone, m => m.Length(50));

            Property(x => x.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                // This second Column call adds a schema default of 0 to the same CodigoCliente
                // column rather than naming a new column.
                p.Column(c => c.Default("0"));
                p.NotNullable(true);
                p.Type(NHibernate.NHibernateUtil.Int32);
            });

            Property(x => x.NumeroApartamento, m => m.Length(5));
            Property(x => x.Tipo, m => m.Length(50));

            Property(x => x.Nome, m => m.Length(250));
            Property(x => x.Solicitacao, m => {
                // Solicitacao is stored through BooleanStringType in a one-character column
                // instead of a native boolean column.
                m.Type<BooleanStringType>();
                m.Column("Solicitacao");
                m.Length(1);
            });
            Property(x => x.Cliente, m => m.Length(150));
            Property(x => x.Observacao, m => m.Length(500));
            Property(x => x.CPF, m => m.Length(15));
            Property(x => x.EmailValido, m => m.Type(NHibernateUtil.Boolean));

            Property(x => x.Token, m => m.Length(40));
            Property(x => x.Bloqueado, m => m.Type(NHibernateUtil.Boolean));
            Property(x => x.MotivoBloqueio, m => m.Length(500));
            Property(x => x.AceiteTermos, m => m.Type(NHibernateUtil.Boolean));

            Property(x => x.CodigoImagem, m =>
            {
                // As with CodigoCliente, the column gets a schema default of 0 and must not be
                // null, so an insert that omits it gets 0.
                m.Column(c => c.Default("0"));                
                m.NotNullable(true);
                m.Type(NHibernateUtil.Int32);
            });

            Property(x => x.DataAceite,
                p =>
                {
                    p.Type(NHibernateUtil.DateTime);
                    p.Column(c => c.Default("getdate()"));
                    p.NotNullable(true);
                    p.Column(c => c.Default("'2000-01-01'"));
                });

            Table("APT_Usuario");
            // With Lazy(false) NHibernate builds no proxy for this class, so session.Load queries
            // the row at once instead of deferring it.
            Lazy(false);

        }        
    }
}
