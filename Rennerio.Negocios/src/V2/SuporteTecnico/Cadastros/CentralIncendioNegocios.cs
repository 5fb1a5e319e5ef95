/*
 * Two presenters back the central and device registration screens. Each one reads keys and the
 * selected record from its view, passes them to a data-access object and writes the results back
 * to the view. Saving an existing record first fetches its stored copy so the log text goes along
 * with the write. It then reloads the list and clears the selection. Deleting follows the same
 * tail without the lookup. Failures are logged through the base class and reported as false, so
 * the view has to check the returned flag.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// The device list is scoped by View.CodigoCentral, so the view must set that key before any
    /// call here. Every save or delete reloads the list with it.
    /// </summary>
    public class CentralIncendioDispositivoNegocios : DominioNegocios<ICentralIncendioDispositivoView>
    {
        private PRO_CentralIncendio_DispositivoDAO DispositivoDAO = new PRO_CentralIncendio_DispositivoDAO();

        public CentralIncendioDispositivoNegocios(ICentralIncendioDispositivoView view)
            : base(view)
        {
        }

        public void RetornaListaDispositivosPorCentral()
        {
            View.ListaDispositivos = DispositivoDAO.RetornarListaPorCentral(View.CodigoCentral);
        }

        public bool SalvarOuAtualizarDispositivo()
        {
            try
            {
                string stringLogBanco = "";

                // The lifted comparison is false both for a null selection and for a new record
                // with Codigo 0, so only an existing record triggers the lookup. For example,
                // Codigo 15 fetches row 15, while Codigo 0 goes straight to the write.
                if (View.Dispositivo?.Codigo > 0)
                {
                    var dispositivoBanco = DispositivoDAO.RetornarPorCodigo(View.Dispositivo.Codigo);

                    // A record missing from storage leaves the log text at its initial value
                    // instead of failing the save.
                    if (dispositivoBanco != null && dispositivoBanco.Codigo > 0)
                        stringLogBanco = RetornaLogObjeto(dispositivoBanco);
                }

                DispositivoDAO.GravarOuAtualizar(View.Dispositivo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CENTRAL INCENDIO - DISPOSITIVO", stringLogBanco);
                // The list is reloaded before the selection is cleared. If the reload throws, the
                // method still reports false even though the write has already run.
                RetornaListaDispositivosPorCentral();
                View.Dispositivo = null;

                return true;
            }
            catch(Exception ex)
            {
                // Debug.Print is compiled only into debug builds, so release builds keep just the
                // persisted error log.
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarDispositivo");
                Debug.Print(ex.Message);
            }

            return false;
        }
        
        /// <summary>
        /// Delete passes the selected record straight to the DAO, without the lookup and log
        /// snapshot that save uses.
        /// </summary>
        public bool ExcluirDsipositivo()
        {
            try
            {
                DispositivoDAO.Excluir(View.Dispositivo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CENTRAL INCENDIO - DISPOSITIVO");
                RetornaListaDispositivosPorCentral();
                View.Dispositivo = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirDsipositivo");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }

    /// <summary>
    /// Same flow as the device presenter, except that lists are keyed by View.CodigoCliente and the
    /// selection is View.Central.
    /// </summary>
    public class CentralIncendioNegocios : DominioNegocios<ICentralIncendioView>
    {
        private PRO_CentralDeIncendioDAO CentralDAO = new PRO_CentralDeIncendioDAO();

        public CentralIncendioNegocios(ICentralIncendioView view) : base(view)
        {
        }

        public void RetornaListaCentraisPorCliente()
        {
            View.ListaCentrais = CentralDAO.RetornarListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarCentral()
        {
            try
            {
                string stringLogBanco = "";

                if (View.Central?.Codigo > 0)
                {
                    var centralBanco = CentralDAO.RetornarPorCodigo(View.Central.Codigo);

                    if (centralBanco != null && centralBanco.Codigo > 0)
                        stringLogBanco = RetornaLogObjeto(centralBanco);
                }

                CentralDAO.GravarOuAtualizar(View.Central, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CENTRAL INCENDIO", stringLogBanco);
                RetornaListaCentraisPorCliente();
                View.Central = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarCentral");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirCentral()
        {
            try
            {
                CentralDAO.Excluir(View.Central, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CENTRAL INCENDIO");
                RetornaListaCentraisPorCliente();
                View.Central = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirCentral");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
