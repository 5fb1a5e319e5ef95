/*
 * Manages the Linear guard-module registration for one client. It saves or deletes the view's
 * Guarita through the module DAO, then reloads that client's module list into the view. Reloading
 * catches its own errors, so a failed refresh after a completed write is logged and the save or
 * delete still returns true. A separate check asks the receptor DAO whether the selected module
 * has any receptors for the client.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class LinearGuaritaNegocios : DominioNegocios<ILinearGuaritaView>
    {
        PRO_ModuloGuaritaDAO GuaritaDAO = new PRO_ModuloGuaritaDAO();
        /// <summary>
        /// Used only by ValidaExisteCadastroReceptores.
        /// </summary>
        PRO_GuaritaReceptorDAO ReceptorDAO = new PRO_GuaritaReceptorDAO();

        public LinearGuaritaNegocios(ILinearGuaritaView view) : base(view)
        {
        }
        public void RetornaListaGuaritaPorCliente()
        {
            // Catches its own exceptions, logs them and prints to debug, so callers never see a
            // failure here and ListaGuaritas simply keeps its previous value.
            try
            {
                this.View.ListaGuaritas = this.GuaritaDAO.RetornaListaPorCodigoCliente(this.View.CodigoCliente);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaGuaritaPorCliente");
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        public bool SalvarOuAtualizarGuarita()
        {
            try
            {
                //pega o objeto antigo antes da alteração para salvar o log com o valor antigo e novo
                string objetoAntigoLog = "";
                // Guarita must not be null, since there is no null-conditional here. A null
                // Guarita throws, and the catch turns that into false. A Codigo above 0 loads the
                // stored module for the old-value log.
                if (this.View.Guarita.Codigo > 0)
                {
                    var objAntigo = this.GuaritaDAO.RetornarPorCodigo(this.View.Guarita.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                // The label given here is the same one ExcluirGuarita passes.
                this.GuaritaDAO.GravarOuAtualizar(this.View.Guarita, UsuarioConectado.NomeUsuario, true, "CADASTRO LINEAR MODULO", objetoAntigoLog);
                this.RetornaListaGuaritaPorCliente();

                // Reached even when the refresh above failed, because that method swallows its
                // errors.
                this.View.Guarita = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarGuarita");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirGuarita()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.GuaritaDAO.Excluir(this.View.Guarita, UsuarioConectado.NomeUsuario, true, "CADASTRO LINEAR MODULO");
                this.RetornaListaGuaritaPorCliente();

                //set null no objeto para limpeza de tela
                this.View.Guarita = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirGuarita");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Reads the view's CodigoCliente together with the selected Guarita's Codigo, so Guarita
        /// must be set. Exceptions are not caught here.
        /// </summary>
        public bool ValidaExisteCadastroReceptores()
        {
            var listaReceptores = this.ReceptorDAO.RetornaListaReceptoresPorClienteModulo(this.View.CodigoCliente, this.View.Guarita.Codigo);

            // A null list counts as no receptors, as does an empty one. One or more entries gives
            // true.
            return listaReceptores != null && listaReceptores.Count > 0;
        }
    }
}
