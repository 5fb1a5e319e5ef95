/*
 * Manages biometric terminal records whose model is VIRDI, using a single
 * PRO_TerminalBiometricoDAO held by the instance. The list is built from a client's terminals,
 * keeping those whose Modelo contains "VIRDI". A save snapshots the stored terminal for the audit
 * and writes View.TerminalBiometrico. If the result has no IDTerminal, it writes again, then
 * reloads by client and clears the record. A delete removes the terminal given as argument and
 * reloads by its client. Exceptions are logged and rethrown.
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
    public class TermVirdiNegocios : DominioNegocios <ITermVirdiView>
    {
        private PRO_TerminalBiometricoDAO TerminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        public TermVirdiNegocios(ITermVirdiView view)
                                : base(view)
        {
            View = view;
        }
        /// <summary>
        /// Client code 0 is the default and is sent to the DAO unchanged; only the model filter
        /// below narrows the result.
        /// </summary>
        public void RetornaTerminaisBiometricos(int pCodigoCliente = 0)
        {
            try
            {
                List<PRO_TerminalBiometricoDTO> LitaTerminais = TerminalBiometricoDAO.RetornaListaPorCliente(pCodigoCliente);
                // The match is an ordinal, case-sensitive substring test. "VIRDI AC2000" is kept;
                // "Virdi AC2000" is not.
                View.ListaTerminalBiometrico = LitaTerminais.Where(w => w.Modelo.Contains("VIRDI")).ToList();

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
                // Makes IDTerminal mirror Codigo for a terminal that already exists; for example,
                // Codigo 30 leads to IDTerminal 30.
                if (View.TerminalBiometrico.Codigo > 0)
                    View.TerminalBiometrico.IDTerminal = View.TerminalBiometrico.Codigo;
                string jsonObjetoInicialAtualizacao = "";
                // Serializes the stored version of an existing terminal so the audit keeps what it
                // looked like before this save.
                if (View.TerminalBiometrico?.Codigo > 0)
                {
                    PRO_TerminalBiometricoDTO dtoInicial = TerminalBiometricoDAO.RetornarPorCodigo(View.TerminalBiometrico.Codigo);
                    if (dtoInicial != null && dtoInicial.Codigo > 0)
                        jsonObjetoInicialAtualizacao = RetornaLogObjeto(dtoInicial);
                }
                PRO_TerminalBiometricoDTO dtoReceptor = TerminalBiometricoDAO.GravarOuAtualizar(View.TerminalBiometrico, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERM. VIRDI", jsonObjetoInicialAtualizacao);
                // When the written record comes back with IDTerminal below 1, it receives
                // View.TerminalBiometrico.Codigo. It is then saved again with no user name and the
                // audit flag off.
                if (dtoReceptor.IDTerminal < 1)
                {
                    dtoReceptor.IDTerminal = View.TerminalBiometrico.Codigo;
                    TerminalBiometricoDAO.GravarOuAtualizar(dtoReceptor, "", false);
                }
                // Uses the edited record's client for the refresh, so this call has to come before
                // the record is set to null.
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
                // Removes the terminal given as argument; the view's record is cleared afterwards
                // whichever record was deleted.
                TerminalBiometricoDAO.Excluir(pPRO_TerminalBiometricoDTO, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERM. VIRDI");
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
