/*
 * Manages biometric terminal records whose model is CONTROL ID, keeping one
 * PRO_TerminalBiometricoDAO for the instance. The list shown comes from the client's terminals,
 * narrowed to those whose Modelo contains "CONTROL ID". Saving works on View.TerminalBiometrico:
 * it aligns IDTerminal with Codigo, records the prior state for the audit, writes, and rewrites
 * when the result still lacks an IDTerminal. It then refreshes by client and clears the record.
 * Deleting acts on the terminal passed in; failures are logged and rethrown.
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
    public class TermControlIDNegocios : DominioNegocios<ITermControlIDView>
    {
        private PRO_TerminalBiometricoDAO TerminalBiometricoDAO = new PRO_TerminalBiometricoDAO();

        public TermControlIDNegocios(ITermControlIDView view)
                              : base(view)
        {
            View = view;

        }

        /// <summary>
        /// A call without an argument uses client code 0, which goes to the DAO as is; filtering by
        /// model happens in memory afterwards.
        /// </summary>
        public void RetornaTerminaisBiometricos(int pCodigoCliente = 0)
        {
            try
            {
                List<PRO_TerminalBiometricoDTO> LitaTerminais = TerminalBiometricoDAO.RetornaListaPorCliente(pCodigoCliente);
                // The substring test is case sensitive: "CONTROL ID X" matches, while "Control iD
                // X" and "CONTROLID" do not.
                View.ListaTerminalBiometrico = LitaTerminais.Where(w => w.Modelo.Contains("CONTROL ID")).ToList();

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
                // An existing terminal gets IDTerminal equal to its Codigo before the write; for
                // example, Codigo 7 gives IDTerminal 7.
                if (View.TerminalBiometrico.Codigo > 0)
                    View.TerminalBiometrico.IDTerminal = View.TerminalBiometrico.Codigo;
                string jsonObjetoInicialAtualizacao = "";
                // The snapshot is taken only for a saved terminal (Codigo above zero), so its
                // values before this change reach the audit log.
                if (View.TerminalBiometrico?.Codigo > 0)
                {
                    PRO_TerminalBiometricoDTO dtoInicial = TerminalBiometricoDAO.RetornarPorCodigo(View.TerminalBiometrico.Codigo);
                    if (dtoInicial != null && dtoInicial.Codigo > 0)
                        jsonObjetoInicialAtualizacao = RetornaLogObjeto(dtoInicial);
                }
                PRO_TerminalBiometricoDTO dtoReceptor = TerminalBiometricoDAO.GravarOuAtualizar(View.TerminalBiometrico, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERM. CONTROL ID", jsonObjetoInicialAtualizacao);
                // A result whose IDTerminal is still 0 or negative gets
                // View.TerminalBiometrico.Codigo. It is then written again with an empty user and
                // the audit flag false.
                if (dtoReceptor.IDTerminal < 1)
                {
                    dtoReceptor.IDTerminal = View.TerminalBiometrico.Codigo;
                    TerminalBiometricoDAO.GravarOuAtualizar(dtoReceptor, "", false);
                }
                // The list is reloaded for the edited record's client; this must run before the
                // record is cleared on the next line.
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
                // Works on the terminal passed in, not on the view's record; the refresh uses that
                // terminal's client.
                TerminalBiometricoDAO.Excluir(pPRO_TerminalBiometricoDTO, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERM. CONTROL ID");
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
