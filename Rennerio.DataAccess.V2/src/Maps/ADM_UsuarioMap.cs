/*
 * Maps ADM_UsuarioDTO to the ADM_Usuario table, keyed by the user name that the caller assigns.
 * Flags such as UsuarioConectado are stored as "S"/"N" strings through BooleanStringType, while
 * Bloqueado and Hash use NHibernate's native boolean type. Instances load without lazy proxies.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Mapping.ByCode.Conformist;
using System;


namespace Rennerio.DataAccess.V2.Maps
{
    public class ADM_UsuarioMap : ClassMapping<ADM_UsuarioDTO>
    {
        public ADM_UsuarioMap()
        {
            #region Dominio
            #region String
            Id(key => key.NomeUsuario, key =>
            {
                key.Length(50);
                // NomeUsuario must be set before saving and fit in 50 characters, because
                // NHibernate generates no key value.
                key.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
                key.Type(NHibernateUtil.String);
            });
            Property(p => p.CodigoPerfil, p => p.NotNullable(true));
            Property(p => p.NomeCompleto, p => { p.Length(150); p.NotNullable(true); });
            Property(p => p.Senha, p => { p.Length(20); p.NotNullable(true); });
            Property(p => p.UsuarioPABX, p => { p.Length(30); p.NotNullable(true); });
            Property(p => p.SenhaPABX, p => { p.Length(30); p.NotNullable(true); });
            Property(p => p.CodigoImagem);
            Property(p => p.UsuarioConectado, p => { p.Type<BooleanStringType>(); p.NotNullable(true); });
            Property(p => p.UtilizaGrupoMonitoramento, p => { p.NotNullable(true); p.Type<BooleanStringType>(); });
            Property(p => p.CodigoGrupoMonitoramento);
            Property(p => p.DisponivelParaReceberLigacao, p => { p.Type<BooleanStringType>(); p.NotNullable(true); });
            // The getDate() default only shapes the generated column definition; unlike BaseMap's
            // DataCadastro, this property is inserted and updated from the entity's own value.
            Property(p => p.DataHoraUltimaLigacao, p => { p.Column(c => c.Default("getDate()")); p.Update(true); });
            Property(p => p.StatusLigacao, p => p.Length(50));
            Property(p => p.CodigoClienteEmAtendimento);
            Property(p => p.Periodo, p => p.Length(50));
            Property(p => p.NomePC, p => p.Length(150));
            Property(p => p.Token, p => p.Length(150));
            #endregion

            #region Boolean
            // Native boolean mapping, so these columns do not hold "S"/"N" strings like the
            // BooleanStringType ones above.
            Property(p => p.Bloqueado, p => { p.Type(NHibernateUtil.Boolean); p.NotNullable(true); });
            Property(p => p.Email, p => p.Length(250));
            Property(p => p.Hash, p => { p.Type(NHibernateUtil.Boolean); p.NotNullable(true); });
            Property(p => p.SenhaHash, p => { p.Length(2500); p.NotNullable(true); });
            Property(p => p.TokenDash, p => p.Length(500));
            #endregion

            #region Date
            Property(p => p.DataAcesso, p => { p.Column(c => c.Default("getDate()")); p.Update(true); });
            #endregion
            #endregion

            Table("ADM_Usuario");
            // With Lazy(false) no proxies are created, so loaded ADM_UsuarioDTO instances are the
            // real class and their members need not be virtual.
            Lazy(false);
        }

    }
}
