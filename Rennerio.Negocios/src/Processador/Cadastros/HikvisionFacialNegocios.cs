/*
 * Handles the Hikvision facial-device records of one client through its view: it loads the
 * client's list into the view, and saves or deletes the record held in the view's Facial property.
 * The view is the shared state: CodigoCliente chooses which list is loaded, and Facial carries the
 * record to write. After a successful write the list is reloaded and Facial is cleared. On any
 * exception the error is logged and the method returns false instead of throwing.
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
    public class HikvisionFacialNegocios : DominioNegocios<IHikvisionFacialView>
    {
        /// <summary>
        /// One DAO instance per object, reused by every call.
        /// </summary>
        PRO_Hikvision_FacialDAO hikFacialDAO = new PRO_Hikvision_FacialDAO();
        public HikvisionFacialNegocios(IHikvisionFacialView view) : base(view) { }

        public void RetornaListaFacialPorCliente()
        {
            // Not wrapped in try/catch, so a DAO failure here goes to the caller. When the save or
            // delete method calls it, their handler catches the failure and the result becomes
            // false.
            this.View.ListaFacial = hikFacialDAO.RetornaListaHikvisionPorCliente(this.View.CodigoCliente);
        }

        public Boolean SalvaOuAtualizarFacial()
        {
            try
            {
                // Snapshot of the stored record taken before the write and passed to the DAO as
                // the old value for the audit log. It stays empty when Facial is null, when its
                // Codigo is 0 or less, or when the lookup finds nothing.
                string valorAntigo = "";
                if (this.View.Facial != null && this.View.Facial.Codigo > 0)
                {
                    PRO_Hikvision_FacialDTO hikAntigo = hikFacialDAO.RetornarPorCodigo(this.View.Facial.Codigo);
                    if (hikAntigo != null && hikAntigo.Codigo > 0)
                        valorAntigo = RetornaLogObjeto(hikAntigo);
                }

                hikFacialDAO.GravarOuAtualizar(this.View.Facial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL HIKVISION", valorAntigo);
                RetornaListaFacialPorCliente();

                this.View.Facial = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvaOuAtualizarFacial");
                Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirFacial()
        {
            try
            {
                // Deletion passes no old-value snapshot, unlike the save path.
                hikFacialDAO.Excluir(this.View.Facial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL HIKVISION");
                RetornaListaFacialPorCliente();
                this.View.Facial = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirFacial");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
