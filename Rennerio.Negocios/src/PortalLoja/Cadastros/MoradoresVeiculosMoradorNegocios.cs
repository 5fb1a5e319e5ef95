/*
 * Serves a resident's own registration screen, scoped to one client and apartment. It lists and
 * edits that apartment's residents, vehicles and staff, and loads its devices and biometrics. Load
 * methods store results in view properties. Save and delete methods act on the record the view
 * currently holds, then reload that apartment's list using the record's own client code and
 * apartment number. A new DAO is created on every call. Most failures are logged with the method
 * name and rethrown, so each bool result is true whenever the method returns normally.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.PortalLoja.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.PortalLoja.Cadastros
{
    public class MoradoresVeiculosMoradorNegocios : DominioNegocios<IMoradoresVeiculosMoradorView>
    {
        public MoradoresVeiculosMoradorNegocios(IMoradoresVeiculosMoradorView view) : base(view)
        {
        }

        /// <summary>
        /// Replaces View.ListaResidente with the residents of that apartment; resident save and
        /// delete call this afterwards to refresh the screen.
        /// </summary>
        public void RetornaResidentesPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                View.ListaResidente = new PRT_ResidenteDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornaResidentesPorClienteApartamento");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// Loads one resident into the view; SalvarOuAtualizarResidente and ExcluirResidente read
        /// View.Residente, so it must be set first.
        /// </summary>
        public void RetornaResidentePorCodigo(int pCodigo)
        {
            try
            {
                View.Residente = new PRT_ResidenteDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornaResidentePorCodigo");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// Before the resident is saved, the apartment is looked up by the resident's client code
        /// and apartment number, and FichaRecebida is set to true on it. If no apartment is found,
        /// the flag step is skipped and the resident is still saved.
        /// </summary>
        public bool SalvarOuAtualizarResidente()
        {
            bool retorno = false;
            try
            {
                PRT_ApartamentoDTO apartamento = new PRT_ApartamentoDAO().RetornaApartamentoPorCodigoClienteNumeroApartamento(View.Residente.CodigoCliente, View.Residente.NumeroApartamento);
                if (apartamento != null)
                {
                    apartamento.FichaRecebida = true;
                    // The apartment is written before the resident, and nothing here reverts this
                    // write if the resident save that follows throws.
                    new PRT_ApartamentoDAO().GravarOuAtualizar(apartamento);
                }
                new PRT_ResidenteDAO().GravarOuAtualizar(View.Residente);
                // The reload uses the saved record's own client and apartment, so after a resident
                // is moved the list shows the new apartment.
                RetornaResidentesPorClienteApartamento(View.Residente.CodigoCliente, View.Residente.NumeroApartamento);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "SalvarOuAtualizarResidente");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// Replaces View.ListaVeiculo with the apartment's vehicles; vehicle save and delete call
        /// this afterwards.
        /// </summary>
        public void RetornaVeiculosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                View.ListaVeiculo = new PRT_VeiculoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornaVeiculosPorClienteApartamento");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// Loads one vehicle into View.Veiculo, which SalvarOuAtualizarVeiculo and ExcluirVeiculo
        /// then use.
        /// </summary>
        public void RetornaVeiculoPorCodigo(int pCodigo)
        {
            try
            {
                View.Veiculo = new PRT_VeiculoDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornaVeiculoPorCodigo");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// View.Veiculo must already be set, either through RetornaVeiculoPorCodigo or by the form,
        /// and its client and apartment choose the list that is reloaded.
        /// </summary>
        public bool SalvarOuAtualizarVeiculo()
        {
            bool retorno = false;
            try
            {
                new PRT_VeiculoDAO().GravarOuAtualizar(View.Veiculo);
                RetornaVeiculosPorClienteApartamento(View.Veiculo.CodigoCliente, View.Veiculo.NumeroApartamento);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "SalvarOuAtualizarVeiculo");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// Replaces View.ListaFuncionario with the apartment's staff; staff save and delete call
        /// this afterwards.
        /// </summary>
        public void RetornaFuncionariosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                View.ListaFuncionario = new PRT_FuncionarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornaFuncionariosPorClienteApartamento");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// Loads one staff record into View.Funcionario for the later save or delete.
        /// </summary>
        public void RetornaFuncionarioPorCodigo(int pCodigo)
        {
            try
            {
                View.Funcionario = new PRT_FuncionarioDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornaFuncionarioPorCodigo");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// View.Funcionario must already be set, and its client code and apartment number decide
        /// which staff list is reloaded after the write.
        /// </summary>
        public bool SalvarOuAtualizarFuncionario()
        {
            bool retorno = false;
            try
            {
                new PRT_FuncionarioDAO().GravarOuAtualizar(View.Funcionario);
                RetornaFuncionariosPorClienteApartamento(View.Funcionario.CodigoCliente, View.Funcionario.NumeroApartamento);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "SalvarOuAtualizarFuncionario");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// The deleted resident remains in View.Residente, and its client and apartment drive the
        /// reload.
        /// </summary>
        public bool ExcluirResidente()
        {
            bool retorno = false;
            try
            {
                new PRT_ResidenteDAO().Excluir(View.Residente);
                RetornaResidentesPorClienteApartamento(View.Residente.CodigoCliente, View.Residente.NumeroApartamento);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "ExcluirResidente");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// The deleted vehicle remains in View.Veiculo, and its client and apartment drive the
        /// reload.
        /// </summary>
        public bool ExcluirVeiculo()
        {
            bool retorno = false;
            try
            {
                new PRT_VeiculoDAO().Excluir(View.Veiculo);
                RetornaVeiculosPorClienteApartamento(View.Veiculo.CodigoCliente, View.Veiculo.NumeroApartamento);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "ExcluirVeiculo");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// The deleted staff record remains in View.Funcionario, and its client and apartment drive
        /// the reload.
        /// </summary>
        public bool ExcluirFuncionario()
        {
            bool retorno = false;
            try
            {
                new PRT_FuncionarioDAO().Excluir(View.Funcionario);
                RetornaFuncionariosPorClienteApartamento(View.Funcionario.CodigoCliente, View.Funcionario.NumeroApartamento);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "ExcluirFuncionario");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// Uses the per-apartment device and biometrics queries. Unlike the other methods, a
        /// failure here is only logged and not rethrown, so the caller sees no error. The view may
        /// keep older lists, or only the device list may have been updated.
        /// </summary>
        public void RetornarListaBiometriaDispositivos(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                View.ListaDispositivos = new PRT_DispositivoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
                View.ListaBiometrias = new PRT_BiometriaDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornarListaBiometriaDispositivos");
            }
        }
    }
}
