/*
 * Maps PRT_ClienteDTO onto the PRT_Cliente table with NHibernate mapping-by-code. The constructor
 * registers the key, each persisted property and the table name, and NHibernate reads them when
 * this class mapping is added to its model mapper. Properties given no column name use their own
 * name as the column. Most flags are stored through BooleanStringType, while a few keep
 * NHibernate's default boolean mapping, so each flag's column format depends on which form its
 * line uses.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System;
using System.Linq.Expressions;

namespace Rennerio.DataAccess.V2.Maps
{
    public class PRT_ClienteMap : ClassMapping<PRT_ClienteDTO>
    {
        public PRT_ClienteMap()
        {
            // The key is the Codigo property, stored in column CodigoCliente as a 32-bit integer.
            Id<int>(key => key.Codigo,
                key =>
                {
                    key.Column("CodigoCliente");
                    // With an assigned generator NHibernate never produces the key, so the caller
                    // must set Codigo before saving a new client. Two DTOs with the same Codigo
                    // are not told apart here.
                    key.Generator(Generators.Assigned);
                    key.Type(NHibernateUtil.Int32);
                }
            );
            // A bare Property call maps a nullable column named after the property, with the type
            // NHibernate infers from the property.
            Property<string>(p => p.NumeroContrato);
            Property<string>(p => p.RazaoSocial);
            // NomeFantasia is the only text column marked not-null, so NHibernate's nullability
            // check rejects a null value when the session flushes.
            Property<string>(p => p.NomeFantasia, p => p.NotNullable(true));
            Property<string>(p => p.Numero);
            Property<string>(p => p.CEP);
            Property<string>(p => p.UF);
            Property<string>(p => p.Cidade);
            Property<string>(p => p.Bairro);
            Property<string>(p => p.Complemento);
            Property<string>(p => p.Cnpj);
            Property<string>(p => p.ReferenciaDoLocal);
            Property<string>(p => p.Observacao);
            Property<string>(p => p.HostIP);
            Property<string>(p => p.HostComPorta);
            // Default boolean mapping, as UtilizaSincronismo: 014's EF model reads it as a bit.
            Property<bool>(p => p.RennerioAcesso, p => { p.NotNullable(true); });
            Property<string>(p => p.TelefoneUm);
            Property<string>(p => p.TelefoneDois);
            Property<string>(p => p.TelefoneTres);
            Property<string>(p => p.TelefoneQuatro);
            Property<string>(p => p.SenhaDeltaOmega);
            Property<string>(p => p.ContraSenhaDeltaOmega);
            // These flags go through the custom BooleanStringType rather than a bit column, so
            // moving one to the default mapping would change what is written and what can be read
            // back.
            Property<bool>(p => p.UtilizaUnicaContraSenha, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<bool>(p => p.DesabilitadoMonitoramento, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<bool>(p => p.UtilizaBiometriaMaisCartao, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<int>(p => p.ProximaPosicaoBiometria);
            Property<bool>(p => p.UtilizaSenha, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<bool>(p => p.UtilizaBiometria, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<string>(p => p.Logradouro);
            Property<bool>(p => p.UtilizaAutoCadastro, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<string>(p => p.Notas);
            Property<string>(p => p.Politica);
            Property<string>(p => p.ModeloBiometria);
            Property<string>(p => p.ModeloPABX);
            Property<string>(p => p.EmailAdministradora);
            Property<string>(p => p.TipoDePortaria);
            Property<string>(p => p.NomeLayoutDGuard);
            Property<string>(p => p.NomeLayoutDGuard2);
            Property<bool>(p => p.SaidaControlada, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<bool>(p => p.AberturaRemota, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<string>(p => p.FilaPABX);
            Property<string>(p => p.FilaPABXNoturno);
            Property<string>(p => p.UsuarioPortal);
            Property<string>(p => p.SenhaPortal);
            Property<bool>(p => p.AprovacaoAutomatica, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<string>(p => p.EmailSindico);
            Property<string>(p => p.SenhaAdministradora);
            // The getDate() default only reaches generated schema DDL. Inserts made through
            // NHibernate still write the DTO's own DateTime value.
            Property<DateTime>(p => p.DataDeNascimentoSindico, p => p.Column(c => c.Default("getDate()")));
            Property<string>(p => p.NomeSindico);
            Property<string>(p => p.CPFSindico);
            Property<string>(p => p.RGSindico);
            Property<string>(p => p.TelefoneSindico);
            Property<string>(p => p.CelularSindico);
            Property<bool>(p => p.EmEvidencia, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<string>(p => p.InformacaoEvidencia);
            Property<string>(p => p.NomeAdministradora);
            Property<string>(p => p.SiteDaAdministradora);
            Property<string>(p => p.TelefoneAdministradora);
            Property<string>(p => p.ComplementoAdministradora);
            Property<bool>(p => p.BloqueiaLojaPortal, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<bool>(p => p.UtilizaQRCode, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<bool>(p => p.ValidaAgenda, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property<bool>(p => p.NaoLigarSaida, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            // The daytime group code is a nullable int and accepts NULL, while the night group
            // code just below is a plain int.
            Property<int?>(p => p.CodigoGrupoDiurno);
            Property<int>(p => p.CodigoGrupoNoturno);
            Property<string>(p => p.GrupoDescricaoDiurno);
            Property<string>(p => p.GrupoDescricaoNoturno);
            Property<string>(p => p.Status);
            Property<bool>(p => p.UtilizaTAGMaisFacial, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            // UtilizaSincronismo and UtilizaMobileFacial keep the default boolean mapping, unlike
            // the BooleanStringType flags around them.
            Property<bool>(p => p.UtilizaSincronismo, p => { p.NotNullable(true); });
            Property<string>(p => p.TempoMinimoRelatorioLigacao);
            // The column name is given explicitly even though it matches the property name, and
            // NotNullable is set on it.
            Property<int>(p => p.CodigoIntegracao, p => { p.Column("CodigoIntegracao"); p.NotNullable(true); });
            Property<bool>(p => p.UtilizaMobileFacial, p => { p.NotNullable(true); });
            // Table can come after the properties because the mapper collects every call before
            // building the class mapping.
            Table("PRT_Cliente");
        }
    }
}
