/*
 * Manages the gates of the client in View.CodigoCliente. It loads them into View.ListaPortoes,
 * finds one by number, and saves or deletes the gate selected in View.Portao, reloading the list
 * after each write so the view stays current. It can also remove every equipment association tied
 * to a gate and read a client's data. Saves and deletes log and return false on failure, while the
 * by-number lookup logs and rethrows.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class PortaoNegocios : DominioNegocios<IPortaoView>
    {
        public PortaoNegocios(IPortaoView view)
            : base(view)
        {
        }


        private PRT_AssociaEquipamentoPortaoDAO AssociaPortaoDAO = new PRT_AssociaEquipamentoPortaoDAO();
        private PRT_PortoesDAO PortoesDAO = new PRT_PortoesDAO();
        private PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();

        public void RetornaListaPortoes()
        {
            View.ListaPortoes = PortoesDAO.RetornaListaPortoesPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// FirstOrDefault returns null when no gate has that number and the first match when
        /// several do.
        /// </summary>
        public PRT_PortaoDTO RetornaPortoesPorNumero(int pNumero)
        {
            try
            {
                return PortoesDAO.RetornaListaRotaPorClienteNumero(View.CodigoCliente, pNumero).FirstOrDefault();
            }
            catch (Exception e)
            {
                // The exception is logged and then rethrown, so callers must handle lookup
                // failures themselves.
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaPortoesPorNumero");
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", e, "");
                throw e;
            }
            
        }

        /// <summary>
        /// A positive View.Portao.Codigo marks an update, and the stored version is serialized as
        /// the prior state for the audit entry. After saving, the list is reloaded, but View.Portao
        /// is kept selected, unlike after a delete.
        /// </summary>
        public bool SalvarOuAtualizarPortao()
        {
            try
            {
                string old = "";
                if (View.Portao?.Codigo>0)
                {
                    var oldObject = PortoesDAO.RetornarPorCodigo(View.Portao.Codigo);
                    if (oldObject != null && oldObject.Codigo > 0)
                        old = RetornaLogObjeto(oldObject);
                }
                PortoesDAO.GravarOuAtualizar(View.Portao, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PORTAO", old);
                RetornaListaPortoes();
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarPortao");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Uses explicit client and gate codes rather than the view. It returns true even when no
        /// associations exist. It has no catch, so DAO errors propagate.
        /// </summary>
        public bool ExcluirEquipamentosAtrelados(int pCodigoCliente,int pCodigoPortao)
        {
            var lista = AssociaPortaoDAO.RetornaListaPorClientePortao(pCodigoCliente, pCodigoPortao);
            if (lista!=null && lista.Count>0)
            {
                // The whole list of associations is deleted in a single call.
                AssociaPortaoDAO.Excluir(lista, UsuarioConectado.NomeUsuario, true, "");
            }
            return true;
        }

        /// <summary>
        /// The order is delete, reload, then clear the selection. If the delete throws, both the
        /// list and View.Portao stay as they were.
        /// </summary>
        public bool ExcluirPortao()
        {
            try
            {
                PortoesDAO.Excluir(View.Portao, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PORTAO");
                RetornaListaPortoes();
                View.Portao = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirPortao");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns null when the lookup throws, after logging.
        /// </summary>
        public PRT_ClienteDTO RetornaDadosCliente(int pCodigoCliente)
        {
            try
            {
                return clienteDAO.RetornarPorCodigo(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaDadosCliente");
                Debug.Print(e.Message);
            }
            return null;
        }
    }
}
