/*
 * Supplies data for the messages report. Two queries read messages by date range, one for a range
 * between two client codes and V2 for an explicit list of codes. Helpers load clients, cancelled
 * clients and users. The query and lookup helpers log any exception and rethrow it, while
 * carregaListaClientes lets errors go unlogged and writes straight to View.ClientesSimplificado.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Mongo.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    /// <summary>
    /// Classe que representa a descrição do Negócio do IRecadosView.
    /// </summary>
    public class RecadosNegocios : DominioNegocios<IRecadosView>
    {
        /// <summary>
        /// Used only by carregaListaClientes; the other client helpers build their own DAO per
        /// call.
        /// </summary>
        private readonly PRT_ClienteDAO clienteDAO;


        /// <summary>
        /// Construtor do RecadosNegocios
        /// </summary>
        public RecadosNegocios(IRecadosView view) : base(view)
        {
            View = view;
            clienteDAO = new PRT_ClienteDAO();
        }

        public List<PRT_RecadoDTO> RetornaListaAcessos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal)
        {
            // Starts as null but is only returned after a successful read, since a failure
            // rethrows instead of reaching the return.
            List<PRT_RecadoDTO> recadoDTOs = null;
            try
            {
                recadoDTOs = new PRT_RecadoDAO().RetornaListaEventos(pDataHoraInicial, pDataHoraFinal, pCodigoClienteInicial, pCodigoClienteFinal);
            }
            catch (Exception exc)
            {
                // The helpers in this class log with an empty method name and then rethrow to the
                // caller.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "");
                throw exc;
            }
            return recadoDTOs;
        }

        public void carregaListaClientes()
        {
            View.ClientesSimplificado = clienteDAO.RetornaListaClientesSimplificado();
        }

        public List<PRT_RecadoDTO> RetornaListaAcessosV2(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos)
        {
            List<PRT_RecadoDTO> recadoDTOs = null;
            try
            {
                // V2 takes an explicit list of client codes instead of a first–last pair, so
                // clients with non-adjacent codes can be requested together.
                recadoDTOs = new PRT_RecadoDAO().RetornaListaEventosV2(pDataHoraInicial, pDataHoraFinal, clientesCodigos);
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "");
                throw exc;
            }
            return recadoDTOs;
        }

        public List<PRT_ClienteDTO> RetornaListaDeClientePorArray(int[] pCodigos)
        {
            try
            {
                // This local DAO hides the field of the same name, so each call uses a fresh
                // instance.
                PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
                return clienteDAO.RetornaListaClientePorCliente(pCodigos);
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "");
                throw exc;
            }
        }

        public List<PRT_ClienteDTO> RetornaListaClientesCancelados()
        {
            try
            {
                PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
                return clienteDAO.RetornaClientesCancelados();
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "");
                throw exc;
            }
        }

        public List<ADM_UsuarioDTO> RetornaListaDeUsuario()
        {
            try
            {
                // Returns every user with no filter.
                ADM_UsuarioDAO UsuarioDAO = new ADM_UsuarioDAO();
                return UsuarioDAO.RetornarTodos();
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "");
                throw exc;
            }
        }
    }
}
