/*
 * Turns raw event buffers from a linear access-control board into RetornoPlaca rows, and edits or
 * reads that board's route reader-enable bits and its shift tables through form controls.
 * RetornoEvento keeps per-reader state in fields shared across calls: the last serial, the event
 * time taken from the database, and the alarm, reader-problem and intrusion counters and restore
 * flags for readers 1 to 4. A ContactID code is only attached to a row when a counter reaches its
 * threshold or a restore is pending. Route and shift handlers build command buffers and send them
 * with EnviarPacoteDadosPlaca. RespostaHabilitacaoLeitorasRota and LerTurnos(byte[]) write reply
 * bytes back into the checkboxes and text boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Net.Http;
using DevExpress.XtraEditors;
using Rennerio.Classes.Base;
using System.IO.Ports;
using System.ServiceProcess;
using NetSDKCS;
using System.Collections.Concurrent;
using System.Data;
using Rennerio.Framework.Linear;
using Rennerio.Classes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Negocios.Base;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {
        /// <summary>
        /// Decodes one event buffer, updates the per-reader counters and remembered serials, and,
        /// when pGeraEvento is true, appends the resulting row to BSRetornoPlaca. When pGeraEvento
        /// is false, the state updates still happen but the row is discarded with its ContactID
        /// cleared.
        /// </summary>
        private void RetornoEvento(Byte[] pBuffer, Boolean pGeraEvento = true)
        {
            try
            {            
                Byte eventoContador = 0;
                Byte eventoEvento = 0;
                Byte eventoModo = 0;
                Byte eventoEndereco = 0;
                Byte eventoTipo = 0;
                Byte eventoHora = 0;
                Byte eventoMinuto = 0;
                Byte eventoSegundo = 0;
                Byte eventoDia = 0;
                Byte eventoMes = 0;
                Byte eventoAno = 0;
                Byte eventoSetor = 0;
                Byte eventoNivel = 0;
                // All four flag fields start at zero, so a decode that does not touch them reads
                // as battery OK and sub-event and reader values of zero.
                ControladoraLinear.FLAGS_EVENTO eventoFlags = new ControladoraLinear.FLAGS_EVENTO(0, 0, 0, 0);
                UInt64 eventoSerial = 0;
                UInt16 eventoContadorHCS = 0;

                // VetorParaEvento fills every local through ref, so each local's initial zero only
                // survives when the decoder leaves that field alone.
                new ControladoraLinear().VetorParaEvento(pBuffer, 
                                      ref eventoContador,
                                      ref eventoEvento,
                                      ref eventoModo,
                                      ref eventoEndereco,
                                      ref eventoTipo,
                                      ref eventoSerial ,      //HCS
                                      ref eventoContadorHCS,  //Contador HCS
                                      ref eventoHora,
                                      ref eventoMinuto,
                                      ref eventoSegundo,
                                      ref eventoDia,
                                      ref eventoMes,
                                      ref eventoAno,
                                      ref eventoNivel,
                                      ref eventoFlags,
                                      ref eventoSetor);

                // ContactID starts empty and is only set by the threshold and restore branches
                // below, so most rows carry no code.
                RetornoPlaca RPlaca = new RetornoPlaca();
                RPlaca.ContactID = string.Empty;
                RPlaca.CodigoCliente = _PRO_PlacaDTO.CodigoCliente;
                RPlaca.Placa = _PRO_PlacaDTO;
                RPlaca.Contador = ControladoraLinear.RetornarNomeContador(eventoContador);
                RPlaca.Evento = ControladoraLinear.RetornarNomeEvento(eventoEvento);
                RPlaca.CodigoEvento = Convert.ToInt32(eventoEvento);
                RPlaca.Modo = ControladoraLinear.RetornarNomeModo(eventoModo);
                RPlaca.Endereco = ControladoraLinear.RetornarNomeEndereco(eventoEndereco);
                RPlaca.Tipo = ControladoraLinear.RetornarNomeTipo(eventoTipo);
                // The HCS counter text depends on the event type as well as the raw counter, which
                // is why eventoTipo is passed alongside it.
                RPlaca.ContadorHCS = ControladoraLinear.RetornarNomeContadorHCS(eventoTipo, eventoContadorHCS);
                RPlaca.DataHora = ControladoraLinear.RetornarNomeData(eventoHora, eventoMinuto, eventoSegundo, eventoDia, eventoMes, eventoAno);
                RPlaca.InformacaoEvento = ControladoraLinear.RetornarNomeSubEvento(eventoEvento, eventoFlags.infoEvento);
                RPlaca.LeitoraAcionada = ControladoraLinear.RetornarNomeLeitoraAcionada(eventoFlags.leitoraAcionada);
                RPlaca.StatusBateria = eventoFlags.bateriaFraca == 0 ? "Bateria OK" : "Bateria Baixa";
                RPlaca.Nivel = ControladoraLinear.RetornarNomeNivel(eventoNivel);
                RPlaca.Setor = ControladoraLinear.RetornarNomeSetor(eventoSetor);
                // Serial is assigned here first. Event 19 later replaces it with a remembered
                // serial, and the other branches store it as the reader's last serial.
                RPlaca.Serial = ControladoraLinear.RetornarNomeSerial(eventoTipo, eventoSerial);
                // For types 3 and 5 the serial is rebuilt from two hex slices: 3 characters
                // starting 7 from the end, and the last 4 characters. For example, "000000FF1234"
                // gives "0FF"=255 and "1234"=4660 padded to "04660", so the result is "25504660"
                // left-padded to "000025504660". The twelve-zero value is left as is. A slice that
                // is not valid hex throws, and the outer catch drops the event.
                if (RPlaca.Serial != "000000000000")
                    if (eventoTipo == 3 || eventoTipo == 5)
                        RPlaca.Serial = (Convert.ToInt32(RPlaca.Serial.Substring(RPlaca.Serial.Length - 7, 3), 16).ToString() +
                                        Convert.ToInt32(RPlaca.Serial.Substring(RPlaca.Serial.Length - 4, 4), 16).ToString("00000")).PadLeft(12, '0');

                // Each occurrence of event 19 raises both the alarm counter and the reader-problem
                // counter of the triggering reader. The critical check comes first, so when both
                // thresholds are hit on the same event only "U132" is emitted. For example, with a
                // reader threshold of 3 and a critical threshold of 5, the 3rd event emits the
                // reader code and zeroes only the alarm count. The 5th event then has problem
                // count 5 and emits "U132".
                if (RPlaca.CodigoEvento == 19)
                {
                    switch (RPlaca.LeitoraAcionada)
                    {
                        case "1":
                            numeroAlarmeUm++;
                            numeroProblemaLeitoraUm++;

                            // The comparison is by equality, and counters are incremented before
                            // it, so a threshold of zero or below is never matched.
                            if (numeroProblemaLeitoraUm == this.alarmeCriticoContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = "U132";
                                numeroAlarmeUm = 0;
                                numeroProblemaLeitoraUm = 0;
                            }
                            else if (numeroAlarmeUm == this.leitorUmContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = this.leitorUmContactID.Codigo;
                                // Remembers whether this reader's alarm expects a later restore
                                // code. The final else-branch consumes the flag on the next
                                // non-alarm event from the same reader.
                                bGeraRestaureUm = this.leitorUmContactID.AlarmeComRestaure;
                                numeroAlarmeUm = 0;
                            }

                            intrusaoUm = 0;
                            // When readers 1 and 2 are linked by SensorL1PL2, the row takes the
                            // serial of whichever of the pair had the later recorded event. Equal
                            // times keep serialUm.
                            RPlaca.Serial = ((_PRO_PlacaDTO.SensorL1PL2 && dataEventoUm < dataEventoDois) ? serialDois : serialUm);
                            break;
                        case "2":
                            numeroAlarmeDois++;
                            numeroProblemaLeitoraDois++;

                            if (numeroProblemaLeitoraDois == this.alarmeCriticoContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = "U132";
                                numeroAlarmeDois = 0;
                                numeroProblemaLeitoraDois = 0;
                            }
                            else if (numeroAlarmeDois == this.leitorDoisContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = this.leitorDoisContactID.Codigo;
                                bGeraRestaureDois = this.leitorDoisContactID.AlarmeComRestaure;
                                numeroAlarmeDois = 0;
                            }

                            intrusaoDois = 0;
                            // Mirror of the reader 1 rule. On equal times, reader 2 keeps its own
                            // serialDois.
                            RPlaca.Serial = ((_PRO_PlacaDTO.SensorL1PL2 && dataEventoUm > dataEventoDois) ? serialUm : serialDois);
                            break;
                        case "3":
                            numeroAlarmeTres++;
                            numeroProblemaLeitoraTres++;

                            if (numeroProblemaLeitoraTres == this.alarmeCriticoContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = "U132";
                                numeroAlarmeTres = 0;
                                numeroProblemaLeitoraTres = 0;
                            }
                            else if (numeroAlarmeTres == this.leitorTresContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = this.leitorTresContactID.Codigo;
                                bGeraRestaureTres = this.leitorTresContactID.AlarmeComRestaure;
                                numeroAlarmeTres = 0;
                            }

                            intrusaoTres = 0;
                            // Readers 3 and 4 are paired the same way under SensorL3PL4. Equal
                            // times keep serialTres.
                            RPlaca.Serial = ((_PRO_PlacaDTO.SensorL3PL4 && dataEventoTres < dataEventoQuatro) ? serialQuatro : serialTres);
                            break;
                        case "4":
                            numeroAlarmeQuatro++;
                            numeroProblemaLeitoraQuatro++;

                            if (numeroProblemaLeitoraQuatro == this.alarmeCriticoContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = "U132";
                                numeroAlarmeQuatro = 0;
                                numeroProblemaLeitoraQuatro = 0;
                            }
                            else if (numeroAlarmeQuatro == this.leitorQuatroContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = this.leitorQuatroContactID.Codigo;
                                bGeraRestaureQuatro = this.leitorQuatroContactID.AlarmeComRestaure;
                                numeroAlarmeQuatro = 0;
                            }

                            intrusaoQuatro = 0;
                            RPlaca.Serial = ((_PRO_PlacaDTO.SensorL3PL4 && dataEventoTres > dataEventoQuatro) ? serialTres : serialQuatro);
                            break;
                        default:
                            // A reader value outside 1 to 4 yields no code and the twelve-zero
                            // serial, and no counters change.
                            RPlaca.ContactID = string.Empty;
                            RPlaca.Serial = "000000000000";
                            break;
                    }
                }
                else if (RPlaca.CodigoEvento == 9)//Panico
                {
                    // The panic code is attached to every panic event, including one whose reader
                    // value is outside 1 to 4. The switch only refreshes per-reader state.
                    RPlaca.ContactID = this._PRO_PlacaDTO.ContactIDPanico;
                    switch (RPlaca.LeitoraAcionada)
                    {
                        case "1":
                            serialUm = RPlaca.Serial;
                            // Event times come from the database clock through the business layer,
                            // not from the time fields decoded from the buffer. The pairing
                            // comparisons in event 19 therefore use server time.
                            dataEventoUm = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            // A panic clears the intrusion, alarm and reader-problem counters, so
                            // earlier partial counts do not carry over past it.
                            intrusaoUm = 0;

                            numeroAlarmeUm = 0;
                            numeroProblemaLeitoraUm = 0;
                            break;
                        case "2":
                            serialDois = RPlaca.Serial;
                            dataEventoDois = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            intrusaoDois = 0;

                            numeroAlarmeDois = 0;
                            numeroProblemaLeitoraDois = 0;
                            break;
                        case "3":
                            serialTres = RPlaca.Serial;
                            dataEventoTres = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            intrusaoTres = 0;

                            numeroAlarmeTres = 0;
                            numeroProblemaLeitoraTres = 0;
                            break;
                        case "4":
                            serialQuatro = RPlaca.Serial;
                            dataEventoQuatro = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            intrusaoQuatro = 0;

                            numeroAlarmeQuatro = 0;
                            numeroProblemaLeitoraQuatro = 0;
                            break;
                    }
                }
                else if (RPlaca.CodigoEvento == 15) //Tentativa de invasão
                {
                    // Each intrusion attempt raises the reader's intrusion counter and zeroes only
                    // its reader-problem counter; the alarm counter is kept. On the third attempt
                    // the invasion code is attached and the counter restarts. For example,
                    // attempts 1 and 2 carry no code and attempt 3 carries
                    // ContactIDTentativaInvasao.
                    switch (RPlaca.LeitoraAcionada.ToString())
                    {
                        case "1":
                            serialUm = RPlaca.Serial;
                            intrusaoUm++;
                            numeroProblemaLeitoraUm = 0;
                            dataEventoUm = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            if (intrusaoUm >= 3)
                            {
                                RPlaca.ContactID = this._PRO_PlacaDTO.ContactIDTentativaInvasao;
                                intrusaoUm = 0;
                            }
                            break;
                        case "2":
                            serialDois = RPlaca.Serial;
                            intrusaoDois++;
                            numeroProblemaLeitoraDois = 0;
                            dataEventoDois = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            if (intrusaoDois >= 3)
                            {
                                RPlaca.ContactID = this._PRO_PlacaDTO.ContactIDTentativaInvasao;
                                intrusaoDois = 0;
                            }
                            break;
                        case "3":
                            serialTres = RPlaca.Serial;
                            intrusaoTres++;
                            numeroProblemaLeitoraTres = 0;
                            dataEventoTres = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            if (intrusaoTres >= 3)
                            {
                                RPlaca.ContactID = this._PRO_PlacaDTO.ContactIDTentativaInvasao;
                                intrusaoTres = 0;
                            }
                            break;
                        case "4":
                            serialQuatro = RPlaca.Serial;
                            intrusaoQuatro++;
                            numeroProblemaLeitoraQuatro = 0;
                            dataEventoQuatro = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            if (intrusaoQuatro >= 3)
                            {
                                RPlaca.ContactID = this._PRO_PlacaDTO.ContactIDTentativaInvasao;
                                intrusaoQuatro = 0;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (RPlaca.LeitoraAcionada)
                    {
                        case "1":
                            serialUm = RPlaca.Serial;
                            // Any other event is treated as normal activity for the reader. If the
                            // last alarm set a restore flag, this event carries the reader's
                            // restore code once, and then all of the reader's counters and the
                            // flag are cleared.
                            if (this.bGeraRestaureUm)
                                RPlaca.ContactID = this.leitorUmContactID.ContactIDRestaure;

                            dataEventoUm = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            intrusaoUm = 0;
                            numeroAlarmeUm = 0;
                            numeroProblemaLeitoraUm = 0;
                            bGeraRestaureUm = false;
                            break;
                        case "2":
                            serialDois = RPlaca.Serial;
                            if (this.bGeraRestaureDois)
                                RPlaca.ContactID = this.leitorDoisContactID.ContactIDRestaure;

                            dataEventoDois = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            intrusaoDois = 0;
                            numeroAlarmeDois = 0;
                            numeroProblemaLeitoraDois = 0;
                            bGeraRestaureDois = false;
                            break;
                        case "3":
                            serialTres = RPlaca.Serial;
                            if (this.bGeraRestaureTres)
                                RPlaca.ContactID = this.leitorTresContactID.ContactIDRestaure;

                            dataEventoTres = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            intrusaoTres = 0;
                            numeroAlarmeTres = 0;
                            numeroProblemaLeitoraTres = 0;
                            bGeraRestaureTres = false;
                            break;
                        case "4":
                            serialQuatro = RPlaca.Serial;
                            if (this.bGeraRestaureQuatro)
                                RPlaca.ContactID = this.leitorQuatroContactID.ContactIDRestaure;

                            dataEventoQuatro = ((DominioNegocios<IConfigurarPlacaLinearView>)_negocios).DataHoraBanco();
                            intrusaoQuatro = 0;
                            numeroAlarmeQuatro = 0;
                            numeroProblemaLeitoraQuatro = 0;
                            bGeraRestaureQuatro = false;
                            break;
                        default:
                            // An event without a reader in 1 to 4 wipes all four remembered
                            // serials. A later event 19 on a linked pair can then fall back to the
                            // twelve-zero serial.
                            serialUm = "000000000000";
                            serialDois = "000000000000";
                            serialTres = "000000000000";
                            serialQuatro = "000000000000";
                            break;
                    }
                }
                if (!pGeraEvento)
                    RPlaca.ContactID = "";
                else
                    this.Invoke((MethodInvoker)delegate
                    {
                        this.BSRetornoPlaca.Add(RPlaca);
                    });
            }
            catch
            { /*se der algum problema apenas ignora o retorno*/ }
        }
        /// <summary>
        /// Clears every route checkbox, then sends a read of the enable bits for the selected route
        /// index. The previous route's checks are therefore not left on screen while the read is
        /// sent.
        /// </summary>
        private void prcbxRota_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                RotaCarregaAlteraEnderecos(string.Empty);
                Byte[] bufferRota = _controladora.LerHabilitacaoLeitoras(prcbxRota.SelectedIndex);
                this.EnviarPacoteDadosPlaca(bufferRota);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds a 32-byte enable buffer from every checkbox across all tab pages and writes it to
        /// the board for the selected route. Each group's Tag is the byte index it writes into, so
        /// a Tag outside 0 to 31 throws.
        /// </summary>
        private void prbtnSalvarRota_Click(object sender, EventArgs e)
        {
            try
            {
                Byte[] bufferHabilitacao = new Byte[32];
                System.Text.StringBuilder rotaStringBuilder = new System.Text.StringBuilder();
                List<GroupControl> colGroup = new List<GroupControl>();

                foreach (DevExpress.XtraTab.XtraTabPage xtabPage in prxtcEnderecos.TabPages)
                {
                    foreach (object obj in xtabPage.Controls)
                    {
                        if (obj is GroupControl)
                            colGroup.Add((GroupControl)obj);
                    }
                }

                // Groups are sorted by caption text as strings. Bit placement depends on each
                // group's Tag, not on this order, but the order does fix the sequence of values
                // appended to the route string.
                colGroup = colGroup.OrderBy(o => o.Text).ToList();

                foreach (GroupControl gc in colGroup)
                {
                    Int32 intBaseHabilitacao = Convert.ToInt32(gc.Tag);
                    RetornarStringRota(gc.Controls, intBaseHabilitacao, ref bufferHabilitacao, ref rotaStringBuilder);
                }
                
                // Converting the combo text throws on non-numeric text, and the save then stops
                // before anything is sent.
                Int32 rota = Convert.ToInt32(prcbxRota.Text.Trim());
                
                if (bufferHabilitacao != null && bufferHabilitacao.Length > 0)
                {
                    Byte[] bufferLeitoras = new ControladoraLinear().EditarHabilitacaoLeitoras(prcbxRota.SelectedIndex, bufferHabilitacao);
                    // The success box only appears when EnviarPacoteDadosPlaca reports true. A
                    // false result shows nothing.
                    if (this.EnviarPacoteDadosPlaca(bufferLeitoras))
                    {
                        XtraMessageBox.Show("Sucesso");
                    }
                }
                                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ORs one bit per checked box into the group's byte pBufferHabilitacao[pBaseHabilitacao],
        /// and appends each box's value followed by a comma to pRotaStringBuilder, checked or not.
        /// Boxes are ordered by caption text, and that order gives count.
        /// </summary>
        private void RetornarStringRota(Control.ControlCollection pCollection, Int32 pBaseHabilitacao, ref Byte[] pBufferHabilitacao, ref System.Text.StringBuilder pRotaStringBuilder)
        {
            try
            {
                List<CheckEdit> collectionCheckEdit = new List<CheckEdit>();
                foreach (Object obj in pCollection)
                {
                    if (obj is CheckEdit)
                        collectionCheckEdit.Add((CheckEdit)obj);
                }
                collectionCheckEdit = collectionCheckEdit.OrderBy(o => o.Text).ToList();
                Int32 count = 0;
                foreach (CheckEdit ckedt in collectionCheckEdit)
                {
                    if (ckedt.Checked)
                        pBufferHabilitacao[pBaseHabilitacao] |= (Byte)(1 << (count + Convert.ToInt32(ckedt.Tag)));
                    pRotaStringBuilder.Append(UtilClasses.TransformaBooleanString(ckedt.Checked));
                    pRotaStringBuilder.Append(",");
                    count++;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Applies a route-enable reply to the checkboxes. For each group it reads byte 5 + Tag of
        /// the reply and sets each box from one bit of it, with boxes again in caption-text order.
        /// </summary>
        private void RespostaHabilitacaoLeitorasRota(Byte[] pBuffer)
        {
            try
            {
                List<GroupControl> colGroup = new List<GroupControl>();

                foreach (DevExpress.XtraTab.XtraTabPage xtabPage in prxtcEnderecos.TabPages)
                {
                    foreach (object obj in xtabPage.Controls)
                    {
                        if (obj is GroupControl)
                            colGroup.Add((GroupControl)obj);
                    }
                }

                colGroup = colGroup.OrderBy(o => o.Text).ToList();

                foreach (GroupControl gc in colGroup)
                {
                    try
                    {
                        Int32 intBaseHabilitacao = Convert.ToInt32(gc.Tag);
                        List<CheckEdit> collectionCheckEdit = new List<CheckEdit>();
                        foreach (Object obj in gc.Controls)
                        {
                            if (obj is CheckEdit)
                                collectionCheckEdit.Add((CheckEdit)obj);
                        }
                        collectionCheckEdit = collectionCheckEdit.OrderBy(o => o.Text).ToList();

                        // Group bytes start at index 5 of the reply. For example, a group tagged 2
                        // reads pBuffer[7], and a reply too short for the largest Tag throws.
                        Byte intBaseOffSet = 5;

                        Int32 count = 0;
                        foreach (CheckEdit ckedt in collectionCheckEdit)
                        {
                            Int32 temp = 1 << count;
                            Int32 temp2 = 16 << count;
                            // 16 << count equals 1 << (count + 4), the position RetornarStringRota
                            // sets for a box tagged 4. A box with any other tag is read at 1 <<
                            // count.
                            Int32 TempDoTemp = (Convert.ToInt32(ckedt.Tag) == 4) ? temp2 : temp;

                            // Every box is assigned from the reply, so boxes whose bit is clear
                            // become unchecked rather than keeping their previous state.
                            ckedt.Checked = (pBuffer[intBaseOffSet + Convert.ToInt32(gc.Tag)] & (TempDoTemp) ) > 0;
                            count++;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same sequence as changing the route selection: clear every box, then request the enable
        /// bits for the current route index.
        /// </summary>
        private void prbtnLerTodos_Click(object sender, EventArgs e)
        {
            try
            {
                RotaCarregaAlteraEnderecos(string.Empty);
                Byte[] bufferRota = _controladora.LerHabilitacaoLeitoras(prcbxRota.SelectedIndex);
                this.EnviarPacoteDadosPlaca(bufferRota);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Only changes the checkboxes locally. Nothing reaches the board until the save button
        /// sends the buffer.
        /// </summary>
        private void prbtnHabilitarTodos_Click(object sender, EventArgs e)
        {
            RotaCarregaAlteraEnderecos(string.Empty, true);
        }
        /// <summary>
        /// Calls RotaCarregaAlteraEnderecos with an empty string, so pHabilitaTodos defaults to
        /// false and every box is unchecked locally.
        /// </summary>
        private void prbtnDesabilitarTodos_Click(object sender, EventArgs e)
        {
            RotaCarregaAlteraEnderecos(string.Empty);
        }
        private void prbtnCopiarPadrao_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the four default-reader choices into every group. This is local only,
                // like the enable and disable buttons.
                RotaCarregaAlteraEnderecos("C", false, prckPadraoLeitora1.Checked, prckPadraoLeitora2.Checked, prckPadraoLeitora3.Checked, prckPadraoLeitora4.Checked);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sets every checkbox on the address tabs in one of three modes. A comma-separated string
        /// assigns values in order, "C" copies the per-reader defaults by caption, and an empty
        /// string sets every box to pHabilitaTodos. A null string falls into the split branch and
        /// throws.
        /// </summary>
        private void RotaCarregaAlteraEnderecos(String pStringRota , Boolean pHabilitaTodos = false , Boolean pLeitorUM = false, Boolean pLeitorDOIS = false, Boolean pLeitorTRES = false, Boolean pLeitorQUATRO = false)
        {
            List<String> stringQuebrada = new List<String>(); 
            // The string is only split when it carries values, so the other two modes never index
            // stringQuebrada.
            if (pStringRota != string.Empty && pStringRota != "C")
                stringQuebrada = pStringRota.Split(',').ToList();

            List<GroupControl> colGroup = new List<GroupControl>();

            foreach (DevExpress.XtraTab.XtraTabPage xtabPage in prxtcEnderecos.TabPages)
            {
                foreach (object obj in xtabPage.Controls)
                {
                    if (obj is GroupControl)
                        colGroup.Add((GroupControl)obj);
                }
            }

            colGroup = colGroup.OrderBy(o => o.Text).ToList();

            // intCount runs across all groups, not per group. The string is read as one flat list
            // in sorted group order, then sorted box order.
            Int32 intCount = 0;
            foreach (GroupControl gc in colGroup)
            {
                List<CheckEdit> collectionCheckEdit = new List<CheckEdit>();
                foreach (Object obj in gc.Controls)
                {
                    if (obj is CheckEdit)
                        collectionCheckEdit.Add((CheckEdit)obj);
                }
                collectionCheckEdit = collectionCheckEdit.OrderBy(o => o.Text).ToList();

                foreach (CheckEdit ckedt in collectionCheckEdit)
                {
                    if (pStringRota != string.Empty && pStringRota != "C")
                        ckedt.Checked = UtilClasses.TransformaBoolean(stringQuebrada[intCount].ToString());

                    else if (pStringRota == "C")
                    {
                        // Captions are matched exactly, including the leading space. Any box whose
                        // caption differs is unchecked.
                        switch (ckedt.Text)
                        {
                            case " Leitora 1":
                                ckedt.Checked = pLeitorUM;
                                break;
                            case " Leitora 2":
                                ckedt.Checked = pLeitorDOIS;
                                break;
                            case " Leitora 3":
                                ckedt.Checked = pLeitorTRES;
                                break;
                            case " Leitora 4":
                                ckedt.Checked = pLeitorQUATRO;
                                break;

                            default:
                                ckedt.Checked = false;
                                break;
                        }

                    }

                    else
                    {
                        ckedt.Checked = pHabilitaTodos;
                    }

                    intCount++;
                }
            }
        }
        /// <summary>
        /// Each change of the shift code selection sends a read for that index by calling LerTurnos
        /// with no buffer.
        /// </summary>
        private void pgcbxCodigoTurno_SelectedIndexChanged(object sender, EventArgs e)
        {
            LerTurnos();
        }
        /// <summary>
        /// With no buffer, sends a read of the selected shift. With a buffer, fills the shift
        /// controls from it. The buffer must hold at least 21 bytes: bytes 4 to 19 as four groups
        /// of four for T1 to T4, and byte 20 as the checkbox mask.
        /// </summary>
        private void LerTurnos(Byte[] pComando = null)
        {
            if (pComando == null)
            {
                try
                {
                    Byte[] bufferTurno = _controladora.LerTurnos2(pgcbxCodigoTurno.SelectedIndex);
                    this.EnviarPacoteDadosPlaca(bufferTurno);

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
                    // Each byte is shown in decimal and padded to two digits. For example, 7 shows
                    // "07", and 130 stays "130" because padding never truncates.
                    txtT1HI.Text = Convert.ToString(pComando[4]).PadLeft(2, '0');
                    txtT1MI.Text = Convert.ToString(pComando[5]).PadLeft(2, '0');
                    txtT1HF.Text = Convert.ToString(pComando[6]).PadLeft(2, '0');
                    txtT1MF.Text = Convert.ToString(pComando[7]).PadLeft(2, '0');

                    txtT2HI.Text = Convert.ToString(pComando[8]).PadLeft(2, '0');
                    txtT2MI.Text = Convert.ToString(pComando[9]).PadLeft(2, '0');
                    txtT2HF.Text = Convert.ToString(pComando[10]).PadLeft(2, '0');
                    txtT2MF.Text = Convert.ToString(pComando[11]).PadLeft(2, '0');

                    txtT3HI.Text = Convert.ToString(pComando[12]).PadLeft(2, '0');
                    txtT3MI.Text = Convert.ToString(pComando[13]).PadLeft(2, '0');
                    txtT3HF.Text = Convert.ToString(pComando[14]).PadLeft(2, '0');
                    txtT3MF.Text = Convert.ToString(pComando[15]).PadLeft(2, '0');

                    txtT4HI.Text = Convert.ToString(pComando[16]).PadLeft(2, '0');
                    txtT4MI.Text = Convert.ToString(pComando[17]).PadLeft(2, '0');
                    txtT4HF.Text = Convert.ToString(pComando[18]).PadLeft(2, '0');
                    txtT4MF.Text = Convert.ToString(pComando[19]).PadLeft(2, '0');

                    // All eight boxes are cleared first, so a bit that is off in byte 20 always
                    // leaves its box unchecked rather than stale.
                    ckTurnoEntradaUm.Checked = false;
                    ckTurnoSaidaUm.Checked = false;
                    ckTurnoEntradaDois.Checked = false;
                    ckTurnoSaidaDois.Checked = false;
                    ckTurnoEntradaTres.Checked = false;
                    ckTurnoSaidaTres.Checked = false;
                    ckTurnoEntradaQuatro.Checked = false;
                    ckTurnoSaidaQuatro.Checked = false;

                    // Byte 20 holds two bits per number, Entrada then Saida, from the low bit up.
                    // For example, 0x05 checks ckTurnoEntradaUm and ckTurnoEntradaDois, and 0x80
                    // checks only ckTurnoSaidaQuatro.
                    if ((pComando[20] & (0x01)) > 0)
                        ckTurnoEntradaUm.Checked = true;
                    if ((pComando[20] & (0x02)) > 0)
                        ckTurnoSaidaUm.Checked = true;
                    if ((pComando[20] & (0x04)) > 0)
                        ckTurnoEntradaDois.Checked = true;
                    if ((pComando[20] & (0x08)) > 0)
                        ckTurnoSaidaDois.Checked = true;
                    if ((pComando[20] & (0x10)) > 0)
                        ckTurnoEntradaTres.Checked = true;
                    if ((pComando[20] & (0x20)) > 0)
                        ckTurnoSaidaTres.Checked = true;
                    if ((pComando[20] & (0x40)) > 0)
                        ckTurnoEntradaQuatro.Checked = true;
                    if ((pComando[20] & (0x80)) > 0)
                        ckTurnoSaidaQuatro.Checked = true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
