/*
 * Looks up ADM_Usuario rows by user name, checks passwords, lists users and updates a user's call
 * status, each on the thread session, which FecharSessao clears afterwards. The name lookups share
 * one query shape: every matching row is loaded and the first is taken, or null when none matches.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    #region ClasseDAO
    public class ADM_UsuarioDAO : DominioDataAccess<ADM_UsuarioDTO>
    {
        #region Validar Nome
        public bool ValidarNomeUsuario(string pUsuario)
        {
            try
            {
                ISession session = ObterSessao;
                // When names repeat, the first row returned decides; no match gives false.
                var validar = session.QueryOver<ADM_UsuarioDTO>().Where(w => w.NomeUsuario == pUsuario).List().ToList().FirstOrDefault();
                FecharSessao();

                return validar != null;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region Validar Senha
        public bool ValidarSernha(string pUsuario, string pSenha)
        {
            try
            {
                ISession session = ObterSessao;
                var validar = session.QueryOver<ADM_UsuarioDTO>().Where(w => w.NomeUsuario == pUsuario).List().ToList().FirstOrDefault();
                FecharSessao();

                // An unknown user gives false. The Hash flag chooses the check:
                // UtilClasses.VerifyHash against SenhaHash, or else an exact, case-sensitive
                // comparison with the stored Senha; a null Senha with Hash off throws
                // NullReferenceException.
                return validar != null && (validar.Hash ? UtilClasses.VerifyHash(pSenha, validar.SenhaHash) : validar.Senha.Equals(pSenha));
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region Validar Usuario e Senha
        /// <summary>
        /// Takes only the name and returns the user, or null, without any password check; it runs
        /// the same query as ValidarUsuarioPorNome.
        /// </summary>
        public ADM_UsuarioDTO ValidarUsuarioSenha(string pUsuario)
        {
            try
            {
                ISession session = ObterSessao;
                var validar = session.QueryOver<ADM_UsuarioDTO>().Where(w => w.NomeUsuario == pUsuario).List().ToList().FirstOrDefault();
                FecharSessao();

                return validar;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RetornaListaUsuariosMonitoramento
        public List<ADM_UsuarioDTO> RetornaListaUsuariosMonitoramento()
        {
            try
            {
                ISession session = ObterSessao;
                // Every user is loaded and the filter runs in memory: a group code of 10 is kept,
                // 9 is dropped.
                var result = session.QueryOver<ADM_UsuarioDTO>().List().Where(w => w.CodigoGrupoMonitoramento >= 10).ToList();

                FecharSessao();

                return result;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RetornaListaUsuarioPorArray
        public List<ADM_UsuarioDTO> RetornaListaUsuarioPorArray(string[] pListaUsuario)
        {
            try
            {
                ISession session = ObterSessao;
                // An SQL IN on NomeUsuario, so a name repeated in pListaUsuario still brings its
                // user back only once.
                var result = session.QueryOver<ADM_UsuarioDTO>().Where(NHibernate.Criterion.Restrictions.In("NomeUsuario", pListaUsuario)).List().ToList();

                FecharSessao();

                return result;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region ValidarUsuarioPorNome
        public ADM_UsuarioDTO ValidarUsuarioPorNome(string pUsuario)
        {
            try
            {
                ISession session = ObterSessao;
                var validar = session.QueryOver<ADM_UsuarioDTO>().Where(w => w.NomeUsuario == pUsuario).List().ToList().FirstOrDefault();
                FecharSessao();

                return validar;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region AtualizarStatusEmLigacao
        public void AtualizarStatusEmLigacao(string pNomeUsuario, bool pStatus, string pSStatus = "", int pCodigoClienteEmAtendimento = 0)
        {
            try
            {
                ISession session = ObterSessao;
                // HQL bulk update keyed by name: an unknown name changes zero rows with no error.
                // DataHoraUltimaLigacao takes the database clock, NomePC takes this machine's
                // name, and pStatus is stored as "S" or "N"; the defaults reset StatusLigacao to
                // empty and the client code to 0.
                var con = session.CreateQuery(@"update ADM_UsuarioDTO set  DisponivelParaReceberLigacaoTMP = :pStatus, StatusLigacao =:pSStatus, CodigoClienteEmAtendimento =:pCodigoClienteEmAtendimento, DataHoraUltimaLigacao = CURRENT_TIMESTAMP, NomePC =:pNomePC where NomeUsuario = :pNomeUsuario")
                                        .SetParameter("pNomeUsuario", pNomeUsuario)
                                        .SetParameter("pStatus", pStatus ? "S" : "N")
                                        .SetParameter("pSStatus", pSStatus)
                                        .SetParameter("pNomePC", System.Environment.MachineName)
                                        .SetParameter("pCodigoClienteEmAtendimento", pCodigoClienteEmAtendimento)
                                        .ExecuteUpdate();

                FecharSessao();

            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }
    #endregion
}
