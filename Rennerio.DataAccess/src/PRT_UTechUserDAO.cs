/*
 * Reads PRT_UTechUserDTO rows through the NHibernate session supplied by the DominioDataAccess
 * base class, filtering by client code, apartment number, QrCode, Codigo or Observacao. Each
 * method takes the session from ObterSessao, runs one QueryOver, calls FecharSessao once the
 * results are in memory, and returns them. Exceptions are rethrown unchanged. Methods that return
 * a single DTO give the first match, or null when nothing matches.
 */
namespace Rennerio.DataAccess
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    #endregion

    public class PRT_UTechUserDAO : DominioDataAccess<PRT_UTechUserDTO>
    {
        #region Métodos Públicos
        public List<PRT_UTechUserDTO> RetornaListaPorCliente(Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                // List() yields an IList, and ToList() turns it into the List<T> the signature
                // promises. Both run before FecharSessao, so the rows are already loaded when the
                // session is closed.
                var lista = sessao.QueryOver<PRT_UTechUserDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<PRT_UTechUserDTO> RetornaListaPorClienteApartamento(Int32 pCodigoCliente, String pNumeroApartamento)
        {
            try
            {
                var sessao = this.ObterSessao;
                // Both conditions are ANDed and compared by exact equality, not as a pattern:
                // client 7 with apartment "101" returns only that client's rows for apartment
                // "101".
                var lista = sessao.QueryOver<PRT_UTechUserDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroApartamento == pNumeroApartamento).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<PRT_UTechUserDTO> RetornaListaPorCodigoQrCode(Int32 pCodigo, String pQrCode)
        {
            try
            {
                var sessao = this.ObterSessao;
                // Filters on QrCode and the record's own Codigo together, so a QrCode stored under
                // a different Codigo yields an empty list rather than an error.
                var lista = sessao.QueryOver<PRT_UTechUserDTO>().Where(w => w.QrCode == pQrCode)
                    .And(w => w.Codigo == pCodigo).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This overload shares its name with the two-argument one but filters by QrCode alone,
        /// across all clients. If several clients hold the same code, all of their rows are
        /// returned.
        /// </summary>
        public List<PRT_UTechUserDTO> RetornaListaPorClienteApartamento(String pQrCode)
        {
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_UTechUserDTO>().Where(w => w.QrCode == pQrCode).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public PRT_UTechUserDTO RetornaListaPorCodigoQR(String pQrCode, Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_UTechUserDTO>().Where(w => w.QrCode == pQrCode)
                    .And(a => a.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                // The query has no ordering, so when several rows share this QrCode and client,
                // the one returned is whichever the database yields first. No match yields null.
                return lista.FirstOrDefault();
            }
            catch (Exception)
            {
                throw;
            }

        }        
        public PRT_UTechUserDTO RetornaListaPorCodigoKey(String pKey, Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                // The key is matched exactly against the Observacao column, within the given
                // client.
                var lista = sessao.QueryOver<PRT_UTechUserDTO>().Where(w => w.Observacao == pKey)
                    .And(a => a.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista.FirstOrDefault();
            }
            catch (Exception)
            {
                throw;
            }

        }

        public PRT_UTechUserDTO RetornaListaPorCodigo(Int32 pKey, Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_UTechUserDTO>().Where(w => w.Codigo == pKey)
                    .And(a => a.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista.FirstOrDefault();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }

}
