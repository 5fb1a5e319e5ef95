/*
 * Looks up users and checks passwords against ADM_UsuarioDTO rows through the NHibernate session
 * Sessao inherited from DataObject. It also reads a user's latest log entry the same way
 * ADM_LOGDAO does. ValidarUsuarioSenha and RetornaUsuario return one user by name, ValidarSenha
 * turns a name and password into a yes or no, and the list methods return all named or all
 * connected users.
 */
using System;
using System.Collections.Generic;

using NHibernate;
using NHibernate.Linq;
using NHibernate.Util;
using NHibernate.Criterion;

using System.Linq;

using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;

namespace Rennerio.DataAccess.V2
{
    public class ADM_UsuarioDAO : Base.DataObject<ADM_UsuarioDTO>
    {
        public ADM_UsuarioDTO ValidarUsuarioSenha(string pUsuario)
        {
            try
            {
                // SingleOrDefault throws when more than one user has this name and returns null
                // when none does.
                return Sessao.QueryOver<ADM_UsuarioDTO>().
                                           Where(w => w.NomeUsuario == pUsuario).SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool ValidarSenha(string pUsuario, string pSenha)
        {
            try
            {

                // Duplicate names do not throw here, because List().FirstOrDefault takes the first
                // matching row; an unknown user falls through to false.
                var _resultadoConsulta = Sessao.QueryOver<ADM_UsuarioDTO>().
                                   Where(w => w.NomeUsuario == pUsuario).List().FirstOrDefault();


                if (_resultadoConsulta != null)
                {
                    // The Hash flag chooses the check: when true, the password is verified against
                    // SenhaHash with UtilClasses.VerifyHash; otherwise it is compared
                    // case-sensitively with the stored Senha, which then must not be null.
                    if (_resultadoConsulta.Hash ? UtilClasses.VerifyHash(pSenha, _resultadoConsulta.SenhaHash) : _resultadoConsulta.Senha.Equals(pSenha))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public ADM_LOGDTO RetornarUltimoLOGPorData(string pUsuario)
        {
            try
            {
                DateTime pDataHoraInicial = DateTime.Now.AddHours(-12);

                // This is the same twelve-hour, newest-first lookup as
                // ADM_LOGDAO.RetornarUltimoLOGPorData, and it returns null when the user has no
                // log row in that window.
                return Sessao.QueryOver<ADM_LOGDTO>().
                                   Where(w => w.DataHora > pDataHoraInicial && w.NomeUsuario == pUsuario).OrderBy(w => w.DataHora).Desc.Take(1).SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<ADM_UsuarioDTO> RetornaAllUsuarios()
        {
            try
            {
                // Users with an empty name are left out, and under SQL comparison rules a null
                // name fails the test and is left out too.
                return Sessao.QueryOver<ADM_UsuarioDTO>().Where(p => p.NomeUsuario != "").List<ADM_UsuarioDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista de usuários.", ex);
            }
        }

        public ADM_UsuarioDTO RetornaUsuario(string pNomeUsuario)
        {
            try
            {
                ADM_UsuarioDTO _usuario = Sessao.QueryOver<ADM_UsuarioDTO>()
                                                 .Where(u => u.NomeUsuario == pNomeUsuario)
                                                 .SingleOrDefault();
                return _usuario;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista de usuários.", ex);
            }
        }

        public List<ADM_UsuarioDTO> RetornaAllUsuariosConectados()
        {
            try
            {
                // Keeps only users flagged as connected, with the same empty-name exclusion as
                // RetornaAllUsuarios.
                List<ADM_UsuarioDTO> _retorno = Sessao.QueryOver<ADM_UsuarioDTO>().Where(p => p.UsuarioConectado == true && p.NomeUsuario != "").List<ADM_UsuarioDTO>().ToList();

                return _retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista de usuários.", ex);
            }
        }
    }
}
