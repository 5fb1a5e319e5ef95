/*
 * Saves a web order (PTL_PedidoDTO) passed in by the caller, with no screen state involved.
 */
using System;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;
using Rennerio.Classes;

namespace Rennerio.Negocios.GerenciamentoCentral.Movimentacoes
{
    public class AdicionarCodigoRastreioWebNegocios : DominioNegocios<IAdicionarCodigoRastreioWebView>
    {

        public AdicionarCodigoRastreioWebNegocios(IAdicionarCodigoRastreioWebView view)
            : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// Writes with an empty user name, a false flag and an empty label, unlike the registration
        /// screens that pass the connected user. It either returns true or, after logging,
        /// rethrows, so false is never returned.
        /// </summary>
        public bool GravarOuAtualizarPedido(PTL_PedidoDTO pPTL_PedidoDTO)
        {
            bool retorno = false;
            try
            {
                new PTL_PedidoDAO().GravarOuAtualizar(pPTL_PedidoDTO, "", false, "");
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                    "", ex, "GravarOuAtualizarPedido");
                throw ex;

            }

            return retorno;
        }
    }
}
