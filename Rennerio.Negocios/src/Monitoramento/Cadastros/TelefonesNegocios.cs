/*
 * Loads a client's phone numbers into View.Telefones and saves or deletes one, reloading the list
 * after each change and then clearing View.Telefone. Every method logs and rethrows errors, so the
 * bool results are either true or an exception.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class TelefonesNegocios : DominioNegocios<ITelefonesView>
    {
        public TelefonesNegocios(ITelefonesView view) : base(view) { }

        /// <summary>
        /// Retorna lista de Telefones por código do cliente
        /// </summary>
        public void RetornaTelefonesPorClientes(int pCodigoCliente)
        {
            try
            {
                // Any load error is logged twice and rethrown. That also ends the calling save or
                // delete with an exception, after its write has already happened.
                View.Telefones = new PRT_TelefonesDAO().RetornaTelefonesPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }
        /// <summary>
        /// Grava novo telefone ou atualiza existente
        /// </summary>
        public bool GravarOuAtualizarTelefone()
        {
            bool retorno = false;
            try
            {
                var logNovo = "";

                // A new phone, with Codigo zero or less, is saved with an empty logNovo; for an
                // existing one, RetornaLogObjeto builds logNovo from its stored version.
                if (View.Telefone != null && View.Telefone.Codigo > 0)
                {
                    var registro = new PRT_TelefonesDAO().RetornarPorCodigo(View.Telefone.Codigo);
                    if (registro != null && registro.Codigo > 0)
                        logNovo = RetornaLogObjeto(registro);
                }

                new PRT_TelefonesDAO().GravarOuAtualizar(View.Telefone, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TELEFONE", logNovo);
                // This reads the client code from View.Telefone, so the reload must come before
                // the view is cleared.
                RetornaTelefonesPorClientes(View.Telefone.CodigoCliente);
                View.Telefone = null;

                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                throw ex;
            }
            return retorno;
        }
        /// <summary>
        /// Exclui o telefone
        /// </summary>
        public bool ExcluirTelefone(Classes.PRT_TelefonesDTO pTelefone)
        {
            bool retorno = false;
            try
            {
                // The client code is taken before the delete, and the reload uses the parameter,
                // not View.Telefone.
                int codCliente = pTelefone.CodigoCliente;
                new PRT_TelefonesDAO().Excluir(pTelefone, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TELEFONE");
                RetornaTelefonesPorClientes(codCliente);
                View.Telefone = null;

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
