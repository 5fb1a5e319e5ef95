/*
 * Loads and saves parameter data for a view, using one DAO for image records and one for the
 * parameter record. Values to save come from the view, and saved records are written back to the
 * view or to Parametro. Exceptions are printed to the debug output. A lookup rethrows its error,
 * while the save methods turn a failure into a false return.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Movimentacoes;
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Rennerio.Negocios.V2.Processador.Movimentacoes
{
    public class ParametroNegocios : DominioNegocios<IParametroView>
    {
        PRT_ImagemDAO ImagemDAO = new PRT_ImagemDAO();

        ADM_ParametroDAO ParametroDAO = new ADM_ParametroDAO();

        public ParametroNegocios(IParametroView view) : base(view) { }

        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            // The error is printed and then rethrown unchanged, so callers still see the original
            // exception.
            try
            {
                return ImagemDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw;
            }
        }

        public Boolean SalvarOuAtualiarParametros()
        {
            Boolean ehSalvo;
            // The image is saved only when View.Imagem.Imagem holds content, and the stored result
            // replaces View.Imagem. The parameter save runs after it, so a failed image save also
            // skips the parameter save.
            try
            {
                if (View.Imagem.Imagem != null)
                    View.Imagem = this.ImagemDAO.GravarOuAtualizar(View.Imagem, UsuarioConectado.NomeUsuario, true, "", "");
                // The saved parameter goes into Parametro only. View.Parametro is not updated
                // here, unlike in SalvarOuAtualiarParametroWhatsApp.
                Parametro = this.ParametroDAO.GravarOuAtualizar(View.Parametro, UsuarioConectado.NomeUsuario, true, "", "");
                ehSalvo = true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                ehSalvo = false;
            }

            return ehSalvo;
        }

        public Boolean SalvarOuAtualiarParametroWhatsApp()
        {
            Boolean ehSalvo;
            try
            {
                // Only the parameter record is saved here, and no image is written. The stored
                // result is copied back into the view so the screen shows it.
                Parametro = this.ParametroDAO.GravarOuAtualizar(View.Parametro, UsuarioConectado.NomeUsuario, true, "", "");
                View.Parametro = Parametro;
                ehSalvo = true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                ehSalvo = false;
            }

            return ehSalvo;
        }

        public ADM_ParametroDTO RetornaParametro()
        {
            return ParametroDAO.RetornaParametro();
        }
    }
}
