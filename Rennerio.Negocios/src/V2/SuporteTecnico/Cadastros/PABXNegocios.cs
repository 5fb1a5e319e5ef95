/*
 * Handles the PABX registration for one client. Save loads the stored PABX when one exists so the
 * DAO receives its old values. It then writes, reloads the client's list into the view and clears
 * the edited PABX. Delete follows the same refresh-and-clear sequence. Errors in either path are
 * logged, printed to debug and returned as false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class PABXNegocios : DominioNegocios<IPABXView>
    {
        PRO_PABXDAO PabxDAO = new PRO_PABXDAO();
        public PABXNegocios(IPABXView view) : base(view)
        {
        }
        public void RetornaListaPABXPorCliente()
        {
            // Fills ListaPABX for the view's CodigoCliente and has no catch, so errors surface in
            // the caller's catch.
            this.View.ListaPABX = this.PabxDAO.RetornarListaPorCliente(this.View.CodigoCliente);
        }
        public bool SalvarOuAtualizarPABX()
        {
            try
            {
                string objetoAntigoLog = "";
                // A positive Codigo, say 5, loads the stored PABX so its prior values go into the
                // log. A null Pabx or Codigo 0 leaves the old-value string empty.
                if (this.View.Pabx?.Codigo > 0)
                {
                    var objAntigo = PabxDAO.RetornarPorCodigo(this.View.Pabx.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                this.PabxDAO.GravarOuAtualizar(this.View.Pabx, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PABX", objetoAntigoLog);
                this.RetornaListaPABXPorCliente();

                // Runs only after both the write and the refresh have succeeded.
                this.View.Pabx = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarPABX");
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirPABX()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.PabxDAO.Excluir(this.View.Pabx, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PABX");
                // A failure here is caught below and gives false even though the delete already
                // ran.
                this.RetornaListaPABXPorCliente();

                //set null no objeto para limpeza de tela
                this.View.Pabx = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirPABX");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
