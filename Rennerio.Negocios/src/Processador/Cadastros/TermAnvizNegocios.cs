/*
 * Manages biometric terminal records whose model is ANVIZ, reusing one PRO_TerminalBiometricoDAO
 * per instance. Listing fetches a client's terminals and keeps those whose Modelo contains
 * "ANVIZ". Saving snapshots the stored record for the audit, writes View.TerminalBiometrico, and
 * rewrites the result when its IDTerminal is below 1. It then refreshes the list for that record's
 * client and clears the edited record. Deleting removes the terminal passed in and refreshes by
 * that terminal's client; errors are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class TermAnvizNegocios : DominioNegocios<ITermAnvizView>
    {
        private PRO_TerminalBiometricoDAO TerminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        public TermAnvizNegocios(ITermAnvizView view)
                                : base(view)
        {
            View = view;
        }

        /// <summary>
        /// pCodigoCliente defaults to 0 and reaches the DAO unchanged; the model filter is applied
        /// afterwards in memory.
        /// </summary>
        public void RetornaTerminaisBiometricos(int pCodigoCliente = 0)
        {
            try
            {
                List<PRO_TerminalBiometricoDTO> LitaTerminais = TerminalBiometricoDAO.RetornaListaPorCliente(pCodigoCliente);
                // string.Contains is ordinal and case sensitive. A Modelo of "ANVIZ C2" is kept,
                // while "Anviz C2" is dropped.
                View.ListaTerminalBiometrico = LitaTerminais.Where(w => w.Modelo.Contains("ANVIZ")).ToList();

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(RetornaTerminaisBiometricos));
                throw ex;
            }
        }

        public bool SalvarTerminalBiometrico()
        {
            bool salvouOuAtualizou = false;
            try
            {
                // For an existing terminal, IDTerminal is forced to equal Codigo before anything
                // is written; for example, Codigo 12 sets IDTerminal to 12.
                if (View.TerminalBiometrico.Codigo > 0)
                    View.TerminalBiometrico.IDTerminal = View.TerminalBiometrico.Codigo;
                string jsonObjetoInicialAtualizacao = "";
                // Reads and serializes the stored terminal so the audit entry records its state
                // before this save; a new terminal passes an empty string.
                if (View.TerminalBiometrico?.Codigo > 0)
                {
                    PRO_TerminalBiometricoDTO dtoInicial = TerminalBiometricoDAO.RetornarPorCodigo(View.TerminalBiometrico.Codigo);
                    if (dtoInicial != null && dtoInicial.Codigo > 0)
                        jsonObjetoInicialAtualizacao = RetornaLogObjeto(dtoInicial);
                }
                PRO_TerminalBiometricoDTO dtoReceptor = TerminalBiometricoDAO.GravarOuAtualizar(View.TerminalBiometrico, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERM. ANVIZ", jsonObjetoInicialAtualizacao);
                // If the returned record has IDTerminal below 1, it takes
                // View.TerminalBiometrico.Codigo and is written a second time. That write passes
                // an empty user name and false where the first write passed true.
                if (dtoReceptor.IDTerminal < 1)
                {
                    dtoReceptor.IDTerminal = View.TerminalBiometrico.Codigo;
                    TerminalBiometricoDAO.GravarOuAtualizar(dtoReceptor, "", false);
                }
                // Refreshes using the saved record's client so the list stays on the same client;
                // this must happen before the record is set to null.
                RetornaTerminaisBiometricos(View.TerminalBiometrico.CodigoCliente);
                View.TerminalBiometrico = null;
                salvouOuAtualizou = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(SalvarTerminalBiometrico));
                throw ex;
            }

            return salvouOuAtualizou;
        }

        public bool ExcluirTerminalBiometrico(PRO_TerminalBiometricoDTO pPRO_TerminalBiometricoDTO)
        {
            bool excluiu = false;
            try
            {
                // Deletes the argument rather than View.TerminalBiometrico, yet the view's record
                // is still cleared afterwards.
                TerminalBiometricoDAO.Excluir(pPRO_TerminalBiometricoDTO, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERM. ANVIZ");
                RetornaTerminaisBiometricos(pPRO_TerminalBiometricoDTO.CodigoCliente);
                View.TerminalBiometrico = null;
                excluiu = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, nameof(ExcluirTerminalBiometrico));
                throw ex;
            }
            return excluiu;
        }
    }
}
