/*
 * Manages the Intelbras facial-device records of one client through its view: it lists them by the
 * view's CodigoCliente, and saves or deletes the record in the view's Facial property. Each write
 * clears Facial and then reloads the list. The reload reads only CodigoCliente, so it can run
 * after Facial is nulled. Failures are logged and swallowed: the list loader leaves the previous
 * list in the view, and the write methods return false.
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
    public class IntelbrasFacialNegocios : DominioNegocios<IIntelbrasFacialView>
    {
        PRO_Intelbras_FacialDAO facialDAO = new PRO_Intelbras_FacialDAO();
        public IntelbrasFacialNegocios(IIntelbrasFacialView view) : base(view) { }

        public void RetornaListaFaciaisPorCliente()
        {
            // This loader catches its own errors, so a failed reload after a write still lets that
            // write method return true.
            try
            {
                this.View.ListaFacial = facialDAO.RetornaListaIntelbrasPorCliente(this.View.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaFaciaisPorCliente");
                Debug.Print(ex.Message);
            }
        }

        public Boolean SalvarOuAtualizarFacial()
        {
            try
            {
                string valorAntigo = "";
                // The lifted comparison is false when Facial is null (null > 0 gives false), so
                // the lookup runs only for a record whose Codigo is 1 or more.
                if (this.View.Facial?.Codigo > 0)
                {
                    PRO_Intelbras_FacialDTO facial = facialDAO.RetornarPorCodigo(this.View.Facial.Codigo);
                    if (facial != null && facial.Codigo > 0)
                        valorAntigo = RetornaLogObjeto(facial);
                }

                facialDAO.GravarOuAtualizar(this.View.Facial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL INTELBRAS", valorAntigo);
                this.View.Facial = null;

                RetornaListaFaciaisPorCliente();
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarFacial");
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Removes the record held in Facial through the DAO's Excluir, using the same audit label
        /// as the save, then clears Facial and reloads the list.
        /// </summary>
        public Boolean ExecutarFacial()
        {
            try
            {
                facialDAO.Excluir(this.View.Facial, UsuarioConectado.NomeUsuario, true, "CADASTRAR - FACIAL INTELBRAS");

                this.View.Facial = null;
                RetornaListaFaciaisPorCliente();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExecutarFacial");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
