/*
 * Gathers the board configuration from the form's controls into _memoriaPlaca.setup, turns it into
 * packets through _controladora and sends them to the board. It also handles restart, erase,
 * device count, clock and stored-device reading. Packets go out either through
 * EnviarPacoteDadosPlaca or straight through _tcpClient.Client.Send, and these handlers do not
 * wait for the replies. Stored-device records are parsed one per call by
 * CarregarDispositivosCadastrados, which fills ListaDispositivos and binds it to the grid through
 * Invoke when the end record arrives. ListaDispositivos is reset by btnCarregarCadastrados_Click
 * before its requests go out, and _memoriaPlaca must already hold the board's setup, since record
 * parsing reads its 13-digit password flag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Rennerio.DataAccess;
using Rennerio.Negocios.Processador;

using Rennerio.Mongo;
using Rennerio.Classes;
using Rennerio.Framework;

using Rennerio.WindowsForms.V2.Base;
using Rennerio.WindowsForms.V2.Processador;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.Framework.Linear;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Negocios;
using Rennerio.Negocios.Base;

using static Rennerio.Negocios.Processador.Movimentacoes.ConfigurarPlacaLinearNegocios;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using static Rennerio.Framework.Linear.ControladoraLinear;
using System.Collections.Concurrent;
using System.Drawing.Imaging;
using Rennerio.Classes.Base;
using DevExpress.XtraGrid.Views.Grid;
using ComboBox = System.Windows.Forms.ComboBox;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {
        /// <summary>
        /// Copies every setup control into _memoriaPlaca.setup field by field, asks
        /// _controladora.GravarSetup for the write packet, sends it, then sends a setup read
        /// request. A numeric text that is empty, non-numeric or out of range throws from Convert
        /// before anything is sent, and the exception is rethrown to the caller. Fields assigned
        /// before the failing one stay changed in _memoriaPlaca.
        /// </summary>
        public void GravarSetup()
        {
            try
            {
                // Reader, sensor and function combo indexes are written as raw bytes, so the combo
                // item order must match the board's value order.
                _memoriaPlaca.setup.cfg4.tipoDispLeitora1 = ConverteIndexParaTipoDispositivo((byte)scbxTipoDispositivoLeitora1.SelectedIndex);
                _memoriaPlaca.setup.cfg4.tipoDispLeitora2 = ConverteIndexParaTipoDispositivo((byte)scbxTipoDispositivoLeitora2.SelectedIndex);

                // Readers 3 and 4 and the digital-output signalling are kept in cfg5, while
                // readers 1 and 2 are kept in cfg4.
                _memoriaPlaca.setup.cfg5.tipoDispLeitora3 = ConverteIndexParaTipoDispositivo((byte)scbxTipoDispositivoLeitora3.SelectedIndex);
                _memoriaPlaca.setup.cfg5.tipoDispLeitora4 = ConverteIndexParaTipoDispositivo((byte)scbxTipoDispositivoLeitora4.SelectedIndex);
                _memoriaPlaca.setup.cfg5.sinalizacaoSaidasDigitais = (byte)pcbxSinalizacaoDasSaidasDigitais.SelectedIndex;

                // A combo with no selection has SelectedIndex -1, which the byte cast turns into
                // 255 in the default unchecked context.
                _memoriaPlaca.setup.cfg6.eventoSensor1 = (byte)pcbxSensor1.SelectedIndex;
                _memoriaPlaca.setup.cfg6.eventoSensor2 = (byte)pcbxSensor2.SelectedIndex;
                _memoriaPlaca.setup.cfg6.eventoSensor3 = (byte)pcbxSensor3.SelectedIndex;
                _memoriaPlaca.setup.cfg6.eventoSensor4 = (byte)pcbxSensor4.SelectedIndex;

                //----- configuracao 7 -------
                _memoriaPlaca.setup.cfg7.avisoLowBat = Convert.ToByte(sckAvisoDeBateriaBaixa.Checked ? 1 : 0);
                // RFHabilitado is stored in cfg1 even though it is grouped here with the cfg7
                // fields.
                _memoriaPlaca.setup.cfg1.RFHabilitado = Convert.ToByte(pckRFHabilitado.Checked ? 1 : 0);
                // The panic timeout is stored as the combo's index, so the item order decides the
                // value the board receives.
                _memoriaPlaca.setup.cfg7.toutPanico = (byte)pcbxTempoPanico.SelectedIndex;

                //----- configuracao 9 -------
                _memoriaPlaca.setup.cfg9.antipassbackDesligado = Convert.ToByte(sckAntiPassbackDesligado.Checked ? 1 : 0);
                _memoriaPlaca.setup.cfg9.umSensorParaDuasLeitoras_1e2 = Convert.ToByte(pckUmSensorL1L2.Checked ? 1 : 0);
                _memoriaPlaca.setup.cfg9.considerarWiegand26bits = Convert.ToByte(sckLimitaLeituraWiegandEm26Bits.Checked ? 1 : 0);
                _memoriaPlaca.setup.cfg9.alarmeEntradaDigitalAberta = Convert.ToByte(pckAlarmePortaAberta.Checked ? 1 : 0);
                _memoriaPlaca.setup.cfg9.eventoEntradaDigitalAberta = Convert.ToByte(pckEventoPortaAberta.Checked ? 1 : 0);
                _memoriaPlaca.setup.cfg9.umSensorParaDuasLeitoras_3e4 = Convert.ToByte(pckUmSensorL3L4.Checked ? 1 : 0);

                //------ start ---------
                _memoriaPlaca.setup.tempoEventoEntradaDigitalAberta = Convert.ToByte(ptxtTempoEntreEventosPortaAberta.Text);
                _memoriaPlaca.setup.toutAlarmeEntradaDigitalAberta = Convert.ToByte(ptxtTimeOutAlarmePortaAberta.Text);
                _memoriaPlaca.setup.toutAcionamentoLedBuzzer = Convert.ToByte(ptxtTempoLedBuzzerLeitora.Text);

                //------ Setup ---------
                _memoriaPlaca.setup.endCan = (byte)scbxEnderecoPlaca.SelectedIndex;
                _memoriaPlaca.setup.modo = (byte)scbxModoOperacao.SelectedIndex;

                // Array positions 0 to 3 belong to relays 1 to 4; the same numbering holds for the
                // reader delays, output times, passage timeouts and anticarona values below.
                _memoriaPlaca.setup.tRele[0] = Convert.ToByte(ptxtRele1.Text);
                _memoriaPlaca.setup.tRele[1] = Convert.ToByte(ptxtRele2.Text);
                _memoriaPlaca.setup.tRele[2] = Convert.ToByte(ptxtRele3.Text);
                _memoriaPlaca.setup.tRele[3] = Convert.ToByte(ptxtRele4.Text);

                _memoriaPlaca.setup.atrasoEntradaLeitora[0] = Convert.ToByte(ptxtAtrasoEntradaL1.Text);
                _memoriaPlaca.setup.atrasoEntradaLeitora[1] = Convert.ToByte(ptxtAtrasoEntradaL2.Text);
                _memoriaPlaca.setup.atrasoEntradaLeitora[2] = Convert.ToByte(ptxtAtrasoEntradaL3.Text);
                _memoriaPlaca.setup.atrasoEntradaLeitora[3] = Convert.ToByte(ptxtAtrasoEntradaL4.Text);

                _memoriaPlaca.setup.tSaida[0] = Convert.ToByte(ptxtTempoSaida1.Text);
                _memoriaPlaca.setup.tSaida[1] = Convert.ToByte(ptxtTempoSaida2.Text);
                _memoriaPlaca.setup.tSaida[2] = Convert.ToByte(ptxtTempoSaida3.Text);
                _memoriaPlaca.setup.tSaida[3] = Convert.ToByte(ptxtTempoSaida4.Text);

                _memoriaPlaca.setup.toutPassagem[0] = Convert.ToByte(ptxtPortaCancela1.Text);
                _memoriaPlaca.setup.toutPassagem[1] = Convert.ToByte(ptxtPortaCancela2.Text);
                _memoriaPlaca.setup.toutPassagem[2] = Convert.ToByte(ptxtPortaCancela3.Text);
                _memoriaPlaca.setup.toutPassagem[3] = Convert.ToByte(ptxtPortaCancela4.Text);

                _memoriaPlaca.setup.anticarona[0] = Convert.ToByte(ptxtAntiCaronaL1.Text);
                _memoriaPlaca.setup.anticarona[1] = Convert.ToByte(ptxtAntiCaronaL2.Text);
                _memoriaPlaca.setup.anticarona[2] = Convert.ToByte(ptxtAntiCaronaL3.Text);
                _memoriaPlaca.setup.anticarona[3] = Convert.ToByte(ptxtAntiCaronaL4.Text);

                // An address that fails to parse shows a message and returns here, so neither the
                // write nor the read-back is sent, although the byte fields above are already
                // written to _memoriaPlaca.
                try
                {
                    System.Net.IPAddress ip4 = System.Net.IPAddress.Parse(stxtIPHost.Text);
                    byte[] _byteArrIp4 = new byte[4];
                    _byteArrIp4 = ip4.GetAddressBytes();
                    _memoriaPlaca.setup.ip = (((uint)_byteArrIp4[0]) << 24) +
                                            (((uint)_byteArrIp4[1]) << 16) +
                                            (((uint)_byteArrIp4[2]) << 8) +
                                            (((uint)_byteArrIp4[3]));

                    // The gateway, mask and destination server addresses are packed the same way
                    // into gw, mask and ipDestino.
                    ip4 = System.Net.IPAddress.Parse(stxtGateway.Text);
                    _byteArrIp4 = new byte[4];
                    _byteArrIp4 = ip4.GetAddressBytes();
                    _memoriaPlaca.setup.gw = (((uint)_byteArrIp4[0]) << 24) +
                                            (((uint)_byteArrIp4[1]) << 16) +
                                            (((uint)_byteArrIp4[2]) << 8) +
                                            (((uint)_byteArrIp4[3]));

                    ip4 = System.Net.IPAddress.Parse(stxtMask.Text);
                    _byteArrIp4 = new byte[4];
                    _byteArrIp4 = ip4.GetAddressBytes();
                    _memoriaPlaca.setup.mask = (((uint)_byteArrIp4[0]) << 24) +
                                            (((uint)_byteArrIp4[1]) << 16) +
                                            (((uint)_byteArrIp4[2]) << 8) +
                                            (((uint)_byteArrIp4[3]));

                    ip4 = System.Net.IPAddress.Parse(txtIPDestinoServidor.Text);
                    _byteArrIp4 = new byte[4];
                    _byteArrIp4 = ip4.GetAddressBytes();
                    _memoriaPlaca.setup.ipDestino = (((uint)_byteArrIp4[0]) << 24) +
                                            (((uint)_byteArrIp4[1]) << 16) +
                                            (((uint)_byteArrIp4[2]) << 8) +
                                            (((uint)_byteArrIp4[3]));
                }
                catch
                {
                    XtraMessageBox.Show("Erro ao converter IP");
                    return;
                }

                // DHCP is written after the addresses, so the fixed addresses are stored even when
                // DHCP is enabled.
                _memoriaPlaca.setup.cfge.dhcp = Convert.ToByte(sckHabilitarDHCP.Checked ? 1 : 0);

                // Port fields must hold 0..65535 or the save throws.
                _memoriaPlaca.setup.porta1 = Convert.ToUInt16(stxtUDPUm.Text);
                _memoriaPlaca.setup.porta2 = Convert.ToUInt16(stxtTCPUm.Text);
                _memoriaPlaca.setup.porta3 = Convert.ToUInt16(stxtTCPDois.Text);
                _memoriaPlaca.setup.porta4 = Convert.ToUInt16(stxtUDPDois.Text);

                // The login user and password are written into their setup byte buffers by
                // ConvertStringParaByteArray with the full text length; only dnsHost is given a
                // fresh buffer first.
                ConvertStringParaByteArray(ref _memoriaPlaca.setup.usuarioLogin, stxtUsuario.Text, stxtUsuario.Text.Length);
                ConvertStringParaByteArray(ref _memoriaPlaca.setup.senhaLogin, stxtSenha.Text, stxtSenha.Text.Length);
               
                // The host buffer is reset to 20 zero bytes so a shorter name does not leave
                // characters from the previous one.
                _memoriaPlaca.setup.dnsHost = new byte[20];

                // dnsHost takes the text of the description field.
                ConvertStringParaByteArray(ref _memoriaPlaca.setup.dnsHost, stxtDescricao.Text, stxtDescricao.Text.Length);
                // Reader functions are stored as raw combo indexes, positions 0 to 3 for readers 1
                // to 4.
                _memoriaPlaca.setup.funcaoLeitora[0] = (byte)pcbxFuncaoLeitoraL1.SelectedIndex;
                _memoriaPlaca.setup.funcaoLeitora[1] = (byte)pcbxFuncaoLeitoraL2.SelectedIndex;
                _memoriaPlaca.setup.funcaoLeitora[2] = (byte)pcbxFuncaoLeitoraL3.SelectedIndex;
                _memoriaPlaca.setup.funcaoLeitora[3] = (byte)pcbxFuncaoLeitoraL4.SelectedIndex;

                // Setting 0 first and 1 only when checked gives the same result as the ternary
                // used for the other flags.
                _memoriaPlaca.setup.cfg18.habilitaAcomodacao = 0;

                if (sckHabilitaAcomodacao.Checked)
                    _memoriaPlaca.setup.cfg18.habilitaAcomodacao = 1;

                // The anti-passback time is a single byte, so it must be 0 to 255.
                _memoriaPlaca.setup.toutPassback = Convert.ToByte(stxtTempoAntiPassBack.Text);
                // The remaining TCP ports and the HTTP port follow the same 0 to 65535 rule as the
                // ports above.
                _memoriaPlaca.setup.porta5 = Convert.ToUInt16(stxtTCP5RS2321.Text);
                _memoriaPlaca.setup.porta6 = Convert.ToUInt16(stxtTCP6RS2322.Text);
                _memoriaPlaca.setup.porta7 = Convert.ToUInt16(txtPortaTCP7Servidor.Text);
                _memoriaPlaca.setup.porta8 = Convert.ToUInt16(stxtTCP8Tres.Text);
                _memoriaPlaca.setup.porta9 = Convert.ToUInt16(stxtTCP9Quatro.Text);
                _memoriaPlaca.setup.portaHttp = Convert.ToUInt16(stxtPortaHTML.Text);
                _memoriaPlaca.setup.porta10 = Convert.ToUInt16(stxtTCP10RS4851.Text);
                _memoriaPlaca.setup.porta11 = Convert.ToUInt16(stxtTCP10RS4852.Text);
                _memoriaPlaca.setup.porta12 = Convert.ToUInt16(stxtTCP10RS4853.Text);
                _memoriaPlaca.setup.porta13 = Convert.ToUInt16(stxtTCP10RS4854.Text);
                _memoriaPlaca.setup.cfg16.panicoSenha99 = Convert.ToByte(sckSenhaFinal99GeraPanico.Checked ? 1 : 0);
                _memoriaPlaca.setup.cfg16.desligarBuzzer = 0;

                if (sckDesligarBuzzer.Checked)
                    _memoriaPlaca.setup.cfg16.desligarBuzzer = 1;

                _memoriaPlaca.setup.cfg13.desvincularVisitante = 0;

                if (sckDesvincularVisitanteAoSair.Checked)
                    _memoriaPlaca.setup.cfg13.desvincularVisitante = 1;

                _memoriaPlaca.setup.cfg13.enviarEventoIndexado = Convert.ToByte(sckEventoIndexado.Checked ? 1 : 0);
                // Only the two low bits of the selected index are kept, so indexes 0 to 3 are
                // stored and 4 would wrap to 0.
                _memoriaPlaca.setup.cfg14.panicoSaidaDigital = (byte)(pcbxSinalizaPanicoNasSaidas.SelectedIndex & 3);
                _memoriaPlaca.setup.cfg14.cartao2xPanico = Convert.ToByte(pck2XCartaoPanico.Checked ? 1 : 0);
                _memoriaPlaca.setup.cfg18.facilityWieg66 = Convert.ToByte(sckHabilitaWiegand66.Checked ? 1 : 0);
                _memoriaPlaca.setup.cfg19.sw_watchdog = 0;

                if (sckHabilitaWatchDog.Checked)
                    _memoriaPlaca.setup.cfg19.sw_watchdog = 1;

                // The whole setup, not only the fields changed on screen, is handed to
                // _controladora.GravarSetup, which returns the bytes of the write packet.
                s_setup s = _memoriaPlaca.setup;
                byte[] byt = _controladora.GravarSetup(s);

                // Success is shown only when the send reports success; the setup is then read back
                // so the screen reflects what the board stored.
                if (EnviarPacoteDadosPlaca(byt))
                    XtraMessageBox.Show("Sucesso");

                // The read-back request sits outside the success check, so it is sent whether or
                // not the write send succeeded.
                try
                {
                    byte[] byt2 = _controladora.LerSetup();
                    EnviarPacoteDadosPlaca(byt2);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Asks for confirmation, then sends the restart packet; nothing is sent when the user
        /// answers No.
        /// </summary>
        private void btnReiniciarPlaca_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Deseja mesmo realizar está função?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Restarts the board through the setup-parameter operation; the form is closed
                    // afterwards because the connection ends with the restart.
                    byte[] byt = _controladora.OperacaoParametroSetup(0, 0xAABB, 0x0001, new byte[] { 0xCC });

                    // The form closes only when the send succeeds and the warning box returns OK.
                    if (EnviarPacoteDadosPlaca(byt))
                    {
                        if (XtraMessageBox.Show("Sua placa será reiniciada devido a isso esté tela será fechada.", "Atenção") == DialogResult.OK)
                        {
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void btnPadraoFabrica_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Empties the list of board replies bound through BSRetornoPlaca; nothing is sent to the
        /// board.
        /// </summary>
        private void btnLimparRetornoPlaca_Click(object sender, EventArgs e)
        {
            BSRetornoPlaca.Clear();
        }

        /// <summary>
        /// Unlike the restart button, this asks for no confirmation before erasing.
        /// </summary>
        private void btnApagarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                // 0x0F applies the erase to all device types; the count is requested again
                // afterwards so the screen shows the new total.
                byte[] byt = _controladora.ApagarDispositivo(0x0F, 0);
                EnviarPacoteDadosPlaca(byt);
                // The count request follows the erase packet without waiting for the erase reply.
                QuantidadeDeEventos();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Only sends the count request for argument 0 through EnviarPacoteDadosPlaca; it returns
        /// nothing and reads no reply itself.
        /// </summary>
        private void QuantidadeDeEventos()
        {
            try
            {
                byte[] byt = _controladora.LerQuantidadeDispositivos(0);
                EnviarPacoteDadosPlaca(byt);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Because a child's Enabled follows its parent, re-enabling the whole form, as
        /// btnCarregarCadastrados_Click does, can also raise this event and reload both grids.
        /// </summary>
        private void xtcPrincipal_EnabledChanged(object sender, EventArgs e)
        {
            // Device and biometric grids reload each time the tabs become enabled, so they always
            // reflect the client of the current board.
            if (xtcPrincipal.Enabled)
            {
                RetornarDispositivo(_PRO_PlacaDTO.CodigoCliente);
                RetornarBiometria(_PRO_PlacaDTO.CodigoCliente);
            }
        }


        #region Carregar Dispositivos e Biometrias
        /// <summary>
        /// The binding source is cleared and its DataSource replaced by the client's devices from
        /// _negocios, so no rows from an earlier client remain.
        /// </summary>
        private void RetornarDispositivo(int pCodigoCliente)
        {
            try
            {
                this.BSDispositivoDTO.Clear();
                BSDispositivoDTO.DataSource = _negocios.RetornarDispositivoPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern as RetornarDispositivo, for the biometric grid.
        /// </summary>
        private void RetornarBiometria(int pCodigoCliente)
        {
            try
            {
                this.BSBiometriaDTO.Clear();
                BSBiometriaDTO.DataSource = _negocios.RetornarBiometriaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region Pesquisar Dispositivo Por Nome
        /// <summary>
        /// Collects the selected device rows, adds extra typed copies for passwords, card tags and
        /// remote controls, and opens the sending dialog modally with the original rows followed by
        /// the copies. The grid selection is cleared afterwards.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    List<PRT_DispositivoDTO> listDispositivo = new List<PRT_DispositivoDTO>();

                    // GetSelectedRows returns row handles, and GetRow turns each one into the
                    // bound PRT_DispositivoDTO.
                    int[] linhasSelecionadas = pdgvDispositivos.GetSelectedRows();
                    if (linhasSelecionadas != null && linhasSelecionadas.Count() > 0)
                    {
                        foreach (int linha in linhasSelecionadas)
                            listDispositivo.Add((PRT_DispositivoDTO)pdgvDispositivos.GetRow(linha));

                        if (listDispositivo != null && listDispositivo.Count > 0)
                        {
                            List<PRT_DispositivoDTO> listAux = new List<PRT_DispositivoDTO>();
                            int contador = 0;


                            string oTextoTela = "";

                            foreach (PRT_DispositivoDTO item in listDispositivo)
                            {
                                // The copy is a new object, so changing its type or code below
                                // leaves the grid row untouched.
                                PRT_DispositivoDTO oDto = new PRT_DispositivoDTO()
                                {
                                    AssociadoBiometria = item.AssociadoBiometria,
                                    Bloqueado = item.Bloqueado,
                                    Code = item.Code,
                                    Codigo = item.Codigo,
                                    CodigoCliente = item.CodigoCliente,
                                    CodigoResidente = item.CodigoResidente,
                                    CodigoRota = item.CodigoRota,
                                    DataValidadeFinal = item.DataValidadeFinal,
                                    DataValidadeInicial = item.DataValidadeInicial,
                                    Facility = item.Facility,
                                    FacilityCode = item.FacilityCode,
                                    FacilityCodeHex = item.FacilityCodeHex,
                                    Linear = item.Linear,
                                    NumeroApartamento = item.NumeroApartamento,
                                    NumeroRota = item.NumeroRota,
                                    Observacao = item.Observacao,
                                    Panico = item.Panico,
                                    Responsavel = item.Responsavel,
                                    Tipo = item.Tipo,
                                };

                                // Password and card-tag rows both get a copy. The password copy
                                // keeps its type but carries the converted code, and the card copy
                                // keeps its code but is retyped BIOMETRIA.
                                if (item.Tipo == "SENHA" || item.Tipo == "CARTÃO (TAG)")
                                {
                                    if (item.Tipo == "SENHA")
                                    {
                                        // Passwords are sent using the last four characters of
                                        // FacilityCode plus "99": "00123456" becomes "345699".
                                        // FacilityCode must be at least four characters long.
                                        oDto.FacilityCode = item.FacilityCode.Substring(item.FacilityCode.Length - 4, 4) + "99";
                                        // FacilityCodeHex gets the same text as FacilityCode.
                                        oDto.FacilityCodeHex = item.FacilityCode.Substring(item.FacilityCode.Length - 4, 4) + "99";
                                    }
                                    else
                                        oDto.Tipo = "BIOMETRIA";

                                    // The on-screen text is restarted every 100 entries.
                                    if (contador < 100)
                                        oTextoTela += item.FacilityCode + ", ";
                                    else
                                    {
                                        // When contador reaches 100 the entry is not appended: the
                                        // text is emptied, and after the increment below contador
                                        // is 1, so the next 99 entries are gathered before the
                                        // next reset.
                                        oTextoTela = "";
                                        contador = 0;
                                    }

                                    contador++;

                                    listAux.Add(oDto);
                                }

                                // Remote controls are also sent again as a TAG PASSIVO copy.
                                if (item.Tipo == "CONTROLE REMOTO")
                                {
                                    // This check is separate from the one above, but the types
                                    // exclude each other, so each row adds at most one copy.
                                    oDto.Tipo = "TAG PASSIVO";
                                    listAux.Add(oDto);
                                }
                            }

                            // The extra copies are appended after the originals, so the original
                            // selected devices are sent first.
                            listDispositivo.AddRange(listAux);

                            // Only the board open in this form is targeted.
                            List<PRO_PlacaDTO> lstPlaca = new List<PRO_PlacaDTO> { _PRO_PlacaDTO };

                            // Index 1 of the operation combo selects the alternative operation
                            // mode passed to the sending form; "D" marks a device send.
                            frmProcessaEnvioDadosPlaca comunicacao = new frmProcessaEnvioDadosPlaca(true, cbxTipoOperacaoDispositivo.SelectedIndex == 1, "D", listDispositivo, lstPlaca, null, _tcpClient);
                            // ShowDialog blocks here until the sending dialog closes.
                            comunicacao.ShowDialog();
                        }
                    }
                    // The selection is cleared even when nothing was selected or nothing was sent.
                    pdgvDispositivos.ClearSelection();
                }


                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #endregion

        #region Pesquisar Biometria Por Nome
        /// <summary>
        /// Same flow as btnEnviar_Click, but the selected biometric rows are sent as they are, with
        /// no extra copies, and marked "B".
        /// </summary>
        private void btnEnviarBiometria_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    List<PRT_BiometriaDTO> listBiometria = new List<PRT_BiometriaDTO>();

                    int[] linhasSelecionadas = pbgvBiometrias.GetSelectedRows();
                    if (linhasSelecionadas != null && linhasSelecionadas.Count() > 0)
                    {
                        foreach (int linha in linhasSelecionadas)
                            listBiometria.Add((PRT_BiometriaDTO)pbgvBiometrias.GetRow(linha));

                        if (listBiometria != null && listBiometria.Count > 0)
                        {
                            List<PRO_PlacaDTO> lstPlaca = new List<PRO_PlacaDTO> { _PRO_PlacaDTO };

                            // "B" marks a biometric send; as with devices, index 1 of the combo
                            // selects the alternative operation mode.
                            frmProcessaEnvioDadosPlaca comunicacao = new frmProcessaEnvioDadosPlaca(true, cbxTipoOperacaoBiometria.SelectedIndex == 1, "B", listBiometria, lstPlaca, null, _tcpClient);
                            comunicacao.ShowDialog();
                        }
                    }
                    pbgvBiometrias.ClearSelection();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #endregion

        #region date time
        /// <summary>
        /// The request goes straight through _tcpClient.Client.Send instead of
        /// EnviarPacoteDadosPlaca, so no success value is checked.
        /// </summary>
        private void sbtnLerDataHora_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                byte[] byt = _controladora.LerDataHora();
                // The reply arrives asynchronously; this only sends the request.
                _tcpClient.Client.Send(byt);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            this.Cursor = Cursors.Default;
        }

        private void sbtnSalvarDataHora_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Fields are passed as hour, minute, second, day and month as bytes and the full
                // year as an int: 14:05:30 gives 14, 5, 30.
                byte[] byt = _controladora.EscreveDataHora((byte)sdtDataHoraPlaca.DateTime.Hour, (byte)sdtDataHoraPlaca.DateTime.Minute, (byte)sdtDataHoraPlaca.DateTime.Second, (byte)sdtDataHoraPlaca.DateTime.Day, (byte)sdtDataHoraPlaca.DateTime.Month, sdtDataHoraPlaca.DateTime.Year);
                _tcpClient.Client.Send(byt);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the time from _negocios.DataHoraBanco instead of this computer's clock, then
        /// requests a read of the board's clock.
        /// </summary>
        private void sbtnSalvarDataHoraPC_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The database clock is read once, so all fields come from the same moment.
                DateTime dataHoraBanco = _negocios.DataHoraBanco();
                byte[] byt = _controladora.EscreveDataHora((byte)dataHoraBanco.Hour, (byte)dataHoraBanco.Minute, (byte)dataHoraBanco.Second, (byte)dataHoraBanco.Day, (byte)dataHoraBanco.Month, dataHoraBanco.Year);
                _tcpClient.Client.Send(byt);

                // The clock is read back right after writing so the screen shows what the board
                // now holds.
                byt = _controladora.LerDataHora();
                _tcpClient.Client.Send(byt);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Dispositivos Cadastrados
        /// <summary>
        /// Disables the form, requests the device count, reads the total from lblQuantidade, resets
        /// ListaDispositivos and sends the progressive-read packet total times. Each reply record
        /// is meant for CarregarDispositivosCadastrados, which appends to this list.
        /// </summary>
        private void btnCarregarCadastrados_Click(object sender, EventArgs e)
        {
            // The loop runs on the UI thread with Thread.Sleep, so the window does not respond
            // while the requests go out; 13 requests take at least 130 ms.
            this.Enabled = false;
            btnCarregarCadastrados.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                QuantidadeDeEventos();

                // The count is taken from the label text after the first colon plus one space, so
                // the label must read like "Quantidade: 12". With 12 stored devices, 13 requests
                // are sent; the extra one is meant to return the end-of-list record.
                int total = Convert.ToInt32(lblQuantidade.Text.Substring(lblQuantidade.Text.IndexOf(":") + 2)) + 1;
                // A new list replaces the previous one, so records from an earlier load are
                // dropped.
                ListaDispositivos = new List<RetornoCadastradosPlaca>();

                // The same progressive-read packet is reused for every request; the board is
                // expected to advance its own position on each call.
                byte[] byt = _controladora.LerDispositivo_PROGRESSIVO();

                while (total != 0)
                {
                    EnviarPacoteDadosPlaca(byt);
                    // A 10 ms gap between requests keeps the board from receiving them back to
                    // back.
                    System.Threading.Thread.Sleep(10);
                    total--;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            // The form and button come back once all requests are sent, not once all replies have
            // arrived.
            this.Cursor = Cursors.Default;
            this.Enabled = true;
            btnCarregarCadastrados.Enabled = true;
        }

        /// <summary>
        /// Parses one stored-device record sent back by the board and appends it to
        /// ListaDispositivos; the record with type 15 ends the list and binds the collected list to
        /// the grid. Layout: type at byte 3, serial at 4..9, route at 10..11, attribute flags at
        /// 12, battery and last trigger at 13, level 14, credits 15, start date 16..18, end date
        /// 19..21, 14 identification characters at 22..35.
        /// </summary>
        private void CarregarDispositivosCadastrados(byte[] pBuf)
        {
            // pBuf must hold at least 36 bytes, since the identification ends at byte 35; a
            // shorter buffer throws inside this try and the record is dropped without any message.
            try
            {
                // The serial starts as 4 bytes and grows to 6 only for type 7 when senha13digitos
                // is 1.
                byte[] seriali = new byte[4];
                byte[] cont = new byte[2];
                byte tipo = pBuf[3];
                Boolean fim_de_lista = false;

                // One record object is built per call; it is discarded when this is the type-15
                // end record.
                RetornoCadastradosPlaca PRT_dispositivo = new RetornoCadastradosPlaca();
                switch (tipo)
                {
                    case 1: PRT_dispositivo.Tipo = "CONTROLE REMOTO"; break;
                    case 2: PRT_dispositivo.Tipo = "TAG ATIVO"; break;
                    case 3: PRT_dispositivo.Tipo = "CARTÃO"; break;
                    case 5: PRT_dispositivo.Tipo = "BIOMETRIA"; break;
                    case 6: PRT_dispositivo.Tipo = "TAG PASSIVO"; break;
                    case 7: PRT_dispositivo.Tipo = "SENHA"; break;
                    // Any unknown type marks end of list, but only type 15 actually publishes the
                    // list; other unknown types are added as records with no Tipo.
                    default: fim_de_lista = true; break; // fim de lista
                }

                cont[0] = 0; // clear count
                cont[1] = 0;

                // Remote controls carry a 4-byte serial at 4..7 followed by a 2-byte counter at
                // 8..9; every other type leaves the counter at zero.
                if (tipo == 1) // se for controle remoto
                {
                    seriali[0] = pBuf[4];
                    seriali[1] = pBuf[5];
                    seriali[2] = pBuf[6];
                    seriali[3] = pBuf[7];

                    cont[0] = pBuf[8];
                    cont[1] = pBuf[9];
                }
                else
                {
                    // Whether a password is read as 13 digits depends on the setup held in
                    // _memoriaPlaca, so that setup must be loaded before reading devices; then the
                    // serial is the full 6 bytes at 4..9.
                    if (tipo == 7 && _memoriaPlaca.setup.cfg16.senha13digitos == 1) // se for senha de 13 digitos
                    {
                        seriali = new byte[6];

                        seriali[0] = pBuf[4]; // serial
                        seriali[1] = pBuf[5];
                        seriali[2] = pBuf[6];
                        seriali[3] = pBuf[7];
                        seriali[4] = pBuf[8];
                        seriali[5] = pBuf[9];
                    }
                    else
                    {
                        // Other types use only the last 4 bytes, 6..9, of the serial area.
                        seriali[0] = pBuf[6]; // serial
                        seriali[1] = pBuf[7];
                        seriali[2] = pBuf[8];
                        seriali[3] = pBuf[9];
                    }
                }
                try
                {
                    // If BytesToHexString throws, the error is swallowed and Serial keeps its
                    // default.
                    PRT_dispositivo.Serial = ControladoraLinear.BytesToHexString(seriali);
                }
                catch
                {
                }

                // Contador holds bytes 8..9 for remote controls and two zero bytes for every other
                // type.
                PRT_dispositivo.Contador = ControladoraLinear.BytesToHexString(cont);

                // Route is big-endian: bytes 0x01, 0x02 give 258. Values of 416 or more mean no
                // route and become 0.
                ushort rota = (ushort)((pBuf[10] << 8) + pBuf[11]);

                // Route 415 stays 415 and shows as 416 after the shift below; 416 becomes 0 and
                // shows as 1.
                if (rota < 416)
                    PRT_dispositivo.Rota = (int)rota;
                else
                    PRT_dispositivo.Rota = 0; // sem rota

                // After the shift, a missing route and route 0 both show as 1.
                PRT_dispositivo.Rota += 1; // soma 1 p/ ficar certo na planilha

                // atributos
                PRT_dispositivo.SaidaCofre = false;
                // Attribute byte 0x4B (bits 0, 1, 3 and 6) gives SaidaCofre true, AntiPassBack
                // (0x4B >> 1) & 3 = 1, Visitante true, ControleVagasID false and DuplaValidacao
                // true.
                if ((pBuf[12] & 0x01) > 0)
                    PRT_dispositivo.SaidaCofre = true;

                // Bits 1 and 2 of the attribute byte hold anti-passback as a value from 0 to 3;
                // bit 5 is not read.
                PRT_dispositivo.AntiPassBack = (int)((pBuf[12] >> 1) & 0x03);

                PRT_dispositivo.Visitante = false;
                // Bit 3 (0x08) sets Visitante, bit 4 (0x10) ControleVagasID and bit 6 (0x40)
                // DuplaValidacao; bit 7 is not read.
                if ((pBuf[12] & 0x08) > 0)
                    PRT_dispositivo.Visitante = true;

                PRT_dispositivo.ControleVagasID = false;
                if ((pBuf[12] & 0x10) > 0)
                    PRT_dispositivo.ControleVagasID = true;

                PRT_dispositivo.DuplaValidacao = false;
                if ((pBuf[12] & 0x40) > 0)
                    PRT_dispositivo.DuplaValidacao = true;

                // bateria
                PRT_dispositivo.StatusBateria = (PRT_dispositivo.Tipo == "CONTROLE REMOTO" || PRT_dispositivo.Tipo == "TAG ATIVO") ? ((pBuf[13] & 0x0F) == 0 ? "OK" : "Fraca") : "--";

                // The high nibble of byte 13 holds the last trigger, so it ranges from 0 to 15.
                PRT_dispositivo.UltimoAcionamento = Convert.ToString((byte)(pBuf[13] >> 4));

                // Level and credits are single bytes, so they range from 0 to 255.
                PRT_dispositivo.Nivel = (int)pBuf[14];
                PRT_dispositivo.Creditos = (int)pBuf[15];
                // Each date is built by RetornarNomeData from three consecutive bytes.
                PRT_dispositivo.DataIncial = RetornarNomeData(pBuf[16], pBuf[17], pBuf[18]);
                PRT_dispositivo.DataFinal = RetornarNomeData(pBuf[19], pBuf[20], pBuf[21]);

                // 14 chars
                PRT_dispositivo.Identificacao = "";
                // Each byte is cast straight to a Char, so 0x41 gives 'A' and zero bytes stay in
                // the text as '\0'; the result has 14 characters whatever the content.
                for (Int32 i = 0; i < 14; ++i) // copia 14 caracteres
                    PRT_dispositivo.Identificacao += ((Char)pBuf[22 + i]).ToString();

                // exibe dados
                if (fim_de_lista && tipo == 15) // tipo nulo, fim de lista ?
                    this.Invoke(new MethodInvoker(() =>
                    {
                        BSDipositivosCadastrados.DataSource = ListaDispositivos;
                    }));
                else
                    ListaDispositivos.Add(PRT_dispositivo);
            }
            catch
            {
            }
        }

        #endregion


        private void frmConfigurarPlacaLinear_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void prckEndereco01Leitora1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container when called with disposing true, then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
