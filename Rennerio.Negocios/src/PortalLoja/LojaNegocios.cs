/*
 * Supports the store page: it reads the database's current date and time, saves an order with its
 * items, and deletes an order with its items. Orders and items are written through separate DAOs.
 * The order header must exist and carry a code before items can point to it, and deletion runs in
 * the opposite order.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Integracoes;
using Rennerio.Negocios.Base;
using Rennerio.View.PortalLoja;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.PortalLoja
{
    public class LojaNegocios : DominioNegocios<ILojaView>
    {
        public LojaNegocios(ILojaView view) : base(view) { }

        /// <summary>
        /// Takes the clock from the database rather than the local machine.
        /// </summary>
        public DateTime RetornaDataHoraBanco()
        {
            try
            {
                return new ADM_ParametroDAO().RetornaDataHora();  
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaDataHoraBanco");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// An order with a positive Codigo counts as existing: only its header is written, and the
        /// DAO's returned object is passed back without touching pItens. Otherwise the header is
        /// inserted first and its new code is read from the DAO result. The order is then reloaded
        /// by that code, with Itens filled from the database, so the caller receives stored values
        /// rather than its own input.
        /// </summary>
        public PTL_PedidoDTO SalvarOuAtualizarPedido(PTL_PedidoDTO pPedido, List<PTL_ItemPedidoDTO> pItens)
        {
            try
            {
                if (pPedido.Codigo > 0)
                    return new PTL_PedidoDAO().GravarOuAtualizar(pPedido, "", false, "", "");
                else
                {
                    int codPedido = new PTL_PedidoDAO().GravarOuAtualizar(pPedido, "", false, "", "").Codigo;

                    if (pPedido.Codigo > 0)
                    {
                        foreach (var item in pItens)
                        {
                            // Links each item to the newly created header before writing it.
                            item.CodigoPedido = codPedido;
                            new PTL_ItemPedidoDAO().GravarOuAtualizar(item, "", false, "", "");
                        }
                    }

                    pPedido = new PTL_PedidoDAO().RetornarPorCodigo(codPedido);
                    pPedido.Itens = new PTL_ItemPedidoDAO().RetornaListaItemPedidoPorCodigoPedido(pPedido.Codigo);

                    return pPedido;
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarPedido");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Does nothing for an order whose Codigo is zero or negative.
        /// </summary>
        public void ExcluirPedido(PTL_PedidoDTO pPedido)
        {
            try
            {
                if (pPedido.Codigo > 0)
                {
                    // Items are deleted one by one before the header, so none is left referring to
                    // a removed order. A null item list skips straight to deleting the header.
                    List<PTL_ItemPedidoDTO> itensPorPedido = new PTL_ItemPedidoDAO().RetornaListaItemPedidoPorCodigoPedido(pPedido.Codigo);

                    if(itensPorPedido != null)
                    {
                        foreach (var item  in  itensPorPedido)
                            new PTL_ItemPedidoDAO().Excluir(item, "PORTAL", false, "");
                    }

                    new PTL_PedidoDAO().Excluir(pPedido, "PORTAL", false, "");
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirPedido");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }
    }
}
