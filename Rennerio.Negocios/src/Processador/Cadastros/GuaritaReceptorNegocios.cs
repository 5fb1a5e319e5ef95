/*
 * Backs the receiver register screen: lists the receivers of the module in View.ModuloGuarita and
 * saves or deletes the receiver in View.Receptor through a shared PRO_GuaritaReceptorDAO. Unlike
 * the other register classes here, failures are logged, printed to the debug output and then
 * swallowed; save and delete report them by returning false.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Cadastros;
using Rennerio.Classes;

namespace Rennerio.Negocios.Processador.Cadastros
{
   public class GuaritaReceptorNegocios : DominioNegocios<IGuaritaReceptorView>
   {
      private PRO_GuaritaReceptorDAO receptorDAO = new PRO_GuaritaReceptorDAO();

      public GuaritaReceptorNegocios(IGuaritaReceptorView view) : base(view)
      {
      }

      public void RetornaListaReceptores()
      {
         try
         {
            // View.ModuloGuarita must be set, since both filter keys come from it; a failure here
            // leaves the previous list on the view.
            View.ListaReceptores = receptorDAO.RetornaListaReceptoresPorClienteModulo(View.ModuloGuarita.CodigoCliente, View.ModuloGuarita.Codigo);
         }
         catch (Exception ex)
         {
            GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaReceptores");
            Debug.Print(ex.Message);
         }
      }


      public bool SalvarOuAtualizarReceptor()
      {
         try
         {
            string log = "";
            if (View.Receptor?.Codigo > 0)
            {
               var recepBD = receptorDAO.RetornarPorCodigo(View.Receptor.Codigo);
               if (recepBD != null && recepBD.Codigo > 0)
                  log = RetornaLogObjeto(recepBD);
            }
            receptorDAO.GravarOuAtualizar(View.Receptor, UsuarioConectado.NomeUsuario, true, "CADASTRAR - GUARITA RECEPTOR", log);
            // The list reload runs after the write and swallows its own errors, so a failed reload
            // still lets this method return true.
            View.Receptor = null;
            RetornaListaReceptores();
            return true;
         }
         catch (Exception ex)
         {
            GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarReceptor");
            Debug.Print(ex.Message);
            return false;
         }
      }

      public bool ExcluirReceptor()
      {
         try
         {
            // The receiver is taken from the view as is; no prior-state log is written on delete.
            receptorDAO.Excluir(View.Receptor, UsuarioConectado.NomeUsuario, true, "CADASTRAR - GUARITA RECEPTOR");
            View.Receptor = null;
            RetornaListaReceptores();
            return true;
         }
         catch (Exception ex)
         {
            GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirReceptor");
            Debug.Print(ex.Message);
            return false;
         }
      }

   }
}
