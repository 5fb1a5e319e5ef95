/*
 * Turns the turno, feriado, jornada and grupo-de-leitoras controls of this form into byte arrays,
 * has _controladora wrap each one into a command packet, and hands that packet to
 * EnviarPacoteDadosPlaca. The Gravar handlers show "Sucesso" only when that call returns true.
 * Each Ler method has two modes, chosen by its optional packet argument: with null it builds and
 * sends a read request for the current selection, and with a packet it copies that packet's bytes
 * back into the same controls. The null branch never touches the controls; they change only in the
 * packet branch. Byte offsets in received packets differ from those of the outgoing buffers, so a
 * layout change on one side must be matched on the other.
 */
using Rennerio.Classes;
using Rennerio.Framework.Linear;
using DevExpress.XtraEditors;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, Rennerio.View.Processador.Movimentacoes.IConfigurarPlacaLinearView
    {
        /// <summary>
        /// Packs 16 bytes from the T1 to T4 text boxes and one flag byte from the eight check
        /// boxes, then sends them for the turno selected in pgcbxCodigoTurno. The bytes come four
        /// per group in the order HI, MI, HF, MF, so txtT1HI is index 0 and txtT4MF is index 15.
        /// </summary>
        private void btnGravarTurno_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] pConfigTurno = new byte[16];
                // Each field is trimmed and left-padded to two digits, so empty text becomes "00"
                // and is sent as 0. Non-numeric text throws FormatException before anything is
                // sent. In an unchecked context the (byte) cast keeps only the low 8 bits, so
                // "300" would be stored as 44.
                pConfigTurno[0] = (byte)int.Parse(txtT1HI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[1] = (byte)int.Parse(txtT1MI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[2] = (byte)int.Parse(txtT1HF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[3] = (byte)int.Parse(txtT1MF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[4] = (byte)int.Parse(txtT2HI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[5] = (byte)int.Parse(txtT2MI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[6] = (byte)int.Parse(txtT2HF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[7] = (byte)int.Parse(txtT2MF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[8] = (byte)int.Parse(txtT3HI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[9] = (byte)int.Parse(txtT3MI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[10] = (byte)int.Parse(txtT3HF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[11] = (byte)int.Parse(txtT3MF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[12] = (byte)int.Parse(txtT4HI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[13] = (byte)int.Parse(txtT4MI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[14] = (byte)int.Parse(txtT4HF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigTurno[15] = (byte)int.Parse(txtT4MF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                // Each check box sets one bit. Entrada and Saida of turno one use bits 0 and 1,
                // turno two uses bits 2 and 3, turno three bits 4 and 5, and turno four bits 6 and
                // 7. Example: with only ckTurnoEntradaUm and ckTurnoSaidaDois checked, Config is 1
                // | 8 = 9.
                byte Config = 0;
                if (ckTurnoEntradaUm.Checked)
                    Config = (byte)(Config | 1);
                if (ckTurnoSaidaUm.Checked)
                    Config = (byte)(Config | 2);
                if (ckTurnoEntradaDois.Checked)
                    Config = (byte)(Config | 4);
                if (ckTurnoSaidaDois.Checked)
                    Config = (byte)(Config | 8);
                if (ckTurnoEntradaTres.Checked)
                    Config = (byte)(Config | 0x10);
                if (ckTurnoSaidaTres.Checked)
                    Config = (byte)(Config | 0x20);
                if (ckTurnoEntradaQuatro.Checked)
                    Config = (byte)(Config | 0x40);
                if (ckTurnoSaidaQuatro.Checked)
                    Config = (byte)(Config | 0x80);
                // SelectedIndex is passed as an int without conversion, so with no turno selected
                // the controller receives -1.
                byte[] pComando = _controladora.EditarTurnos2(pgcbxCodigoTurno.SelectedIndex, pConfigTurno, Config);
                // The message appears only when the send reports success. A false result shows
                // nothing and raises no error here.
                if (EnviarPacoteDadosPlaca(pComando))
                    XtraMessageBox.Show("Sucesso");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// With no argument it asks the board for all feriado dates. With a received packet it
        /// fills the 24 day/month text box pairs from that packet.
        /// </summary>
        private void LerFeriados(byte[] pComando = null)
        {
            if (pComando == null)
            {
                try
                {
                    // The send result is not checked, and no text box changes in this branch.
                    byte[] paramComando = _controladora.LerDatasFeriados();
                    EnviarPacoteDadosPlaca(paramComando);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                try
                {
                    // Dates start at offset 3 of the received packet and run as day, month pairs
                    // for entries 1 to 24, so bytes 3 to 50 are read. A shorter packet raises
                    // IndexOutOfRangeException, which is rethrown. Each byte is shown in decimal
                    // and padded to two digits, so 7 becomes "07" and 12 stays "12".
                    int Nibble = 3;
                    txtDataF1D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF1M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF2D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF2M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF3D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF3M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF4D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF4M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF5D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF5M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF6D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF6M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF7D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF7M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF8D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF8M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF9D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF9M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF10D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF10M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF11D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF11M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF12D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF12M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF13D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF13M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF14D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF14M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF15D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF15M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF16D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF16M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF17D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF17M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF18D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF18M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF19D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF19M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF20D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF20M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF21D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF21M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF22D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF22M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF23D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF23M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF24D.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                    txtDataF24M.Text = Convert.ToString(pComando[Nibble++]).PadLeft(2, '0');
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Builds a 48-byte buffer in the same day, month order that the read path uses, but
        /// starting at index 0 rather than 3, and sends it through EditarDatasFeriados.
        /// </summary>
        private void btnGravarFeriados_Click(object sender, EventArgs e)
        {
            try
            {
                // Nibble ends at 48, which exactly fills the buffer. It is a byte, and adding
                // pairs would also need a larger array.
                byte Nibble = 0;
                byte[] pConfigFeriados = new byte[48];
                // Parsing follows the turno fields: blank text is sent as 0, non-numeric text
                // throws, and values above 255 lose their high bits in the cast.
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF1D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF1M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF2D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF2M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF3D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF3M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF4D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF4M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF5D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF5M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF6D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF6M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF7D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF7M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF8D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF8M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF9D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF9M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF10D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF10M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF11D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF11M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF12D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF12M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF13D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF13M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF14D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF14M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF15D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF15M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF16D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF16M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF17D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF17M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF18D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF18M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF19D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF19M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF20D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF20M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF21D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF21M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF22D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF22M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF23D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF23M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF24D.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                pConfigFeriados[Nibble++] = (byte)int.Parse(txtDataF24M.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer);
                // The whole 24-entry set is always sent together, so a blank pair overwrites that
                // entry with 0/0.
                byte[] pComando = _controladora.EditarDatasFeriados(pConfigFeriados);
                if (EnviarPacoteDadosPlaca(pComando))
                    XtraMessageBox.Show("Sucesso");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Changing the selected jornada only sends a read request. The day combo boxes change only
        /// when a packet is passed to LerJornada.
        /// </summary>
        private void pgcbxJornada_SelectedIndexChanged(object sender, EventArgs e)
        {
            LerJornada();
        }

        /// <summary>
        /// With a null argument it requests the jornada numbered by pgcbxJornada.SelectedIndex.
        /// With a packet it sets the eight day combo boxes from bytes 4 to 11.
        /// </summary>
        private void LerJornada(byte[] pComando = null)
        {
            if (pComando == null)
            {
                try
                {
                    // Convert.ToByte throws OverflowException when SelectedIndex is -1 (nothing
                    // selected) or above 255, so no request is sent in those cases.
                    byte[] paramComando = _controladora.LerJornada(System.Convert.ToByte(pgcbxJornada.SelectedIndex));
                    EnviarPacoteDadosPlaca(paramComando);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                try
                {
                    // The & 127 clears the top bit of each byte before it becomes an index, so
                    // 0x83 selects item 3. Bytes 4 to 10 map in order to Segunda through Domingo,
                    // and byte 11 maps to pgcboxFeriados.
                    pgcboxSegunda.SelectedIndex = pComando[4] & 127;
                    pgcboxTerca.SelectedIndex = pComando[5] & 127;
                    pgcboxQuarta.SelectedIndex = pComando[6] & 127;
                    pgcboxQuinta.SelectedIndex = pComando[7] & 127;
                    pgcboxSexta.SelectedIndex = pComando[8] & 127;
                    pgcboxSabado.SelectedIndex = pComando[9] & 127;
                    pgcboxDomingo.SelectedIndex = pComando[10] & 127;
                    pgcboxFeriados.SelectedIndex = pComando[11] & 127;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Sends the selected jornada number with the eight day indices, in the same
        /// Segunda-to-Feriados order that LerJornada reads them back.
        /// </summary>
        private void btnGravarJornada_Click(object sender, EventArgs e)
        {
            try
            {
                // The jornada number goes through Convert.ToByte, which throws on -1. The day
                // indices use a plain (byte) cast instead, so in an unchecked context a day combo
                // with no selection is sent as 255.
                byte[] pComando = _controladora.EditarJornada(System.Convert.ToByte(pgcbxJornada.SelectedIndex), (byte)pgcboxSegunda.SelectedIndex, (byte)pgcboxTerca.SelectedIndex, (byte)pgcboxQuarta.SelectedIndex, (byte)pgcboxQuinta.SelectedIndex, (byte)pgcboxSexta.SelectedIndex, (byte)pgcboxSabado.SelectedIndex, (byte)pgcboxDomingo.SelectedIndex, (byte)pgcboxFeriados.SelectedIndex);
                if (EnviarPacoteDadosPlaca(pComando))
                    XtraMessageBox.Show("Sucesso");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A new pgcbxNumeroRota selection triggers a read request for that index's grupo de
        /// leitoras.
        /// </summary>
        private void pgcbxNumeroRota_SelectedIndexChanged(object sender, EventArgs e)
        {
            LerGrupoLeitoras();
        }

        /// <summary>
        /// With a null argument it requests the group for the selected pgcbxNumeroRota index at
        /// this board's address. With a packet it sets pgcbxJornadaL1 to pgcbxJornadaL4 from bytes
        /// 6 to 9.
        /// </summary>
        private void LerGrupoLeitoras(byte[] pComando = null)
        {
            if (pComando == null)
            {
                try
                {
                    // The address sent is _PRO_PlacaDTO.Endereco minus one, floored at 0: Endereco
                    // 1 gives 0, 5 gives 4, and 0 also gives 0. Convert.ToByte throws if the
                    // result exceeds 255. Convert.ToUInt16 throws when no route index is selected
                    // (-1).
                    byte[] paramComando = _controladora.LerGrupoLeitoras(Convert.ToUInt16(pgcbxNumeroRota.SelectedIndex), Convert.ToByte((_PRO_PlacaDTO.Endereco > 0) ? (_PRO_PlacaDTO.Endereco - 1) : 0));
                    EnviarPacoteDadosPlaca(paramComando);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                try
                {
                    // ControladoraLinear.AcertaValorLimite receives the current selection, the
                    // received byte and the combo's item count, and its result becomes the new
                    // index. A current selection of -1 reaches it as 255 through the (byte) cast.
                    pgcbxJornadaL1.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)pgcbxJornadaL1.SelectedIndex, pComando[6], (byte)pgcbxJornadaL1.Properties.Items.Count);
                    pgcbxJornadaL2.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)pgcbxJornadaL2.SelectedIndex, pComando[7], (byte)pgcbxJornadaL2.Properties.Items.Count);
                    pgcbxJornadaL3.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)pgcbxJornadaL3.SelectedIndex, pComando[8], (byte)pgcbxJornadaL3.Properties.Items.Count);
                    pgcbxJornadaL4.SelectedIndex = ControladoraLinear.AcertaValorLimite((byte)pgcbxJornadaL4.SelectedIndex, pComando[9], (byte)pgcbxJornadaL4.Properties.Items.Count);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Writes the four jornada selections for the selected route, using the same route index
        /// and address rule as LerGrupoLeitoras. Unlike the other handlers here it has no
        /// try/catch, so a conversion exception leaves the click handler directly.
        /// </summary>
        private void btnGravarGrupoLeitoras_Click(object sender, EventArgs e)
        {
            // Convert.ToByte on each pgcbxJornadaL index throws OverflowException if that combo
            // has no selection, so nothing is sent.
            byte[] pComando = _controladora.EditarGrupoLeitoras(Convert.ToUInt16(pgcbxNumeroRota.SelectedIndex), Convert.ToByte((_PRO_PlacaDTO.Endereco > 0) ? (_PRO_PlacaDTO.Endereco - 1) : 0), System.Convert.ToByte(pgcbxJornadaL1.SelectedIndex), System.Convert.ToByte(pgcbxJornadaL2.SelectedIndex), System.Convert.ToByte(pgcbxJornadaL3.SelectedIndex), System.Convert.ToByte(pgcbxJornadaL4.SelectedIndex));
            if (EnviarPacoteDadosPlaca(pComando))
                XtraMessageBox.Show("Sucesso");
        }

        /// <summary>
        /// Sends a LerSetup request. The send result is ignored and no control is updated in this
        /// handler.
        /// </summary>
        private void btnLerSetupPlaca_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] pComando = _controladora.LerSetup();
                EnviarPacoteDadosPlaca(pComando);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
