/*
 * Business layer for the Intelbras controls screen. It reads controls and users through DAOs and
 * pushes the lists into the view. It also saves or deactivates the control held in View.Controle.
 * The view is the shared state: save and delete read View.Controle, write back the DAO result,
 * refresh View.ListaControles for that control's client and user, and then clear View.Controle, so
 * the view must set it before each call.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class ControleIntelbrasNegocios : DominioNegocios<IControlesIntelbrasView>
    {
        public ControleIntelbrasNegocios(IControlesIntelbrasView view) : base(view) { }

        public void RetornaListaPorClienteUsuario(int pCodigoCliente, int pCodigoUsuario)
        {
            View.ListaControles = new PRT_Int_ControlesDAO().RetornaListaPorClienteUsuario(pCodigoCliente, pCodigoUsuario);
        }

        public PRT_Int_UsuarioDTO RetornaUsuario(int pCodigoCliente, string pNome)
        {
            return new PRT_Int_UsuarioDAO().RetornaUsuario(pCodigoCliente, pNome);
        }

        public void RetornaListaUsuarioPorClienteApartamento(int pCodigoCliente, string pNumeroAparamento)
        {
            View.ListaUsuario = new PRT_Int_UsuarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroAparamento);
        }

        public bool SalvarOuAtualizarControle()
        {
            bool retorno = false;
            try
            {
                // A Codigo of zero or less marks a new control. It gets the next sequential number
                // for its client: if the count returns 4, NumeroControle becomes 5. A relation row
                // of type "C" is written first, and its Numero is derived the same way from the
                // client's relation count.
                if (View.Controle.Codigo <= 0)
                {
                    View.Controle.NumeroControle = new PRT_Int_ControlesDAO().QuantidadePorCliente(View.Controle.CodigoCliente);
                    View.Controle.NumeroControle++;

                    PRT_Int_RelacaoDTO lDTO = new PRT_Int_RelacaoDTO();
                    lDTO.CodigoChaveiroControle = View.Controle.NumeroControle;
                    lDTO.CodigoCliente = View.Controle.CodigoCliente;
                    lDTO.CodigoUsuario = View.Controle.CodigoUsuario;
                    lDTO.Tipo = "C";
                    lDTO.Numero = new PRT_Int_RelacaoDAO().QuantidadePorCliente(lDTO.CodigoCliente);
                    lDTO.Numero++;
                    new PRT_Int_RelacaoDAO().GravarOuAtualizar(lDTO,"");

                }

                var logNovo = "";

                // For a new control Codigo is still zero here, so no prior record is read and
                // logNovo stays empty. For an existing one, RetornaLogObjeto builds logNovo from
                // the stored record, and it goes to the save as its last argument.
                if (View.Controle != null && View.Controle.Codigo > 0)
                {
                    var registro = new PRT_Int_ControlesDAO().RetornarPorCodigo(View.Controle.Codigo);
                    if (registro != null && registro.Codigo > 0)
                        logNovo = RetornaLogObjeto(registro);
                }

                View.Controle = new PRT_Int_ControlesDAO().GravarOuAtualizar(View.Controle, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CONTROLES INTELBRAS", logNovo);

                // This reads the saved control, so it must run before View.Controle is cleared
                // below.
                RetornaListaPorClienteUsuario(View.Controle.CodigoCliente, View.Controle.CodigoUsuario);

                View.Controle = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                // Errors are logged and rethrown, so the method either returns true or throws; it
                // never returns false.
                throw;
            }
            return retorno;
        }
        /// <summary>
        /// Altera o status do controle para inativo e grava o log
        /// </summary>
        public bool ExcluirControle()
        {
            bool retorno = false;
            try
            {
                var controle = View.Controle;
                // Deletion is a status change to "I", saved through the same write call but
                // without a prior-record log argument.
                controle.Status = "I";
                View.Controle = new PRT_Int_ControlesDAO().GravarOuAtualizar(controle, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CONTROLES INTELBRAS");
                RetornaListaPorClienteUsuario(View.Controle.CodigoCliente, View.Controle.CodigoUsuario);
                View.Controle = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                throw ex;
            }
            return retorno;
        }
    }
}
