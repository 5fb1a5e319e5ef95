/*
 * Manages biometric terminal records whose model contains ZK, keeping one
 * PRO_TerminalBiometricoDAO for the lifetime of the instance. Listing asks the DAO for a client's
 * terminals and keeps only the matching models. Saving aligns IDTerminal with Codigo and
 * serializes the stored record for the audit. It writes View.TerminalBiometrico and repeats the
 * write when IDTerminal is still unset, then refreshes by client and clears the record. Deleting
 * acts on the argument and refreshes by its client; errors are logged and rethrown.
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
    public class TermZKNegocios : DominioNegocios<ITermZKView>
    {
        private PRO_TerminalBiometricoDAO TerminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        public TermZKNegocios(ITermZKView view)
                                : base(view)
        {
            View = view;
        }
        /// <summary>
        /// With no argument, client code 0 is passed to the DAO as is; the model filter then runs
        /// in memory.
        /// </summary>
        public void RetornaTerminaisBiometricos(int pCodigoCliente = 0)
        {
            try
            {
                List<PRO_TerminalBiometricoDTO> LitaTerminais = TerminalBiometricoDAO.RetornaListaPorCliente(pCodigoCliente);
                // Any Modelo containing the uppercase letters "ZK" anywhere is kept; a lowercase
                // "zk" does not match, because Contains is case sensitive.
                View.ListaTerminalBiometrico = LitaTerminais.Where(w => w.Modelo.Contains("ZK")).ToList();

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
                // For a terminal that already has a Codigo, IDTerminal is overwritten with it; for
                // example, Codigo 5 becomes IDTerminal 5.
                if (View.TerminalBiometrico.Codigo > 0)
                    View.TerminalBiometrico.IDTerminal = View.TerminalBiometrico.Codigo;
                string jsonObjetoInicialAtualizacao = "";
                // Only an existing terminal is read back and serialized, so the audit holds its
                // state before the change; new ones pass an empty string.
                if (View.TerminalBiometrico?.Codigo > 0)
                {
                    PRO_TerminalBiometricoDTO dtoInicial = TerminalBiometricoDAO.RetornarPorCodigo(View.TerminalBiometrico.Codigo);
                    if (dtoInicial != null && dtoInicial.Codigo > 0)
                        jsonObjetoInicialAtualizacao = RetornaLogObjeto(dtoInicial);
                }
                PRO_TerminalBiometricoDTO dtoReceptor = TerminalBiometricoDAO.GravarOuAtualizar(View.TerminalBiometrico, base.UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERM. CONTROL ID", jsonObjetoInicialAtualizacao);
                // A returned IDTerminal of 0 or less is replaced by
                // View.TerminalBiometrico.Codigo. The record is then written again with an empty
                // user name and false for the audit flag.
                if (dtoReceptor.IDTerminal < 1)
                {
                    dtoReceptor.IDTerminal = View.TerminalBiometrico.Codigo;
                    TerminalBiometricoDAO.GravarOuAtualizar(dtoReceptor, "", false);
                }
                // The list reload needs the edited record's CodigoCliente, so it runs before the
                // record is cleared.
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
                // Deletes the terminal passed in and reloads the list for that terminal's client,
                // not the view's.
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
