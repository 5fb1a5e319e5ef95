/*
 * Backs the serial registration screen, exchanging data with the view through its Serial and
 * ListaSeriais properties. One PRO_SerialDAO is kept for the object's lifetime. Saving and
 * deleting each write with the connected user's name and the "CADASTRAR - SERIAL" action, reload
 * the full serial list and clear the edited serial. Errors are logged and rethrown.
 */
using System;
using System.Windows.Forms;

using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class SerialNegocios : DominioNegocios<ISerialView>
    {
        /// <summary>
        /// Created with the instance and shared by every method, so all calls from one screen go
        /// through the same DAO object.
        /// </summary>
        PRO_SerialDAO serialDAO = new PRO_SerialDAO();

        public SerialNegocios(ISerialView view): base (view)
        {
        }

        public void RetornaListaSeriais()
        {
            View.ListaSeriais = serialDAO.RetornarTodos();
        }

        public bool SalvarOuAtualizaSerialDTO()
        {
            try
            {
                string jsonObjetoInicialAtualizacao = "";
                // A serial is snapshotted for the audit only when it already exists. With Codigo 0
                // the lookup is skipped and the audit receives an empty string.
                if (View.Serial?.Codigo > 0)
                {
                    PRO_SerialDTO dtoInicial = serialDAO.RetornarPorCodigo(View.Serial.Codigo);
                    if (dtoInicial != null && dtoInicial.Codigo > 0)
                        jsonObjetoInicialAtualizacao = RetornaLogObjeto(dtoInicial);
                }
                serialDAO.GravarOuAtualizar(View.Serial, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - SERIAL", jsonObjetoInicialAtualizacao);
                // Reloads all serials, with no client filter, so the list includes the serial just
                // written.
                RetornaListaSeriais();
                View.Serial = null;
                // True is reached only after both the write and the reload finish; any failure
                // leaves through the catch instead.
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(SalvarOuAtualizaSerialDTO));
                GravarLogErro(Application.ProductName, GetType().Name, "", ex); throw ex;
            }
        }

        public bool ExcluirSerialDTO()
        {
            try
            {
                serialDAO.Excluir(View.Serial, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - SERIAL");
                RetornaListaSeriais();
                View.Serial = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(ExcluirSerialDTO));
                GravarLogErro(Application.ProductName, GetType().Name, "", ex); throw ex;
            }
        }
    }
}
