/*
 * Reads client, block and unit lists through repositories that are all built over the one
 * NHibernate ISession given to the constructor. Each list method turns an empty or null repository
 * result into a new empty list, so callers never receive a null list. Exceptions from the
 * repositories propagate. salvarConexao reads the first parameter record and returns false.
 */
using Rennerio.API.Classes.Auxiliares.MeuCondominioWEB;
using Rennerio.API.Repository;
using Rennerio.Classes;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using Bloco = Rennerio.API.Classes.Auxiliares.MeuCondominioWEB.Bloco;
using Unidade = Rennerio.API.Classes.Auxiliares.MeuCondominioWEB.Unidade;

namespace Rennerio.API.Negocios
{
    public class IntegracaoMeuCondominioNegocios
    {
        private readonly ADM_ParametroRepository parametroRepository;
        private readonly PRT_ClienteRepository clienteRepository;
        private readonly PRT_BlocoRespository blocoRepository;
        private readonly PRT_UnidadeRepository unidadeRepository;

        /// <summary>
        /// All four repositories receive the same session, and this class never disposes it, so its
        /// lifetime stays with the caller.
        /// </summary>
        public IntegracaoMeuCondominioNegocios(ISession session)
        {
            parametroRepository = new ADM_ParametroRepository(session);
            clienteRepository = new PRT_ClienteRepository(session);
            blocoRepository = new PRT_BlocoRespository(session);
            unidadeRepository = new PRT_UnidadeRepository(session);

        }

        /// <summary>
        /// Returns false on every path that returns; an exception from retornaTodos is rethrown.
        /// </summary>
        public bool salvarConexao(string tokenEmpresa)
        {
            try
            {
                var parametro = parametroRepository.retornaTodos().FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }

            return false;
        }

        public List<Cliente> retornaListaClientes()
        {
            try
            {
                List<Cliente> lstCliente = null;

                // Retorna uma lista de 'Cliente'
                lstCliente = clienteRepository.retornaListaClientes().ToList();

                // An empty result is replaced with a new empty list. ToList never returns null, so
                // Count can be read before the null test.
                if (lstCliente.Count == 0 || lstCliente == null)
                {
                    lstCliente = new List<Cliente>();
                }

                return lstCliente;
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public List<Bloco> retornaListaBlocosPorCliente(int pCodigoCLiente)
        {
            try
            {
                List<Bloco> lstBloco = null;

                // Retorna uma lista de 'Bloco'
                lstBloco = blocoRepository.retornaListaBlocoPorCliente(pCodigoCLiente);

                // A null or empty repository result becomes a new empty List<Bloco>, so callers
                // can iterate without a null check.
                if (lstBloco == null || lstBloco.Count == 0)
                {
                    lstBloco = new List<Bloco>();
                }

                return lstBloco;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public IList<Unidade> retornaListaUnidadesPorCliente(int pCodigoCLiente)
        {
            try
            {
                IList<Unidade> lstUnidade = null ;

                // Retorna uma lista de 'Unidade'
                lstUnidade = unidadeRepository.retornaListaUnidadesPorCliente(pCodigoCLiente);;

                // Same normalization as for blocks, giving an empty List<Unidade> behind the IList
                // return type.
                if (lstUnidade == null || lstUnidade.Count == 0)
                {
                    lstUnidade = new List<Unidade>();
                }

                return lstUnidade;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
