/*
 * Lets a building manager edit a client's administrator details, maintain its extra-information
 * entries, resident records and staff records, and view its devices and biometrics. Data travels
 * through the view. Load methods put results into view properties. Save and delete methods read
 * the record the view currently holds, write it through a newly created DAO, and then reload the
 * matching list into the view. Every failure is written to the error log and rethrown, so each
 * bool result is true whenever the method returns normally.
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
    public class CadastroMoradoresVeiculosSindicoNegocios : DominioNegocios<ICadastroMoradoresVeiculosSindicoView>
    {
        public CadastroMoradoresVeiculosSindicoNegocios(ICadastroMoradoresVeiculosSindicoView view) : base(view)
        {
        }

        /// <summary>
        /// Reads the stored client by Codigo and copies only the four administrator fields onto it
        /// before saving. All other client fields are therefore kept as stored in the database and
        /// are not taken from pCliente. If the lookup yields null, the first assignment fails, and
        /// that error is logged and rethrown.
        /// </summary>
        public bool AtualizarAdministradora(PRT_ClienteDTO pCliente)
        {
            bool retorno = false;
            try
            {
                PRT_ClienteDTO clienteBanco = new PRT_ClienteDAO().RetornaPorCodigoCliente(pCliente.Codigo);
                clienteBanco.NomeAdministradora = pCliente.NomeAdministradora;
                clienteBanco.EmailAdministradora = pCliente.EmailAdministradora;
                clienteBanco.TelefoneAdministradora = pCliente.TelefoneAdministradora;
                clienteBanco.SiteDaAdministradora = pCliente.SiteDaAdministradora;
                new PRT_ClienteDAO().GravarOuAtualizar(clienteBanco);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// Unlike the load methods that fill the view, this returns the client to the caller.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// View.InformacaoCliente must already be set, for example by RetornaInformacaoPorCodigo or
        /// by the form. After saving, the information list is reloaded for that record's client so
        /// the screen shows the change.
        /// </summary>
        public bool GravarOuAtualizarInformacaoCliente()
        {
            bool retorno = false;
            try
            {
                new PRT_InformacaoClienteDAO().GravarOuAtualizar(View.InformacaoCliente);
                RetornaListaInformacoesAdicionaisPorCodigoCliente(View.InformacaoCliente.CodigoCliente);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// After saving, only residents of type Titular are reloaded into the view, whatever type
        /// the saved resident has.
        /// </summary>
        public bool GravarOuAtualizarResidente()
        {
            bool retorno = false;
            try
            {
                new PRT_ResidenteDAO().GravarOuAtualizar(View.Residente);
                RetornaListaResidentesPorTipo(View.Residente.CodigoCliente, "Titular");
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        public bool GravarOuAtualizarFuncionario()
        {
            bool retorno = false;
            try
            {
                // The staff list is refreshed through RetornaListaFuncionariosPorCodigoCliente,
                // using the client code of the record just saved.
                new PRT_FuncionarioDAO().GravarOuAtualizar(View.Funcionario);
                RetornaListaFuncionariosPorCodigoCliente(View.Funcionario.CodigoCliente);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        public bool ExcluirInformacaoCliente()
        {
            bool retorno = false;
            try
            {
                // The deleted record stays in View.InformacaoCliente, and its client code drives
                // the reload.
                new PRT_InformacaoClienteDAO().Excluir(View.InformacaoCliente);
                RetornaListaInformacoesAdicionaisPorCodigoCliente(View.InformacaoCliente.CodigoCliente);
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        public bool ExcluirResidente()
        {
            bool retorno = false;
            try
            {
                // As with saving, the reload after a delete shows only Titular residents.
                new PRT_ResidenteDAO().Excluir(View.Residente);
                RetornaListaResidentesPorTipo(View.Residente.CodigoCliente, "Titular");
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        public bool ExcluirFuncionario()
        {
            bool retorno = false;
            try
            {
                new PRT_FuncionarioDAO().Excluir(View.Funcionario);
                RetornaListaFuncionariosPorCodigoCliente(View.Funcionario.CodigoCliente);
                // This is cleared only after the reload, because the reload reads CodigoCliente
                // from this record. The resident and information deletes leave their view record
                // in place.
                View.Funcionario = null;
                retorno = true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
            return retorno;
        }

        /// <summary>
        /// Fills two view lists in order. If the biometrics query fails, the device list has
        /// already been replaced.
        /// </summary>
        public void RetornarListaBiometriaDispositivos(int pCodigoCliente)
        {
            try
            {
                View.ListaDispositivos = new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente);
                View.ListaBiometrias = new PRT_BiometriaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// pTipo is passed through unchanged; both resident save and delete call this with Titular.
        /// </summary>
        public void RetornaListaResidentesPorTipo(int pCodigoCliente, string pTipo)
        {
            try
            {
                View.ListaResidentes = new PRT_ResidenteDAO().RetornaListaPorCodigoClienteTipo(pCodigoCliente, pTipo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// Loads one resident into the view so that GravarOuAtualizarResidente or ExcluirResidente
        /// can act on it.
        /// </summary>
        public void RetornaResidentePorCodigo(int pCodigo)
        {
            try
            {
                View.Residente = new PRT_ResidenteDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        public void RetornaListaInformacoesAdicionaisPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                View.ListaInformacoesAdicionais = new PRT_InformacaoClienteDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        public void RetornaListaFuncionariosPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                // Passes an empty apartment number to the per-apartment staff query; what that
                // value selects is decided inside the DAO.
                View.ListaFuncionario = new PRT_FuncionarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, "");
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// Loads one information entry into the view for the later save or delete.
        /// </summary>
        public void RetornaInformacaoPorCodigo(int pCodigo)
        {
            try
            {
                View.InformacaoCliente = new PRT_InformacaoClienteDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// Loads one staff record into the view for the later save or delete.
        /// </summary>
        public void RetornaFuncionarioPorCodigo(int pCodigo)
        {
            try
            {
                View.Funcionario = new PRT_FuncionarioDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }

        /// <summary>
        /// Unlike the other loaders, this returns the staff record instead of storing it in the
        /// view.
        /// </summary>
        public PRT_FuncionarioDTO RetornaFuncionarioPorCodigoFuncao(int pCodigoCliente, string pFuncao)
        {
            try
            {
                return new PRT_FuncionarioDAO().RetornaFuncionarioPorCodigoFuncao(pCodigoCliente, pFuncao);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                throw e;
            }
        }
    }
}
