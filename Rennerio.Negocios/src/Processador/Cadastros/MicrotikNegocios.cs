/*
 * Manages a client's Microtik records through its view: CodigoCliente selects the list to load,
 * and the Microtik property carries the record to save or delete. A save first reads the stored
 * copy to build an audit snapshot, then writes, reloads the list and clears the selection. A
 * delete writes, reloads and clears the same way. Exceptions from the writes or the reload are
 * logged and reported as false rather than thrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class MicrotikNegocios : DominioNegocios<IMicrotikView>
    {
        /// <summary>
        /// Created in the constructor and reused by every call.
        /// </summary>
        PRO_MicrotikDAO microtikDAO;
        public MicrotikNegocios(IMicrotikView view) : base(view)
        {
            microtikDAO = new PRO_MicrotikDAO();
        }

        public void RetornaListaMicrotikPorCliente()
        {
            this.View.ListaMicrotik = microtikDAO.RetornaListaMicrotikPorCliente(this.View.CodigoCliente);
        }

        public Boolean SalvaOuAtualizarMicrotik()
        {
            try
            {
                string valorAntigo = "";
                // Only an existing record (Codigo 1 or more) gets a snapshot; for Codigo 0,
                // valorAntigo stays empty.
                if (this.View.Microtik != null && this.View.Microtik.Codigo > 0)
                {
                    PRO_MicrotikDTO microtikAntigo = microtikDAO.RetornarPorCodigo(this.View.Microtik.Codigo);
                    if (microtikAntigo != null && microtikAntigo.Codigo > 0)
                        valorAntigo = RetornaLogObjeto(microtikAntigo);
                }

                microtikDAO.GravarOuAtualizar(this.View.Microtik, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MICROTIK", valorAntigo);
                RetornaListaMicrotikPorCliente();

                this.View.Microtik = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvaOuAtualizarMicrotik");
                Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirMicrotik()
        {
            try
            {
                // The audit label here is EXCLUIR - MICROTIK, unlike the CADASTRAR label used on
                // save.
                microtikDAO.Excluir(this.View.Microtik, UsuarioConectado.NomeUsuario, true, "EXCLUIR - MICROTIK");
                RetornaListaMicrotikPorCliente();
                this.View.Microtik = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirMicrotik");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
