/*
 * Maps PRO_TerminalBiometricoDTO to the PRO_TerminalBiometrico table, with a database-generated
 * key and columns named after their properties. Most columns are declared NOT NULL. Several
 * properties give no Type, so NHibernate infers it from the CLR type. Boolean-like fields use two
 * different mappings: the built-in YesNo type and BooleanStringType.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRO_TerminalBiometricoMap : ClassMapping<PRO_TerminalBiometricoDTO>
    {
        public PRO_TerminalBiometricoMap()
        {
            // The key column is CodigoTerminalBiometrico, and Native leaves id generation to the
            // database dialect.
            Id(key => key.Codigo, key =>
            {
                key.Column("CodigoTerminalBiometrico");
                key.Generator(Generators.Native);
                key.Type(NHibernateUtil.Int32);
            });
            Property(p => p.CodigoCliente, p =>
            {
                p.Column("CodigoCliente");
                p.NotNullable(true);
                p.Type(NHibernateUtil.Int32);
            });
            Property(p => p.Descricao, p =>
            {
                // With no Type given, NHibernate derives the type from the property's .NET type,
                // and Length sets the column size.
                p.Length(50);
                p.NotNullable(true);
            });
            Property(p => p.HostIP, p =>
            {
                p.Length(50);
                p.NotNullable(true);
            });
            Property(p => p.Porta, p =>
            {
                p.Length(50);
                p.NotNullable(true);
            });
            Property(p => p.Modelo, p =>
            {
                p.Length(50);
                p.NotNullable(true);
            });
            Property(p => p.IDTerminal, p =>
            {
                p.Type(NHibernateUtil.Int32);
                p.NotNullable(true);
            });
            // NotNullable marks the column NOT NULL in generated schema, as it does for most
            // properties here.
            Property(p => p.DeviceIDControlID, p =>
            {
                p.Length(50);
                p.NotNullable(true);
            });
            Property(p => p.Usuario, p =>
            {
                p.Length(50);
                p.NotNullable(true);
            });
            Property(p => p.Senha, p =>
            {
                p.Length(50);
                p.NotNullable(true);
            });
            Property(p => p.UltimoRecebimento, p =>
            {
                // Default("getDate()") only applies in generated DDL. Without NotNullable, this
                // column allows nulls, unlike its neighbours.
                p.Column(c => c.Default("getDate()"));
                p.Update(true);
            });
            Property(p => p.VersaoFirmware, p =>
            {
                p.Length(100);
                p.NotNullable(true);
            });
            Property(p => p.StatusColeta, p =>
            {
                p.Length(255);
                p.NotNullable(true);
            });
            Property(p => p.PontoDeColeta, p =>
            {
                p.Length(255);
                p.NotNullable(true);
                // YesNo stores the boolean as a single 'Y' or 'N' character.
                p.Type(NHibernateUtil.YesNo);
            });
            Property(p => p.RecebeInformacao, p =>
            {
                // RecebeInformacao and PoucoUso go through BooleanStringType instead of the YesNo
                // type used for PontoDeColeta.
                p.Type<BooleanStringType>();
                p.NotNullable(true);
            });
            Property(p => p.PoucoUso, p =>
            {
                p.Type<BooleanStringType>();
                p.NotNullable(true);
            });

            Table("PRO_TerminalBiometrico");
            // Lazy(false) disables proxies, so loaded terminals are always real, populated
            // instances.
            Lazy(false);
        }
    }
}
