/*
 * Records what happens when a biometric terminal reads a user. SalvarPassagem is the main entry
 * point. It saves a passage row, stamps the terminal's last-receipt time and raises a panic event
 * when the biometric is flagged. It then updates the biometric's last use and runs the
 * gate-association check. The panic event is opened only when no matching open event already
 * exists. Timestamps come from two sources: _parametroDAO.RetornaDataHora for arrival and passage
 * times, and DateTime.Now for attendance, closing, last use and last receipt.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    public class ConexaoZKTerminalNegocios : DominioNegocios<IConexaoZKTerminalView>
    {
        /// <summary>
        /// Lookups go through _biometriaZKDAO, and the last-use write in SalvarPassagem goes
        /// through biometriaZKDAO. Both fields have the same DAO type.
        /// </summary>
        private PRT_BiometriaZKDAO _biometriaZKDAO = new PRT_BiometriaZKDAO();
        private PRT_EventoDAO _eventoDAO = new PRT_EventoDAO();
        private ADM_ParametroDAO _parametroDAO = new ADM_ParametroDAO();
        private PRO_TerminalBiometricoDAO _terminalDAO = new PRO_TerminalBiometricoDAO();
        private PRO_PassagemDAO _passagemDAO = new PRO_PassagemDAO();
        private PRT_BiometriaZKDAO biometriaZKDAO = new PRT_BiometriaZKDAO();

        public ConexaoZKTerminalNegocios(IConexaoZKTerminalView view) : base(view)
        {
        }

        /// <summary>
        /// Returns the single biometric record that matches the client and the ID.
        /// </summary>
        public PRT_BiometriaZKDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pID)
        {
            return _biometriaZKDAO.RetornaListaPorClienteID(pCodigoCliente, pID);
        }

        /// <summary>
        /// Checks for an open event with the same client, code "E130", terminal code and apartment.
        /// If one exists, nothing is written and false is returned, so repeated panic reads do not
        /// create duplicate events.
        /// </summary>
        public Boolean SalvarEventoPanico(PRT_BiometriaZKDTO pBiometria, PRO_TerminalBiometricoDTO pTerminal)
        {
            PRT_EventoDTO evento = _eventoDAO.ValidaExistenciaDoEventoEmAberto(pTerminal.CodigoCliente, "E130", pTerminal.Codigo, pBiometria.NumeroApartamento);
            if (evento == null)
            {
                evento = new PRT_EventoDTO();

                evento.Bloqueado = false;
                evento.CodigoCliente = pTerminal.CodigoCliente;
                evento.CodigoPlaca = pTerminal.Codigo;
                evento.TipoEquipamento = "Terminal ZK";
                evento.DescricaoEquipamento = pTerminal.Descricao;
                evento.CodigoSetor = 0;
                evento.DataHoraAtendimento = DateTime.Now;
                evento.DataHoraChegada = _parametroDAO.RetornaDataHora();
                evento.DataHoraFechamento = DateTime.Now;
                // Copying the arrival time makes the generated time and the arrival time identical
                // for this event.
                evento.DataHoraGerouEvento = evento.DataHoraChegada;
                evento.InfoLOG = "";
                evento.NomeUsuario = "";
                evento.NumeroApartamento = pBiometria.NumeroApartamento;
                evento.NumeroLeitora = 0;
                evento.NumeroTelefone = "";
                evento.Observacoes = pTerminal.Modelo;
                evento.StatusEvento = "A";
                evento.StatusLigacao = "N";

                // The biometric ID is stored as text in the serial field, and the enrolled
                // person's name is stored as the responsible party.
                evento.SerialDispositivo = pBiometria.ID.ToString();
                evento.BateriaDispositivo = "";
                evento.ResponsavelDispositivo = pBiometria.Nome;
                evento.TipoDispositivo = "BIOMETRIA/TAG";
                // This later assignment wins, so the stored TipoDispositivo is the terminal
                // description.
                evento.TipoDispositivo = pTerminal.Descricao;
                evento.ContactID = "E130";
                _eventoDAO.GravarOuAtualizar(evento);

                return true;
            }
            else return false;
        }

        /// <summary>
        /// The steps run in order: passage, terminal timestamp, panic, last use, gate check. Any
        /// exception is logged and rethrown, so true means every step succeeded.
        /// </summary>
        public Boolean SalvarPassagem(PRT_BiometriaZKDTO pBiometria, PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                passagem.CodigoCliente = pBiometria.CodigoCliente;
                passagem.CodigoEquipamento = pTerminal.Codigo;
                passagem.DataHora = _parametroDAO.RetornaDataHora();
                passagem.DescricaoEquipamento = pTerminal.Descricao;
                passagem.Evento = "PASSAGEM";
                passagem.InformacaoEvento = "";
                passagem.TipoEquipamento = "BIOMETRIA ZK";
                passagem.NumeroApartamento = pBiometria.NumeroApartamento;
                // For example, ID 42 gives "42 - " followed by the name.
                passagem.Serial = pBiometria.ID.ToString() + " - " + pBiometria.Nome;
                passagem.Modo = "";
                passagem.Saida = pTerminal.Codigo.ToString();
                passagem.Tipo = pTerminal.Descricao;
                passagem.InformacaoEvento = "";
                _passagemDAO.GravarOuAtualizar(passagem);
                SalvarUltimaPassagem(pTerminal.Codigo);
                // Only the flag "S" triggers a panic event. Its Boolean result is not checked
                // here, so an event that is already open does not fail the passage.
                if (pBiometria.Panico == "S") SalvarEventoPanico(pBiometria, pTerminal);

                // UltimoUso is written only for biometrics that are already stored (Codigo > 0); a
                // record with code 0 skips this write.
                if (pBiometria.Codigo > 0)
                {
                    pBiometria.UltimoUso = DateTime.Now;
                    biometriaZKDAO.GravarOuAtualizar(pBiometria);
                }
                VerificaAssociacaoPortao(passagem.CodigoCliente, passagem.CodigoEquipamento, "ZK - Terminal Biométrico");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, nameof(ConexaoZKTerminalNegocios), "Erro ao Salvar ou Atualizar Passagem", e, "SalvarPassagem");
                // The exception is rethrown after logging so the caller still sees the failure.
                throw e;
            }
        }

        /// <summary>
        /// Uses the local clock, not the parameter DAO's date and time.
        /// </summary>
        private void SalvarUltimaPassagem(int pCodigoEquipamento)
        {
            _terminalDAO.AtualizarDataHoraUltimoRecebimento(pCodigoEquipamento, DateTime.Now);
        }

        public List<PRT_BiometriaZKDTO> RetornaLista(int pCodigoCliente)
        {
            return _biometriaZKDAO.RetornaListaPorCliente(pCodigoCliente);
        }
    }
}
