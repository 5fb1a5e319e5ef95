/*
 * Handles purchase authorizations for the portal shop. It saves an authorization, checks a client,
 * apartment and password against the stored ones, and looks up a client by code. Validation both
 * reads and writes: each successful check raises QuantidadeAtual by one until it reaches
 * QuantidadeCompras. Each method logs failures through GravarLogErro with its own name and
 * rethrows them.
 */
using System;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Loja;

namespace Rennerio.Negocios.Portal.Loja
{
    public class AprovacaoNegocios : DominioNegocios<IAprovacaoView>
    {
        public AprovacaoNegocios(IAprovacaoView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em gravar e atualizar a propriedade PTL_AutorizacaoPedidoCompraDTO.
        /// </summary>
        /// <param name="pPTL_AutorizacaoPedidoCompraDTO"></param>
        /// <returns></returns>
        public bool GravarOuAtualizarAutorizacaoParaCompra(PTL_AutorizacaoPedidoCompraDTO pPTL_AutorizacaoPedidoCompraDTO)
        {
            var vRetorno = false;
            try
            {
                // The DAO's return value is discarded. True means only that the call completed,
                // since an exception is rethrown rather than turned into false.
                new PTL_AutorizacaoPedidoCompraDAO().GravarOuAtualizar(pPTL_AutorizacaoPedidoCompraDTO,"",false);
                vRetorno = true;
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "GravarOuAtualizarAutorizacaoParaCompra");
                throw erro;
            }
            return vRetorno;
        }

        /// <summary>
        /// Método responsável em validar se existi senha de autorização durante a compra do cliente.
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pNumeroApartamento"></param>
        /// <param name="pSenhaAutorizacao"></param>
        /// <returns></returns>
        public PTL_AutorizacaoPedidoCompraDTO ValidarAutorizacaoParaCompraPorCodigoClienteNumeroApartamento(int pCodigoCliente, string pNumeroApartamento, string pSenhaAutorizacao)
        {
            try
            {
                var vPTL_AutorizacaoPedidoCompraDTO = new PTL_AutorizacaoPedidoCompraDAO().ValidarAutorizacaoParaCompraPorCodigoClienteNumeroApartamento(pCodigoCliente, pNumeroApartamento, pSenhaAutorizacao);
                // A null lookup result is returned as is, with no save.
                if (vPTL_AutorizacaoPedidoCompraDTO != null)
                {
                    // Each check uses up one purchase while any remain. With QuantidadeAtual 2 and
                    // QuantidadeCompras 3, the count becomes 3 and is saved; the next call finds 3
                    // < 3 false and returns the DTO unchanged and unsaved. Callers must compare
                    // the two counts themselves to tell that the limit is reached.
                    if (vPTL_AutorizacaoPedidoCompraDTO.QuantidadeAtual < vPTL_AutorizacaoPedidoCompraDTO.QuantidadeCompras)
                    {
                        vPTL_AutorizacaoPedidoCompraDTO.QuantidadeAtual += 1;
                        // The object the DAO returns from the save replaces the looked-up one, so
                        // a null from the save reaches the caller.
                        vPTL_AutorizacaoPedidoCompraDTO = new PTL_AutorizacaoPedidoCompraDAO().GravarOuAtualizar(vPTL_AutorizacaoPedidoCompraDTO, "", false);
                    }
                }

                return vPTL_AutorizacaoPedidoCompraDTO;
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "ValidarAutorizacaoParaCompraPorCodigoClienteNumeroApartamento");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em retonar o cliente
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public PRT_ClienteDTO RetornarClientePorCodigo(int pCodigo)
        {
            try
            {
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigo);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornarClientePorCodigo");
                throw erro;
            }
        }

    }
}
