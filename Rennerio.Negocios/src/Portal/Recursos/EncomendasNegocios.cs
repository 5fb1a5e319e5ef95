/*
 * Handles parcels and messages for the portal. It lists parcels by client and apartment or by
 * client alone, and it saves parcels and messages. Both save methods work the same way: for a DTO
 * with a positive Codigo, the stored record is read first and turned into text by
 * RetornaLogObjeto. That text goes to the DAO with the connected user's name and a label. Failures
 * are logged through GravarLogErro and rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Recursos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Portal.Recursos
{
    public class EncomendasNegocios : DominioNegocios<IEncomendasView>
    {
        public EncomendasNegocios(IEncomendasView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em retonar a lista de encomenda por código do apartamento
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pNumeroApartamento"></param>
        /// <returns></returns>
        public List<APT_EncomendaDTO> RetornaListaEncomendaPorCodigoApartamento(int pCodigoCliente,
            string pNumeroApartamento)
        {
            try
            {
                // Both the client code and the apartment number narrow the list;
                // RetornaListaEncomendaPorCodigo below uses the client code alone.
                return new APT_EncomendaDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro,
                    "RetornaListaEncomendaPorCodigoApartamento");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em retorn a lista de encomenda por código do cliente
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <returns></returns>
        public List<APT_EncomendaDTO> RetornaListaEncomendaPorCodigo(int pCodigoCliente)
        {
            try
            {
                return new APT_EncomendaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaEncomendaPorCodigo");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em gravar e atuliazar encomenda
        /// </summary>
        /// <param name="pAPT_EncomendaDTO"></param>
        /// <returns></returns>
        public bool GravarOuAtualiazarEncomenda(APT_EncomendaDTO pAPT_EncomendaDTO)
        {
            var vRetorno = false;
            try
            {
                // Stays empty for a null DTO, a new parcel (Codigo 0 or less) or a code with no
                // stored record, so the DAO then receives an empty earlier state.
                var vRetornarPorCodigo = string.Empty;

                if (pAPT_EncomendaDTO != null && pAPT_EncomendaDTO.Codigo > 0)
                {
                    var vEncomenda = new APT_EncomendaDAO().RetornarPorCodigo(pAPT_EncomendaDTO.Codigo);

                    // The stored record is read before the save so that its earlier state can be
                    // passed along; reading it after the save would give the new values.
                    if (vEncomenda != null && vEncomenda.Codigo > 0) vRetornarPorCodigo = RetornaLogObjeto(vEncomenda);
                }

                // Unlike the saves in the other classes, which pass an empty string and false,
                // this passes the connected user's name, true, the label "CADASTRO ENCOMENDA" and
                // the earlier state. The result is discarded, and true means only that no
                // exception occurred.
                new APT_EncomendaDAO().GravarOuAtualizar(pAPT_EncomendaDTO, UsuarioConectado.NomeUsuario, true, "CADASTRO ENCOMENDA", vRetornarPorCodigo);
                vRetorno = true;
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "GravarOuAtualiazarEncomenda");
                throw erro;
            }
            return vRetorno;
        }

        /// <summary>
        /// Métotdo responsável em gravar um recado
        /// </summary>
        /// <param name="pPRT_RecadoDTO"></param>
        public void GravarRecado(PRT_RecadoDTO pPRT_RecadoDTO)
        {
            try
            {
                var vRetornarPorCodigo = string.Empty;

                // This uses the same order as for parcels: the stored message is read before the
                // save so its earlier state goes with it under "CADASTRO RECADO". New messages get
                // an empty string.
                if (pPRT_RecadoDTO != null && pPRT_RecadoDTO.Codigo > 0)
                {
                    var vRecado = new PRT_RecadoDAO().RetornarPorCodigo(pPRT_RecadoDTO.Codigo);

                    if (vRecado != null && vRecado.Codigo > 0)
                        vRetornarPorCodigo = RetornaLogObjeto(vRecado);
                }

                // Nothing is returned, so callers learn of a failure only through the rethrown
                // exception.
                new PRT_RecadoDAO().GravarOuAtualizar(pPRT_RecadoDTO, UsuarioConectado.NomeUsuario, true, "CADASTRO RECADO", vRetornarPorCodigo);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "GravarRecado");
                throw erro;
            }
        }
    }
}
