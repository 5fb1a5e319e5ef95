/*
 * Lets the screen behind IConfigUTechView read and write UTech user records and look up a single
 * device. User lists are pushed into the view's ListaUsuarioBanco, while single records are
 * returned to the caller. One user DAO instance is shared by every user method. Reads log and
 * rethrow any failure, whereas the save reports failure as false.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.Negocios.Base;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ConfigUTechNegocios : DominioNegocios<IConfigUTechView>
    {
        #region | Classes |

        /// <summary>
        /// Created once per instance and reused by the list, lookup and save methods.
        /// </summary>
        PRT_UTechUserDAO utechUserDAO = new PRT_UTechUserDAO();

        #endregion

        #region | Construtores |

        public ConfigUTechNegocios(IConfigUTechView view)
            :base(view)
        {
        }

        #endregion

        #region | Métodos de Instância |

        public void RetornaListaUsuariosPorCliente(int pCodigoCliente)
        {
            try
            {
                // The result goes into the view rather than being returned, so the caller reads
                // View.ListaUsuarioBanco after this call.
                View.ListaUsuarioBanco = utechUserDAO.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
        
        public PRT_DispositivoDTO RetornaDispositivoPorCodigo(int pCodigo)
        {
            try
            {
                return new PRT_DispositivoDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw ;
            }
        }

        public PRT_UTechUserDTO RetornaUsuarioUtech(int pCodigo, int pCodigoCliente)
        {
            try
            {
                var usuarioUtech = utechUserDAO.RetornaListaPorCodigo(pCodigo, pCodigoCliente);
                // When no user matches the numeric code, the same number is retried as a key
                // string, for example 15 becomes "15"; the second result is returned as is, so it
                // can still be null.
                if (usuarioUtech == null)
                    usuarioUtech = utechUserDAO.RetornaListaPorCodigoKey(pCodigo.ToString(), pCodigoCliente);

                return usuarioUtech;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public bool SalvarOuAtualizarUsuarioUtech(PRT_UTechUserDTO usuarioUtech)
        {
            try
            {
                utechUserDAO.GravarOuAtualizar(usuarioUtech, UsuarioConectado.NomeUsuario, true, "", "");
                return true;
            }
            catch
            {
                // Any exception becomes false and is neither logged nor rethrown, so the caller
                // sees only the flag.
                return false;
            }
        }

        #endregion
    }
}
