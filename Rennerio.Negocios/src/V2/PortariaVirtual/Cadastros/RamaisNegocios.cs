/*
 * Manages the phone extensions and the camera list of the client in View.CodigoCliente. The
 * loaders write into view properties. Saving or deleting acts on View.Ramal, records an audit
 * entry, reloads the extension list, and clears the selection so the next edit starts empty.
 * Failures are logged and reported as false.
 */
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class RamaisNegocios : DominioNegocios<IRamaisView>
    {
        public RamaisNegocios(IRamaisView view)
            : base(view)
        {
        }

        private PRT_TelefonesDAO TelefoneDAO = new PRT_TelefonesDAO();
        private PRT_CameraRTSPDAO CameraDAO = new PRT_CameraRTSPDAO();

        /// <summary>
        /// Has no catch, so query errors reach the caller.
        /// </summary>
        public void RetornaListaRamaisPorCliente()
        {
            View.ListaRamais = TelefoneDAO.RetornaTelefonesPorCliente(View.CodigoCliente);
        }

        public void RetornaListaCamerasPorCliente()
        {
            View.ListaCameras = CameraDAO.RetornaListaCamerasTipo(View.CodigoCliente);
        }

        /// <summary>
        /// A positive View.Ramal.Codigo marks an update, and the stored extension is serialized as
        /// the prior state for the audit entry. A null Ramal or a code of 0 skips the lookup.
        /// </summary>
        public bool SalvarOuAtualizarRamal()
        {
            try
            {
                string old = "";
                if (View.Ramal?.Codigo>0)
                {
                    var oldRamal = TelefoneDAO.RetornarPorCodigo(View.Ramal.Codigo);
                    if (oldRamal != null && oldRamal.Codigo > 0)
                        old = RetornaLogObjeto(oldRamal);
                }
                TelefoneDAO.GravarOuAtualizar(View.Ramal, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RAMAL", old);

                RetornaListaRamaisPorCliente();
                // The selection is cleared only after a successful save. On an exception it stays
                // set so the user can retry.
                View.Ramal = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarRamal");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Mirrors the save path: delete, reload, then clear. If the delete throws, View.Ramal is
        /// kept.
        /// </summary>
        public bool ExcluirRamal()
        {
            try
            {
                TelefoneDAO.Excluir(View.Ramal, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RAMAL");
                RetornaListaRamaisPorCliente();
                View.Ramal = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirRamal");
                Debug.Print(e.Message);
            }
            return false;
        }
    }
}
