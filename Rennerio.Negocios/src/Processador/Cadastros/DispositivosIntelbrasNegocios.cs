/*
 * Backs a device register screen: lists devices for a client and remote, and saves or deletes the
 * device held in View.Dispositivo through PRO_Int_DispositivosDAO. Each method creates its own
 * DAO. After a write, the list is reloaded using the device's client and CodigoRemoteMIP, and
 * View.Dispositivo is cleared only afterwards since the reload reads those fields.
 */
using System;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using Rennerio.Classes;

namespace Rennerio.Negocios.Processador.Cadastros
{
   public class DispositivosIntelbrasNegocios : DominioNegocios<IDispositivosIntelbrasView>
    {
      #region Construtores

      public DispositivosIntelbrasNegocios(IDispositivosIntelbrasView view) : base(view)
      {

      }
      #endregion

      #region Métodos
      /// <summary>
      /// Has no try/catch: a failure propagates to the caller, and when called from save or delete
      /// it is logged there and rethrown, although the write has already happened.
      /// </summary>
      public void RetornaDispositivosCadastrados(int pCodigoCliente, int pCodigoRemote)
      {
            var dispositivosDAO = new PRO_Int_DispositivosDAO();
            View.ListaDispositivos = dispositivosDAO.RetornaListaDispositivosPorClienteRemote(pCodigoCliente, pCodigoRemote);
      }

      public bool SalvarOuAtualizarDispositivo()
      {
            bool retorno = false;

            PRO_Int_DispositivosDAO _devDAO = new PRO_Int_DispositivosDAO();

            try
            {
                string log = "";
                // A prior-state log string is built only for an existing device still found in
                // storage; new devices pass an empty log.
                if (View.Dispositivo != null && View.Dispositivo.Codigo > 0)
                {
                    var devBD = _devDAO.RetornarPorCodigo(View.Dispositivo.Codigo);
                    if (devBD != null && devBD.Codigo > 0)
                        log = RetornaLogObjeto(devBD);
                }
                _devDAO.GravarOuAtualizar(View.Dispositivo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - DISP. INTELBRAS", log);

             RetornaDispositivosCadastrados(View.Dispositivo.CodigoCliente, View.Dispositivo.CodigoRemoteMIP);
             View.Dispositivo = null;

             retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarDispositivo");
                throw ex;
            }

            return retorno;
        }

      public bool ExcluirDispositivo()
      {
         bool retorno = false;

         PRO_Int_DispositivosDAO _devDAO = new PRO_Int_DispositivosDAO();
         try
         {
            // Delete records no prior-state log.
            _devDAO.Excluir(View.Dispositivo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - DISP. INTELBRAS");
            RetornaDispositivosCadastrados(View.Dispositivo.CodigoCliente, View.Dispositivo.CodigoRemoteMIP);
            View.Dispositivo = null;
            retorno = true;

         }
         catch (Exception ex)
         {
            GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirDispositivo");
            throw ex;
         }

         return retorno;
      }

      #endregion
   }
}
