/*
 * Decodes a raw setup command from the board into the setup structure kept in _memoriaPlaca and
 * copies its fields onto the form's combo boxes, check boxes and text boxes. The structure is
 * shared form state: LerSetup replaces it and reads it back, and the save handler runs GravarSetup
 * before sending a follow-up command. Combo indexes pass through
 * ControladoraLinear.AcertaValorLimite with each control's item count. Flags show as checked when
 * nonzero. Multi-byte values are shown as decimal text, and IP addresses as dotted quads.
 */
using Rennerio.Framework.Linear;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {
        #region Metodo de interface

        /// <summary>
        /// Interface entry point that receives the board's setup bytes. Every control below is
        /// filled from the structure decoded in the first step, so that step has to come before any
        /// of the reads.
        /// </summary>
        public void LerSetup(byte[] pComando)
        {
            // The empty catch swallows any exception from decoding or from the assignments.
            // Controls set before the failing line keep their new values, later ones keep their
            // old values, and no message is shown.
            try
            {
                // Replaces the whole setup structure in _memoriaPlaca; all reads below and the
                // daylight-saving correction further down work on this new instance.
                _memoriaPlaca.setup = _controladora.VetorParaSetup(pComando);

                // Each call receives the current index, the value read from the board and the item
                // count, and its result becomes the new index. A SelectedIndex of -1 cast to byte
                // becomes 255. Readers 1 and 2 come from cfg4, and readers 3 and 4 from cfg5 on
                // the next lines. The device type goes through ConverteTipoDispositivoParaIndice
                // first.
                this.scbxTipoDispositivoLeitora1.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.scbxTipoDispositivoLeitora1.SelectedIndex, ControladoraLinear.ConverteTipoDispositivoParaIndice(_memoriaPlaca.setup.cfg4.tipoDispLeitora1), (byte)this.scbxTipoDispositivoLeitora1.Properties.Items.Count);
                this.scbxTipoDispositivoLeitora2.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.scbxTipoDispositivoLeitora2.SelectedIndex, ControladoraLinear.ConverteTipoDispositivoParaIndice(_memoriaPlaca.setup.cfg4.tipoDispLeitora2), (byte)this.scbxTipoDispositivoLeitora2.Properties.Items.Count);
                this.scbxTipoDispositivoLeitora3.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.scbxTipoDispositivoLeitora3.SelectedIndex, ControladoraLinear.ConverteTipoDispositivoParaIndice(_memoriaPlaca.setup.cfg5.tipoDispLeitora3), (byte)this.scbxTipoDispositivoLeitora3.Properties.Items.Count);
                this.scbxTipoDispositivoLeitora4.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.scbxTipoDispositivoLeitora4.SelectedIndex, ControladoraLinear.ConverteTipoDispositivoParaIndice(_memoriaPlaca.setup.cfg5.tipoDispLeitora4), (byte)this.scbxTipoDispositivoLeitora4.Properties.Items.Count);

                // Unlike the reader device types, this byte is passed to AcertaValorLimite as
                // read, with no index conversion.
                this.pcbxSinalizacaoDasSaidasDigitais.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxSinalizacaoDasSaidasDigitais.SelectedIndex, _memoriaPlaca.setup.cfg5.sinalizacaoSaidasDigitais, (byte)this.pcbxSinalizacaoDasSaidasDigitais.Properties.Items.Count);

                // All four sensor event settings come from cfg6, one byte per sensor, each paired
                // with its own combo's item count.
                this.pcbxSensor1.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxSensor1.SelectedIndex, _memoriaPlaca.setup.cfg6.eventoSensor1, (byte)this.pcbxSensor1.Properties.Items.Count);
                this.pcbxSensor2.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxSensor2.SelectedIndex, _memoriaPlaca.setup.cfg6.eventoSensor2, (byte)this.pcbxSensor2.Properties.Items.Count);
                this.pcbxSensor3.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxSensor3.SelectedIndex, _memoriaPlaca.setup.cfg6.eventoSensor3, (byte)this.pcbxSensor3.Properties.Items.Count);
                this.pcbxSensor4.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxSensor4.SelectedIndex, _memoriaPlaca.setup.cfg6.eventoSensor4, (byte)this.pcbxSensor4.Properties.Items.Count);

                // Each flag resets the box to unchecked and then checks it for any nonzero value,
                // so 1 and 0xFF both show as checked.
                sckAvisoDeBateriaBaixa.Checked = false;
                if (_memoriaPlaca.setup.cfg7.avisoLowBat > 0)
                    sckAvisoDeBateriaBaixa.Checked = true;

                pckRFHabilitado.Checked = false;
                if (_memoriaPlaca.setup.cfg1.RFHabilitado > 0)
                    pckRFHabilitado.Checked = true;

                // Panic timeout is handled the same way as the other combos: the raw byte goes
                // through AcertaValorLimite against this control's item count.
                this.pcbxTempoPanico.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxTempoPanico.SelectedIndex, _memoriaPlaca.setup.cfg7.toutPanico, (byte)this.pcbxTempoPanico.Properties.Items.Count);

                // A checked box here means the flag antipassbackDesligado is set.
                sckAntiPassbackDesligado.Checked = false;
                if (_memoriaPlaca.setup.cfg9.antipassbackDesligado > 0)
                    sckAntiPassbackDesligado.Checked = true;

                pckUmSensorL1L2.Checked = false;
                if (_memoriaPlaca.setup.cfg9.umSensorParaDuasLeitoras_1e2 > 0)
                    pckUmSensorL1L2.Checked = true;

                sckLimitaLeituraWiegandEm26Bits.Checked = false;
                if (_memoriaPlaca.setup.cfg9.considerarWiegand26bits > 0)
                    sckLimitaLeituraWiegandEm26Bits.Checked = true;

                pckAlarmePortaAberta.Checked = false;
                if (_memoriaPlaca.setup.cfg9.alarmeEntradaDigitalAberta > 0)
                    pckAlarmePortaAberta.Checked = true;

                pckEventoPortaAberta.Checked = false;
                if (_memoriaPlaca.setup.cfg9.eventoEntradaDigitalAberta > 0)
                    pckEventoPortaAberta.Checked = true;

                pckUmSensorL3L4.Checked = false;
                if (_memoriaPlaca.setup.cfg9.umSensorParaDuasLeitoras_3e4 > 0)
                    pckUmSensorL3L4.Checked = true;

                // These three timings are shown as their plain decimal values, with no unit
                // conversion.
                this.ptxtTempoEntreEventosPortaAberta.Text = _memoriaPlaca.setup.tempoEventoEntradaDigitalAberta.ToString();
                this.ptxtTimeOutAlarmePortaAberta.Text = _memoriaPlaca.setup.toutAlarmeEntradaDigitalAberta.ToString();
                this.ptxtTempoLedBuzzerLeitora.Text = _memoriaPlaca.setup.toutAcionamentoLedBuzzer.ToString();

                // Board CAN address and operating mode, both raw bytes passed to
                // AcertaValorLimite.
                this.scbxEnderecoPlaca.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.scbxEnderecoPlaca.SelectedIndex, _memoriaPlaca.setup.endCan, (byte)this.scbxEnderecoPlaca.Properties.Items.Count);
                this.scbxModoOperacao.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.scbxModoOperacao.SelectedIndex, _memoriaPlaca.setup.modo, (byte)this.scbxModoOperacao.Properties.Items.Count);

                // The tRele, atrasoEntradaLeitora, tSaida, toutPassagem and anticarona arrays are
                // read at indexes 0 to 3, one per relay or reader. A shorter array throws, and the
                // empty catch then leaves the rest of the form unfilled.
                this.ptxtRele1.Text = Convert.ToString(_memoriaPlaca.setup.tRele[0]);
                this.ptxtRele2.Text = Convert.ToString(_memoriaPlaca.setup.tRele[1]);
                this.ptxtRele3.Text = Convert.ToString(_memoriaPlaca.setup.tRele[2]);
                this.ptxtRele4.Text = Convert.ToString(_memoriaPlaca.setup.tRele[3]);

                this.ptxtAtrasoEntradaL1.Text = Convert.ToString(_memoriaPlaca.setup.atrasoEntradaLeitora[0]);
                this.ptxtAtrasoEntradaL2.Text = Convert.ToString(_memoriaPlaca.setup.atrasoEntradaLeitora[1]);
                this.ptxtAtrasoEntradaL3.Text = Convert.ToString(_memoriaPlaca.setup.atrasoEntradaLeitora[2]);
                this.ptxtAtrasoEntradaL4.Text = Convert.ToString(_memoriaPlaca.setup.atrasoEntradaLeitora[3]);

                this.ptxtTempoSaida1.Text = Convert.ToString(_memoriaPlaca.setup.tSaida[0]);
                this.ptxtTempoSaida2.Text = Convert.ToString(_memoriaPlaca.setup.tSaida[1]);
                this.ptxtTempoSaida3.Text = Convert.ToString(_memoriaPlaca.setup.tSaida[2]);
                this.ptxtTempoSaida4.Text = Convert.ToString(_memoriaPlaca.setup.tSaida[3]);

                this.ptxtPortaCancela1.Text = Convert.ToString(_memoriaPlaca.setup.toutPassagem[0]);
                this.ptxtPortaCancela2.Text = Convert.ToString(_memoriaPlaca.setup.toutPassagem[1]);
                this.ptxtPortaCancela3.Text = Convert.ToString(_memoriaPlaca.setup.toutPassagem[2]);
                this.ptxtPortaCancela4.Text = Convert.ToString(_memoriaPlaca.setup.toutPassagem[3]);

                this.ptxtAntiCaronaL1.Text = Convert.ToString(_memoriaPlaca.setup.anticarona[0]);
                this.ptxtAntiCaronaL2.Text = Convert.ToString(_memoriaPlaca.setup.anticarona[1]);
                this.ptxtAntiCaronaL3.Text = Convert.ToString(_memoriaPlaca.setup.anticarona[2]);
                this.ptxtAntiCaronaL4.Text = Convert.ToString(_memoriaPlaca.setup.anticarona[3]);

                //IP,GATEWAY,MASK
                this.stxtIPHost.Text = Convert.ToString((_memoriaPlaca.setup.ip & 0xFF000000) >> 24) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.ip & 0x00FF0000) >> 16) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.ip & 0x0000FF00) >> 8) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.ip & 0x000000FF));

                this.stxtGateway.Text = Convert.ToString((_memoriaPlaca.setup.gw & 0xFF000000) >> 24) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.gw & 0x00FF0000) >> 16) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.gw & 0x0000FF00) >> 8) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.gw & 0x000000FF));

                this.stxtMask.Text = Convert.ToString((_memoriaPlaca.setup.mask & 0xFF000000) >> 24) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.mask & 0x00FF0000) >> 16) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.mask & 0x0000FF00) >> 8) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.mask & 0x000000FF));

                // The destination server address uses the same byte order and dotted format as the
                // host, gateway and mask.
                this.txtIPDestinoServidor.Text = Convert.ToString((_memoriaPlaca.setup.ipDestino & 0xFF000000) >> 24) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.ipDestino & 0x00FF0000) >> 16) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.ipDestino & 0x0000FF00) >> 8) + "." +
                                       Convert.ToString((_memoriaPlaca.setup.ipDestino & 0x000000FF));

                // The DHCP flag lives in cfge, apart from the numbered cfg groups.
                sckHabilitarDHCP.Checked = false;
                if (_memoriaPlaca.setup.cfge.dhcp > 0)
                    sckHabilitarDHCP.Checked = true;

                // The port numbers don't map in label order: porta1 goes to UDP one, porta2 to TCP
                // one, porta3 to TCP two and porta4 to UDP two.
                this.stxtUDPUm.Text = Convert.ToString(_memoriaPlaca.setup.porta1);
                this.stxtTCPUm.Text = Convert.ToString(_memoriaPlaca.setup.porta2);
                this.stxtTCPDois.Text = Convert.ToString(_memoriaPlaca.setup.porta3);
                this.stxtUDPDois.Text = Convert.ToString(_memoriaPlaca.setup.porta4);

                // The text is cleared and then built from exactly 16 bytes, each turned into the
                // char with that code. Zero padding bytes are not trimmed; they end up as '\0'
                // characters in the text.
                this.stxtUsuario.Text = null;
                for (int i = 0; i < 16; i++)
                    this.stxtUsuario.Text += Convert.ToChar(_memoriaPlaca.setup.usuarioLogin[i]).ToString();

                // The password is built the same way from 16 bytes of senhaLogin, padding
                // included.
                this.stxtSenha.Text = null;
                for (int i = 0; i < 16; i++)
                    this.stxtSenha.Text += Convert.ToChar(_memoriaPlaca.setup.senhaLogin[i]).ToString();

                // The description box is filled from the 16 bytes of dnsHost, with the same
                // character-by-character conversion.
                this.stxtDescricao.Text = null;
                for (int i = 0; i < 16; i++)
                    this.stxtDescricao.Text += Convert.ToChar(_memoriaPlaca.setup.dnsHost[i]).ToString();

                // The HTTP port is shown as its decimal value.
                this.stxtPortaHTML.Text = Convert.ToString(_memoriaPlaca.setup.portaHttp);
                

                // Each reader's function byte at index 0 to 3 is paired with its own combo's item
                // count.
                this.pcbxFuncaoLeitoraL1.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxFuncaoLeitoraL1.SelectedIndex, _memoriaPlaca.setup.funcaoLeitora[0], (byte)this.pcbxFuncaoLeitoraL1.Properties.Items.Count);
                this.pcbxFuncaoLeitoraL2.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxFuncaoLeitoraL2.SelectedIndex, _memoriaPlaca.setup.funcaoLeitora[1], (byte)this.pcbxFuncaoLeitoraL2.Properties.Items.Count);
                this.pcbxFuncaoLeitoraL3.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxFuncaoLeitoraL3.SelectedIndex, _memoriaPlaca.setup.funcaoLeitora[2], (byte)this.pcbxFuncaoLeitoraL3.Properties.Items.Count);
                this.pcbxFuncaoLeitoraL4.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)this.pcbxFuncaoLeitoraL4.SelectedIndex, _memoriaPlaca.setup.funcaoLeitora[3], (byte)this.pcbxFuncaoLeitoraL4.Properties.Items.Count);

                // The anti-passback timeout is shown as a plain decimal number.
                this.stxtTempoAntiPassBack.Text = Convert.ToString(_memoriaPlaca.setup.toutPassback);

                //garante valores aceitáveis no horario de verão
                if (!((_memoriaPlaca.setup.horarioVerao[0] >= 1 && _memoriaPlaca.setup.horarioVerao[0] <= 31)
                      && (_memoriaPlaca.setup.horarioVerao[1] >= 1 && _memoriaPlaca.setup.horarioVerao[1] <= 12)
                      && (_memoriaPlaca.setup.horarioVerao[2] >= 1 && _memoriaPlaca.setup.horarioVerao[2] <= 31)
                      && (_memoriaPlaca.setup.horarioVerao[3] >= 1 && _memoriaPlaca.setup.horarioVerao[3] <= 12)))
                {
                    // Runs when any of the four bytes fails its check: the first and third must be
                    // 1..31 and the second and fourth 1..12. All four are then replaced together,
                    // so an all-zero array becomes 21, 10, 17, 2. The change goes into the shared
                    // structure, not into any control.
                    _memoriaPlaca.setup.horarioVerao[0] = 21;
                    _memoriaPlaca.setup.horarioVerao[1] = 10;
                    _memoriaPlaca.setup.horarioVerao[2] = 17;
                    _memoriaPlaca.setup.horarioVerao[3] = 2;
                }

                // porta5 to porta9 fill the TCP boxes for the RS232 channels, the server and the
                // third and fourth TCP entries.
                this.stxtTCP5RS2321.Text = Convert.ToString(_memoriaPlaca.setup.porta5);
                this.stxtTCP6RS2322.Text = Convert.ToString(_memoriaPlaca.setup.porta6);
                this.txtPortaTCP7Servidor.Text = Convert.ToString(_memoriaPlaca.setup.porta7);
                this.stxtTCP8Tres.Text = Convert.ToString(_memoriaPlaca.setup.porta8);
                this.stxtTCP9Quatro.Text = Convert.ToString(_memoriaPlaca.setup.porta9);
                // porta10 to porta13 fill the four RS485 TCP boxes in order.
                this.stxtTCP10RS4851.Text = Convert.ToString(_memoriaPlaca.setup.porta10);
                this.stxtTCP10RS4852.Text = Convert.ToString(_memoriaPlaca.setup.porta11);
                this.stxtTCP10RS4853.Text = Convert.ToString(_memoriaPlaca.setup.porta12);
                this.stxtTCP10RS4854.Text = Convert.ToString(_memoriaPlaca.setup.porta13);

                // This cfg18 flag is read here; the other cfg18 flag, facilityWieg66, is read
                // further down.
                sckHabilitaAcomodacao.Checked = false;
                if (_memoriaPlaca.setup.cfg18.habilitaAcomodacao > 0)
                    sckHabilitaAcomodacao.Checked = true;

                //CFG16
                sckSenhaFinal99GeraPanico.Checked = false;
                // In cfg16, a nonzero panicoSenha99 enables a panic alarm when a password ends in
                // 99.
                if (_memoriaPlaca.setup.cfg16.panicoSenha99 > 0)
                    sckSenhaFinal99GeraPanico.Checked = true;

                sckDesligarBuzzer.Checked = false;
                if (_memoriaPlaca.setup.cfg16.desligarBuzzer > 0)
                    sckDesligarBuzzer.Checked = true;

                //CFG13
                sckDesvincularVisitanteAoSair.Checked = false;
                // In cfg13, any nonzero value of desvincularVisitante checks the box.
                if (_memoriaPlaca.setup.cfg13.desvincularVisitante > 0)
                    sckDesvincularVisitanteAoSair.Checked = true;

                sckEventoIndexado.Checked = false;
                if (_memoriaPlaca.setup.cfg13.enviarEventoIndexado > 0)
                    sckEventoIndexado.Checked = true;

                // Only the two low bits are kept, so the index is always 0 to 3 and never goes
                // through AcertaValorLimite. For example 0x06 & 0x03 gives index 2.
                this.pcbxSinalizaPanicoNasSaidas.SelectedIndex = _memoriaPlaca.setup.cfg14.panicoSaidaDigital & 0x03;
                pck2XCartaoPanico.Checked = false;
                if (_memoriaPlaca.setup.cfg14.cartao2xPanico > 0)
                    pck2XCartaoPanico.Checked = true;

                // Written as a direct comparison, but it behaves like the reset-then-check
                // pattern: any nonzero value checks the box.
                sckHabilitaWiegand66.Checked = _memoriaPlaca.setup.cfg18.facilityWieg66 != 0;

                // A nonzero sw_watchdog in cfg19 checks the box.
                sckHabilitaWatchDog.Checked = false;
                if (_memoriaPlaca.setup.cfg19.sw_watchdog != 0)
                    sckHabilitaWatchDog.Checked = true;
            }
            catch
            { }
        }


        #endregion
        /// <summary>
        /// Save handler: runs GravarSetup, builds a command with OperacaoParametroSetup and sends
        /// it. The warning and the close happen only when EnviarPacoteDadosPlaca returns true. If
        /// the send fails, the form stays open with no message.
        /// </summary>
        private void btnSalvarSetupPlaca_Click(object sender, EventArgs e)
        {
            // Any exception from saving, building or sending the command is caught and thrown
            // again to the handler's caller.
            try
            {
                //Salva o setup.
                GravarSetup();

                // Built only after GravarSetup returns, so the setup is written before this
                // command is sent.
                byte[] osetup = _controladora.OperacaoParametroSetup(0x00, 0xAABB, 0x01, new byte[1] { 0xCC });
                if (EnviarPacoteDadosPlaca(osetup))
                    if (XtraMessageBox.Show("Sua placa será reiniciada devido a isso esté tela será fechada.", "Atenção") == DialogResult.OK)
                    {
                        // Runs only when the message box returns OK. The message says the board
                        // will restart, so the screen is closed afterwards.
                        this.Close();
                    } 
            }
            catch (Exception erro)
            {

                throw erro;
            }          
        }
    }
}
