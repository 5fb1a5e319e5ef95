/*
 * Reads device records for a client from the database through NHibernate QueryOver. The filters
 * are the client code, combined with a remote MIP code, an address, or both. Each method takes the
 * session from ObterSessao, runs one query, and calls FecharSessao in a finally block. Any
 * exception is rethrown to the caller after FecharSessao has run. The list methods return an empty
 * list when nothing matches, while the single-record method returns null.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;
using Rennerio.DataAccess.Base;

using NHibernate;
using NHibernate.Criterion;

#endregion

namespace Rennerio.DataAccess
{
    public class PRO_Int_DispositivosDAO : DominioDataAccess<PRO_Int_DispositivosDTO>
    {
        /// <summary>
        /// CodigoCliente and CodigoRemoteMIP are joined with AND, so a device is returned only when
        /// both codes match.
        /// </summary>
        public List<PRO_Int_DispositivosDTO> RetornaListaDispositivosPorClienteRemote(Int32 pCodigoCliente, int pCodigoRemote)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRO_Int_DispositivosDTO> lista = sessao.QueryOver<PRO_Int_DispositivosDTO>()
                                                            .Where(w => w.CodigoCliente == pCodigoCliente)
                                                            .And(a => a.CodigoRemoteMIP == pCodigoRemote)
                                                            .List().ToList();

                // The session is closed in the finally block, whether the query succeeds or throws.
                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
            finally
            {
                FecharSessao();
            }
        }

        /// <summary>
        /// Shares its name with the two-argument overload but drops the remote filter, so it
        /// returns every device of the client whatever its CodigoRemoteMIP.
        /// </summary>
        public List<PRO_Int_DispositivosDTO> RetornaListaDispositivosPorClienteRemote(Int32 pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRO_Int_DispositivosDTO> lista = sessao.QueryOver<PRO_Int_DispositivosDTO>()
                                                            .Where(w => w.CodigoCliente == pCodigoCliente)
                                                            .List().ToList();
                                                      
                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
            finally
            {
                FecharSessao();
            }
        }
        /// <summary>
        /// Matches client code and Endereco exactly. The query does not assume only one device per
        /// address, so the result is a list.
        /// </summary>
        public List<PRO_Int_DispositivosDTO> RetornaListaDispositivosPorClienteEndereco(Int32 pCodigoCliente, int pEndereco)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRO_Int_DispositivosDTO> lista = sessao.QueryOver<PRO_Int_DispositivosDTO>()
                                                            .Where(w => w.CodigoCliente  == pCodigoCliente)
                                                            .And(a => a.Endereco == pEndereco)
                                                            .List().ToList();

                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
            finally
            {
                FecharSessao();
            }
        }
        /// <summary>
        /// Despite the name, it returns one record. SingleOrDefault yields null when no row has
        /// this client, address and MIP code, and NHibernate throws if several rows match. That
        /// exception reaches the caller after FecharSessao has run.
        /// </summary>
        public PRO_Int_DispositivosDTO RetornaListaDispositivosPorClienteEnderecoMIP(Int32 pCodigoCliente, int pEndereco, int pCodMIP)
        {
            try
            {
                ISession sessao = ObterSessao;
                PRO_Int_DispositivosDTO dispositivo = sessao.QueryOver<PRO_Int_DispositivosDTO>()
                                                            .Where(w => w.CodigoCliente == pCodigoCliente)
                                                            .And(a => a.Endereco == pEndereco)
                                                            .And(a => a.CodigoRemoteMIP == pCodMIP)
                                                            .SingleOrDefault();

                return dispositivo;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
            finally
            {
                FecharSessao();
            }
        }
    }               
}
