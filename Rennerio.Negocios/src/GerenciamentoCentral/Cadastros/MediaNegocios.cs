/*
 * Drives a media registration screen through the IMediaView it is given: it fills View.ListaMedia
 * from PRO_MediaDAO, saves or updates View.Media, and deletes View.Media. After a successful save
 * or delete, the view's current media is cleared and the list is reloaded, so the screen shows the
 * stored data again. Failures are logged with GravarLogErro and never thrown; the save and delete
 * methods report them by returning false.
 */
using System;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.GerenciamentoCentral.Cadastros;
using Rennerio.Classes;

namespace Rennerio.Negocios.GerenciamentoCentral.Cadastros
{
    public class MediaNegocios : DominioNegocios<IMediaView>
    {
        /// <summary>
        /// One DAO instance per business object, shared by all three methods.
        /// </summary>
        PRO_MediaDAO mediaDAO = new PRO_MediaDAO();
        public MediaNegocios(IMediaView view) : base(view)
        { 
        
        }

        /// <summary>
        /// Any exception here is logged and swallowed, so the list keeps its previous value and the
        /// save and delete methods that call this still return true.
        /// </summary>
        public void RetornaListaMedia()
        {
            try
            {
                View.ListaMedia = mediaDAO.RetornarTodos();

            }
            catch(Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                   "", ex, "RetornaListaMedia");
            }
            
        }

        public Boolean SalvarOuAtualizarMedia()
        {
            try
            {
                // Stays empty for a new record (null media or Codigo ≤ 0) or when no stored row is
                // found; otherwise it holds the stored record as it was before this write.
                string LogAntigo = "";
                if (View.Media?.Codigo > 0)
                {
                    PRO_MediaDTO MediaAntiga = this.mediaDAO.RetornarPorCodigo(View.Media.Codigo);

                    if (MediaAntiga != null && MediaAntiga.Codigo > 0)
                        LogAntigo = RetornaLogObjeto(MediaAntiga);
                }

                this.mediaDAO.GravarOuAtualizar(View.Media, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MEDIA", LogAntigo);
                View.Media = null;

                RetornaListaMedia();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "SalvarOuAtualizarMedia");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirMedia()
        {
            try
            {
                mediaDAO.Excluir(View.Media, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MEDIA");
                View.Media = null;

                RetornaListaMedia();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "ExcluirMedia");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
