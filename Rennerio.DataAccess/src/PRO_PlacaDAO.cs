/*
 * Reads and updates PRO_PlacaDTO rows through NHibernate. Each method takes a session from the
 * inherited ObterSessao and runs either one query or one HQL bulk update. It then calls
 * FecharSessao in a finally block, so the session is released whether the work succeeds or fails.
 * Lookups filter by plate code, by client code or by a list of either. Each update writes one
 * column of the row whose Codigo matches. Yes/no flags are stored as the strings "S" and "N", not
 * as booleans.
 */
#region Usings
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using Rennerio.DataAccess.Base;
#endregion

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Camada de acesso a dados - PRO_Placa.
    /// </summary>
    public class PRO_PlacaDAO : DominioDataAccess<PRO_PlacaDTO>
    {
        #region Construtor da Classe
        /// <summary>
        /// The class declares no fields; the session it uses is reached only through inherited
        /// members.
        /// </summary>
        public PRO_PlacaDAO()
        {
        }
        #endregion

        #region Retorna lista de placas por lista de codigo
        /// <summary>
        /// Retorna lista de placas por lista de codigo
        /// </summary>
        /// <param name="pListaCodigos">Lista de codigo de placas</param>
        public List<PRO_PlacaDTO> RetornaListaDePlacaPorListaCodigo(List<Int32> pListaCodigos)
        {
            try
            {
                ISession sessao = ObterSessao;

                // The property is named by a string, so renaming Codigo on the DTO still compiles
                // but fails when the query runs. A null list fails earlier, in ToArray, with
                // ArgumentNullException; that exception is rethrown after the session is closed.
                List<PRO_PlacaDTO> lista = sessao.QueryOver<PRO_PlacaDTO>()
                    .Where(Restrictions.In("Codigo", pListaCodigos.ToArray()))
                    .List().ToList();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }
        #endregion

        #region Retorna lista de placas por lista de codigo de cliente
        /// <summary>
        /// Retorna lista de placas por lista de codigo de cliente
        /// </summary>
        /// <param name="pListaCodigos">Lista de codigo de clientes</param>
        public List<PRO_PlacaDTO> RetornaListaDePlacaPorListaCodigoCliente(List<Int32> pListaCodigos)
        {
            try
            {
                ISession sessao = ObterSessao;

                // This works like the code lookup but filters on CodigoCliente. If a client code
                // appears twice in the list, its plates are still returned once, because IN
                // matches each row at most once.
                List<PRO_PlacaDTO> lista = sessao.QueryOver<PRO_PlacaDTO>()
                    .Where(Restrictions.In("CodigoCliente", pListaCodigos.ToArray()))
                    .List().ToList();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }
        #endregion

        #region Retorna lista por cliente
        /// <summary>
        /// Retorna lista de placas por cliente
        /// </summary>
        public List<PRO_PlacaDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;

                // The typed lambda is checked at compile time, unlike the string-based In filters
                // above. A client with no plates gives an empty list.
                var l = sessao.QueryOver<PRO_PlacaDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }
        #endregion
        
        #region Atualizar status conectado
        public void AtualizarStatusConectado(int pCodigoPlaca, bool pStatus)
        {
            try
            {
                ISession sessao = ObterSessao;

                // An HQL bulk update runs directly against the database and does not change
                // objects already loaded in a session. The affected-row count is discarded, so an
                // unknown pCodigoPlaca changes nothing and raises no error. Example: true stores
                // "S" and false stores "N".
                sessao.CreateQuery("update PRO_PlacaDTO set PlacaConectadaTMP = :pStatus where Codigo = :pCodigoPlaca")
                    .SetParameter("pCodigoPlaca", pCodigoPlaca)
                    .SetParameter("pStatus", pStatus ? "S" : "N")
                    .ExecuteUpdate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // FecharSessao runs whether or not the update succeeds.
                FecharSessao();
            }
        }
        #endregion

        #region Atualizar status comunicacao
        public void AtualizarStatusComunicacao(int pCodigoPlaca, bool pStatus)
        {
            try
            {
                ISession sessao = ObterSessao;

                // This is the same pattern as AtualizarStatusConectado, but it writes the separate
                // StatusComunicacaoTMP column.
                sessao.CreateQuery("update PRO_PlacaDTO set StatusComunicacaoTMP = :pStatus where Codigo = :pCodigoPlaca")
                    .SetParameter("pCodigoPlaca", pCodigoPlaca)
                    .SetParameter("pStatus", pStatus ? "S" : "N")
                    .ExecuteUpdate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }
        #endregion
        
        #region Retorna lista de placas habilitadas por cliente
        public List<PRO_PlacaDTO> RetornaListaPlacaHabilitadaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;

                // Only plates whose RecebeInformacaoTMP is exactly "S" are returned; "N" or any
                // other value is excluded. The lambda condition and the string condition are
                // combined with AND.
                var l = sessao.QueryOver<PRO_PlacaDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(Restrictions.Eq("RecebeInformacaoTMP", "S")).List().ToList();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }
        #endregion

        #region Atualiza data hora ultimo recebimento
        public void AtualizarDataHoraUltimoRecebimento(int pCodigoPlaca, DateTime pUltimoRecebimento)
        {
            try
            {
                ISession sessao = ObterSessao;

                // pUltimoRecebimento is stored exactly as passed; this method does no time-zone
                // conversion.
                sessao.CreateQuery("update PRO_PlacaDTO set UltimoRecebimento = :pUltimoRecebimento where Codigo = :pCodigoPlaca")
                    .SetParameter("pCodigoPlaca", pCodigoPlaca)
                    .SetParameter("pUltimoRecebimento", pUltimoRecebimento)
                    .ExecuteUpdate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }
        #endregion
    }
}
