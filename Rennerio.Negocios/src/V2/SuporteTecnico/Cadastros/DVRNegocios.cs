/*
 * Presenter for DVR records. It lists them by customer code and brand taken from the view, and
 * saves or deletes the selected View.DVR through one DAO. Save fetches the stored copy of an
 * existing record for the log, writes, reloads the list with the same filter and then clears the
 * selection. Errors are logged and returned as false.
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
    public class DVRNegocios : DominioNegocios<IDVRView>
    {
        private PRT_DVRDAO DvrDAO = new PRT_DVRDAO();

        public DVRNegocios(IDVRView view) : base(view)
        {
        }

        public void RetornaListaDVRPorCliente()
        {
            // Both View.CodigoCliente and View.Marca must be set, because the reload after a save
            // or delete reuses them.
            View.ListaDVR = DvrDAO.RetornaListaDeDVRsPorCodigoClienteMarca(View.CodigoCliente, View.Marca);
        }

        public bool SalvarOuAtualizarDVR()
        {
            try
            {
                string stringLogBanco = "";

                // A null DVR or a Codigo of 0 makes this comparison false and skips the lookup, so
                // no prior snapshot is passed to the write.
                if (View.DVR?.Codigo > 0)
                {
                    var DVRBanco = DvrDAO.RetornarPorCodigo(View.DVR.Codigo);

                    if (DVRBanco != null && DVRBanco.Codigo > 0)
                        stringLogBanco = RetornaLogObjeto(DVRBanco);
                }

                DvrDAO.GravarOuAtualizar(View.DVR, UsuarioConectado.NomeUsuario, true, "CADASTRAR - DVR ", stringLogBanco);
                RetornaListaDVRPorCliente();
                View.DVR = null;

                return true;
            }
            catch(Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarDVR");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirDVR()
        {
            try
            {
                // Delete does no lookup. A failure in the DAO call or in the reload leaves the
                // selection in place, because the clear below is never reached.
                DvrDAO.Excluir(View.DVR, UsuarioConectado.NomeUsuario, true, "CADASTRAR - DVR");
                RetornaListaDVRPorCliente();
                View.DVR = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirDVR");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
