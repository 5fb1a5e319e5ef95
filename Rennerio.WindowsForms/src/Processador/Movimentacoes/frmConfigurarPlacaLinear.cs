/*
 * Decodes raw event buffers from a ControladoraLinear board into RetornoPlaca records, and edits
 * and reads the board's per-route reader enable bits and shift windows. RetornoEvento decodes a
 * buffer, picks a ContactID from per-reader counters, stored serials, timestamps and restore
 * flags, then adds the record to BSRetornoPlaca on the UI thread. Those per-reader fields are
 * shared state that carries over from one event to the next, so the order of events decides which
 * code is attached. The route screens collect GroupControls from every tab page and CheckEdits
 * inside each group, both sorted by Text. Writing, reading and loading all rely on that sorted
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Framework.Linear;
using Rennerio.View.Base;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Classes.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennerio.Classes;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {
        /// <summary>
        /// Runs once per event buffer and keeps counter state across calls. When pGeraEvento is
        /// false, counters, serials and timestamps are still updated but no record is added. Any
        /// exception thrown while decoding or classifying is swallowed by the empty catch, so that
        /// event is dropped with no record and no message.
        /// </summary>
        private void RetornoEvento(Byte[] pBuffer, bool pGeraEvento = true)
        {
            try
            {
                // All outputs start at zero because VetorParaEvento receives them by ref, and C#
                // requires a ref argument to be assigned before the call.
                Byte pContador = 0;
                Byte pCodigoEvento = 0;
                Byte pSetorEvento = 0;
                Byte pEnderecoUsuario = 0;
                Byte pTipoCartao = 0;
                Byte pCodigoSetor = 0;
                Byte pHora = 0;
                Byte pMinuto = 0;
                Byte pSegundo = 0;
                Byte pDia = 0;
                Byte pMes = 0;
                Byte pAno = 0;
                Byte pCodigoHabilitacao = 0;
                ControladoraLinear.FLAGS_EVENTO pFlagsEvento = new ControladoraLinear.FLAGS_EVENTO(0, 0, 0, 0);
                UInt64 pSerialCartao = 0;
                UInt16 pContadorHCS = 0;

                ControladoraLinear ctrl = new ControladoraLinear();
                // Fills every ref variable above from the raw buffer. Every RetornoPlaca field
                // below is built from these decoded values.
                ctrl.VetorParaEvento(pBuffer, ref pContador, ref pCodigoEvento, ref pSetorEvento, ref pEnderecoUsuario, ref pTipoCartao, ref pSerialCartao, ref pContadorHCS, ref pHora, ref pMinuto, ref pSegundo, ref pDia, ref pMes, ref pAno, ref pCodigoHabilitacao, ref pFlagsEvento, ref pCodigoSetor);

                // ContactID starts empty and only the branches below set it. An event that reaches
                // no threshold still produces a record, just without a code.
                RetornoPlaca RPlaca = new RetornoPlaca();
                RPlaca.ContactID = string.Empty;
                RPlaca.CodigoCliente = _PRO_PlacaDTO.CodigoCliente;
                RPlaca.Placa = _PRO_PlacaDTO;
                RPlaca.Contador = ControladoraLinear.RetornarNomeContador(pContador);
                RPlaca.Evento = ControladoraLinear.RetornarNomeEvento(pCodigoEvento);
                RPlaca.CodigoEvento = Convert.ToInt32(pCodigoEvento);
                RPlaca.Modo = ControladoraLinear.RetornarNomeModo(pSetorEvento);
                RPlaca.Endereco = ControladoraLinear.RetornarNomeEndereco(pEnderecoUsuario);
                RPlaca.Tipo = ControladoraLinear.RetornarNomeTipo(pTipoCartao);
                RPlaca.ContadorHCS = ControladoraLinear.RetornarNomeContadorHCS(pTipoCartao, pContadorHCS);
                RPlaca.DataHora = ControladoraLinear.RetornarNomeData(pHora, pMinuto, pSegundo, pDia, pMes, pAno);
                RPlaca.InformacaoEvento = ControladoraLinear.RetornarNomeSubEvento(pCodigoEvento, pFlagsEvento.infoEvento);
                RPlaca.LeitoraAcionada = ControladoraLinear.RetornarNomeLeitoraAcionada(pFlagsEvento.leitoraAcionada);
                // The low-battery flag is compared through its string form. Any value other than
                // "0" is shown as low battery.
                RPlaca.StatusBateria = pFlagsEvento.bateriaFraca.ToString() == "0" ? "Bateria OK" : "Bateria Baixa";
                RPlaca.Nivel = ControladoraLinear.RetornarNomeNivel(pCodigoHabilitacao);
                RPlaca.Setor = ControladoraLinear.RetornarNomeSetor(pCodigoSetor);
                RPlaca.Serial = ControladoraLinear.RetornarNomeSerial(pTipoCartao, pSerialCartao);

                // For card types 3 and 5 with a non-zero serial, the hex text is rebuilt in
                // decimal. The three hex digits starting seven from the end become one number, and
                // the last four hex digits become a five-digit number. For example, a tail of
                // "01A2B3C" gives 26 and 11068, which becomes "000002611068". A serial shorter
                // than seven characters throws here, and the outer catch then drops the event.
                if (!RPlaca.Serial.Equals("000000000000"))
                    if ((pTipoCartao == 3 || pTipoCartao == 5))
                        RPlaca.Serial = (Int32.Parse((RPlaca.Serial.Substring((RPlaca.Serial.Length - 7), 3)), System.Globalization.NumberStyles.HexNumber).ToString() + Int32.Parse((RPlaca.Serial.Substring((RPlaca.Serial.Length - 4), 4)), System.Globalization.NumberStyles.HexNumber).ToString("00000")).PadLeft(12, '0');

                #region Problema Leitora

                // Handles event code 19, which sets ContactID from per-reader thresholds. Each
                // event raises both the reader's alarm counter and its problem counter. Reaching
                // the critical count gives "U132" and resets both counters. Otherwise, reaching
                // the reader's own count gives its Codigo and resets only the alarm counter. The
                // checks use ==, so a code fires only on an exact match. Example with reader
                // threshold 2 and critical threshold 5: events 2 and 4 get the reader code, and
                // event 5 gets U132.
                if (RPlaca.CodigoEvento == 19)
                {
                    switch (RPlaca.LeitoraAcionada)
                    {
                        #region Leitora 1

                        case "1":
                            numeroAlarmeUm += 1;
                            numeroProblemaLeitoraUm += 1;
                            if (numeroProblemaLeitoraUm == alarmeCriticoContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = "U132";
                                numeroAlarmeUm = 0;
                                numeroProblemaLeitoraUm = 0;
                            }
                            else if (numeroAlarmeUm == leitorUmContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = leitorUmContactID.Codigo;
                                // Arms a restore: the next normal access on this reader emits
                                // ContactIDRestaure, but only when AlarmeComRestaure is true.
                                bGeraRestaureUm = leitorUmContactID.AlarmeComRestaure;
                                numeroAlarmeUm = 0;
                            }
                            // A reader-problem event breaks any run of intrusion attempts, so the
                            // intrusion count starts over.
                            intrusaoUm = 0;
                            // Problem events report a stored serial, not the decoded one. When
                            // SensorL1PL2 pairs readers 1 and 2 and reader 2's stored event is
                            // newer, reader 2's serial is used.
                            RPlaca.Serial = (_PRO_PlacaDTO.SensorL1PL2 && dataEventoUm < dataEventoDois) ? serialDois : serialUm;
                            break;
                        #endregion
                        #region Leitora 2
                        case "2":
                            numeroAlarmeDois += 1;
                            numeroProblemaLeitoraDois += 1;
                            if (numeroProblemaLeitoraDois == alarmeCriticoContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = "U132";
                                numeroAlarmeDois = 0;
                                numeroProblemaLeitoraDois = 0;
                            }
                            else if (numeroAlarmeDois == leitorDoisContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = leitorDoisContactID.Codigo;
                                bGeraRestaureDois = leitorDoisContactID.AlarmeComRestaure;
                                numeroAlarmeDois = 0;
                            }
                            intrusaoDois = 0;
                            // This is the mirror of reader 1's rule, but the comparison is strict.
                            // With equal timestamps, reader 2 keeps its own serial.
                            RPlaca.Serial = (_PRO_PlacaDTO.SensorL1PL2 && dataEventoUm > dataEventoDois) ? serialUm : serialDois;
                            break;
                        #endregion
                        #region Leitora 3
                        case "3":
                            numeroAlarmeTres += 1;
                            numeroProblemaLeitoraTres += 1;
                            if (numeroProblemaLeitoraTres == alarmeCriticoContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = "U132";
                                numeroAlarmeTres = 0;
                                numeroProblemaLeitoraTres = 0;
                            }
                            else if (numeroAlarmeTres == leitorTresContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = leitorTresContactID.Codigo;
                                bGeraRestaureTres = leitorTresContactID.AlarmeComRestaure;
                                numeroAlarmeTres = 0;
                            }
                            intrusaoTres = 0;
                            // Readers 3 and 4 are paired the same way under SensorL3PL4, and the
                            // serial of whichever reader fired most recently is chosen.
                            RPlaca.Serial = (_PRO_PlacaDTO.SensorL3PL4 && dataEventoTres < dataEventoQuatro) ? serialQuatro : serialTres;
                            break;
                        #endregion
                        #region Leitora 4
                        case "4":
                            numeroAlarmeQuatro += 1;
                            numeroProblemaLeitoraQuatro += 1;
                            if (numeroProblemaLeitoraQuatro == alarmeCriticoContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = "U132";
                                numeroAlarmeQuatro = 0;
                                numeroProblemaLeitoraQuatro = 0;
                            }
                            else if (numeroAlarmeQuatro == leitorQuatroContactID.QtdGerarEvento)
                            {
                                RPlaca.ContactID = leitorQuatroContactID.Codigo;
                                bGeraRestaureQuatro = leitorQuatroContactID.AlarmeComRestaure;
                                numeroAlarmeQuatro = 0;
                            }
                            intrusaoQuatro = 0;
                            RPlaca.Serial = (_PRO_PlacaDTO.SensorL3PL4 && dataEventoTres > dataEventoQuatro) ? serialTres : serialQuatro;
                            break;
                        #endregion
                        #region Default
                        // A reader value other than 1 to 4 clears the code and zeroes the serial.
                        // No counters change.
                        default:
                            RPlaca.ContactID = string.Empty;
                            RPlaca.Serial = "000000000000";
                            break;
                            #endregion
                    }
                }

                #endregion

                #region Pânico

                else if (RPlaca.CodigoEvento == 9)
                {
                    // Handles event code 9. The panic ContactID is set for every reader value,
                    // including unknown ones. Readers 1 to 4 also store the serial and time and
                    // clear all three counters, but the restore flag is left as it was.
                    RPlaca.ContactID = _PRO_PlacaDTO.ContactIDPanico;
                    switch (RPlaca.LeitoraAcionada)
                    {
                        case "1":
                            serialUm = RPlaca.Serial;
                            // The time comes from _negocios.DataHoraBanco(), not from the decoded
                            // DataHora. These stored times drive the reader-pairing comparisons in
                            // the code 19 branch.
                            dataEventoUm = _negocios.DataHoraBanco();
                            intrusaoUm = 0;
                            numeroAlarmeUm = 0;
                            numeroProblemaLeitoraUm = 0;
                            break;
                        case "2":
                            serialDois = RPlaca.Serial;
                            dataEventoDois = _negocios.DataHoraBanco();
                            intrusaoDois = 0;
                            numeroAlarmeDois = 0;
                            numeroProblemaLeitoraDois = 0;
                            break;
                        case "3":
                            serialTres = RPlaca.Serial;
                            dataEventoTres = _negocios.DataHoraBanco();
                            intrusaoTres = 0;
                            numeroAlarmeTres = 0;
                            numeroProblemaLeitoraTres = 0;
                            break;
                        case "4":
                            serialQuatro = RPlaca.Serial;
                            dataEventoQuatro = _negocios.DataHoraBanco();
                            intrusaoQuatro = 0;
                            numeroAlarmeQuatro = 0;
                            numeroProblemaLeitoraQuatro = 0;
                            break;
                    }
                }

                #endregion

                #region TInvasão

                else if (RPlaca.CodigoEvento == 15)
                {
                    // Handles event code 15. Each event stores the serial and time, counts one
                    // intrusion attempt and clears the problem counter, while the alarm counter is
                    // kept. The third attempt in a row on the same reader gets
                    // ContactIDTentativaInvasao and resets the count. A panic, normal or problem
                    // event on that reader in between resets the count to 0.
                    switch (RPlaca.LeitoraAcionada)
                    {
                        #region Leitora 1

                        case "1":
                            serialUm = RPlaca.Serial;
                            intrusaoUm += 1;
                            numeroProblemaLeitoraUm = 0;
                            dataEventoUm = _negocios.DataHoraBanco();
                            if (intrusaoUm >= 3)
                            {
                                RPlaca.ContactID = _PRO_PlacaDTO.ContactIDTentativaInvasao;
                                intrusaoUm = 0;
                            }
                            break;
                        #endregion
                        #region Leitora 2
                        case "2":
                            serialDois = RPlaca.Serial;
                            intrusaoDois += 1;
                            numeroProblemaLeitoraDois = 0;
                            dataEventoDois = _negocios.DataHoraBanco();
                            if (intrusaoDois >= 3)
                            {
                                RPlaca.ContactID = _PRO_PlacaDTO.ContactIDTentativaInvasao;
                                intrusaoDois = 0;
                            }
                            break;
                        #endregion
                        #region Leitora 3
                        case "3":
                            serialTres = RPlaca.Serial;
                            intrusaoTres += 1;
                            numeroProblemaLeitoraTres = 0;
                            dataEventoTres = _negocios.DataHoraBanco();
                            if (intrusaoTres >= 3)
                            {
                                RPlaca.ContactID = _PRO_PlacaDTO.ContactIDTentativaInvasao;
                                intrusaoTres = 0;
                            }
                            break;
                        #endregion
                        #region Leitora 4
                        case "4":
                            serialQuatro = RPlaca.Serial;
                            intrusaoQuatro += 1;
                            numeroProblemaLeitoraQuatro = 0;
                            dataEventoQuatro = _negocios.DataHoraBanco();
                            if (intrusaoQuatro >= 3)
                            {
                                RPlaca.ContactID = _PRO_PlacaDTO.ContactIDTentativaInvasao;
                                intrusaoQuatro = 0;
                            }
                            break;
                            #endregion
                    }
                }

                #endregion

                #region TAcessoNormal

                else
                {
                    // Every other event code counts as normal access. The serial and time are
                    // stored, all counters are cleared, and a pending restore code is emitted
                    // once.
                    switch (RPlaca.LeitoraAcionada)
                    {
                        #region Leitora 1

                        case "1":
                            serialUm = RPlaca.Serial;
                            // The restore code goes out only after an alarm with AlarmeComRestaure
                            // has fired on this reader. Clearing the flag a few lines below
                            // prevents it from repeating.
                            if (bGeraRestaureUm)
                                RPlaca.ContactID = leitorUmContactID.ContactIDRestaure;
                            dataEventoUm = _negocios.DataHoraBanco();
                            intrusaoUm = 0;
                            numeroAlarmeUm = 0;
                            numeroProblemaLeitoraUm = 0;
                            bGeraRestaureUm = false;
                            break;
                        #endregion
                        #region Leitora 2
                        case "2":
                            serialDois = RPlaca.Serial;
                            if (bGeraRestaureDois)
                                RPlaca.ContactID = leitorDoisContactID.ContactIDRestaure;
                            dataEventoDois = _negocios.DataHoraBanco();
                            intrusaoDois = 0;
                            numeroAlarmeDois = 0;
                            numeroProblemaLeitoraDois = 0;
                            bGeraRestaureDois = false;
                            break;
                        #endregion
                        #region Leitora 3
                        case "3":
                            serialTres = RPlaca.Serial;
                            if (bGeraRestaureTres)
                                RPlaca.ContactID = leitorTresContactID.ContactIDRestaure;
                            dataEventoTres = _negocios.DataHoraBanco();
                            intrusaoTres = 0;
                            numeroAlarmeTres = 0;
                            numeroProblemaLeitoraTres = 0;
                            bGeraRestaureTres = false;
                            break;
                        #endregion
                        #region Leitora 4
                        case "4":
                            serialQuatro = RPlaca.Serial;
                            if (bGeraRestaureQuatro)
                                RPlaca.ContactID = leitorQuatroContactID.ContactIDRestaure;
                            dataEventoQuatro = _negocios.DataHoraBanco();
                            intrusaoQuatro = 0;
                            numeroAlarmeQuatro = 0;
                            numeroProblemaLeitoraQuatro = 0;
                            bGeraRestaureQuatro = false;
                            break;
                        #endregion
                        #region Default
                        // An unknown reader on a normal event zeroes all four stored serials.
                        // Later problem events then report "000000000000" until that reader stores
                        // a serial again.
                        default:
                            serialUm = "000000000000";
                            serialDois = "000000000000";
                            serialTres = "000000000000";
                            serialQuatro = "000000000000";
                            break;
                            #endregion
                    }
                }
                #endregion

                // This check comes after all state updates, so counters advance even when the
                // record is discarded.
                if (!pGeraEvento)
                    RPlaca.ContactID = string.Empty;
                else
                {
                    // BSRetornoPlaca is added to through Invoke, so the addition runs on the
                    // form's UI thread and this method may be called from another thread. Invoke
                    // waits until the add finishes. If Invoke throws, the catch drops the event.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        BSRetornoPlaca.Add(RPlaca);
                    }));
                }

            }
            catch
            { }
        }

        /// <summary>
        /// Clears every reader check box first, then sends a read request for the newly selected
        /// route index. The reply is not handled in this method.
        /// </summary>
        private void prcbxRota_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                RotaCarregaAlteraEnderecos(string.Empty);
                Byte[] pBuffer = _controladora.LerHabilitacaoLeitoras(prcbxRota.SelectedIndex);
                EnviarPacoteDadosPlaca(pBuffer);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Packs the check boxes of every group into a 32-byte enable buffer and sends it for the
        /// selected route. "Sucesso" appears only when EnviarPacoteDadosPlaca returns true.
        /// </summary>
        private void prbtnSalvarRota_Click(object sender, EventArgs e)
        {
            try
            {
                // Each group writes into the byte at its Tag index, so Tags must fall in 0 to 31.
                // A larger Tag throws IndexOutOfRangeException and nothing is sent.
                Byte[] pBufferHabilitacao = new Byte[32];
                System.Text.StringBuilder pRotaStringBuilder = new System.Text.StringBuilder();
                List<GroupControl> pGroupList = new List<GroupControl>();
                foreach (XtraTabPage pPage in prxtcEnderecos.TabPages)
                {
                    foreach (Object pControle in pPage.Controls)
                    {
                        if (pControle is GroupControl)
                            pGroupList.Add((GroupControl)pControle);
                    }
                }

                // Sorting by Text fixes the group order. The running list built by
                // RetornarStringRota and the one read by RotaCarregaAlteraEnderecos both depend on
                // this order.
                pGroupList = pGroupList.OrderBy(o => o.Text).ToList();

                foreach (GroupControl pGroup in pGroupList)
                {
                    int pBaseHabilitacao = Convert.ToInt32(pGroup.Tag);
                    RetornarStringRota(pGroup.Controls, pBaseHabilitacao, ref pBufferHabilitacao, ref pRotaStringBuilder);
                }

                // If the route text is not an integer, FormatException is thrown here and the save
                // stops before anything is sent.
                int pCodigoRota = Convert.ToInt32(prcbxRota.Text.Trim());
                if (pBufferHabilitacao != null && pBufferHabilitacao.Length > 0)
                {
                    // The buffer is wrapped for the route's SelectedIndex, not for the number
                    // parsed from its text.
                    var pBufferTemp = new ControladoraLinear().EditarHabilitacaoLeitoras(prcbxRota.SelectedIndex, pBufferHabilitacao);
                    if (EnviarPacoteDadosPlaca(pBufferTemp))
                    {
                        MessageBox.Show(@"Sucesso");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets one bit per checked box in the group's byte and appends each box's state to the
        /// comma list. Boxes are taken in Text order.
        /// </summary>
        private void RetornarStringRota(Control.ControlCollection pCollection, int pBaseHabilitacao, ref Byte[] pBufferHabilitacao, ref System.Text.StringBuilder pRotaStringBuilder)
        {
            try
            {
                List<CheckEdit> pCheckList = new List<CheckEdit>();
                foreach (Object pControl in pCollection)
                {
                    if (pControl is CheckEdit)
                        pCheckList.Add((CheckEdit)pControl);
                }

                // The position i in this sorted order sets the bit number, so renaming a box can
                // move its bit.
                pCheckList = pCheckList.OrderBy(o => o.Text).ToList();
                int i = 0;
                foreach (CheckEdit pCheck in pCheckList)
                {
                    if (pCheck.Checked)
                        pBufferHabilitacao[pBaseHabilitacao] |= (Byte)(1 << i + Convert.ToInt32(pCheck.Tag));

                    // The text format of each entry comes from TransformaBooleanString. Every
                    // entry is followed by a comma, so splitting the result yields an empty last
                    // element.
                    pRotaStringBuilder.Append(pCheck.Checked.TransformaBooleanString());
                    pRotaStringBuilder.Append(",");
                    i++;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies a reply buffer to the check boxes. A group's byte sits at offset 5 plus its Tag,
        /// and each box is tested in the same Text order used when writing.
        /// </summary>
        private void RespostaHabilitacaoLeitorasRota(Byte[] pBuffer)
        {
            try
            {
                List<GroupControl> pGroupList = new List<GroupControl>();
                foreach (XtraTabPage pPage in prxtcEnderecos.TabPages)
                {
                    foreach (Object pControle in pPage.Controls)
                    {
                        if (pControle is GroupControl)
                            pGroupList.Add((GroupControl)pControle);
                    }
                }

                pGroupList = pGroupList.OrderBy(o => o.Text).ToList();

                foreach (GroupControl pGroup in pGroupList)
                {
                    int pBaseHabilitacao = Convert.ToInt32(pGroup.Tag);
                    try
                    {
                        List<CheckEdit> pCheckList = new List<CheckEdit>();
                        foreach (Object pControle in pGroup.Controls)
                        {
                            if (pControle is CheckEdit)
                                pCheckList.Add((CheckEdit)pControle);
                        }

                        pCheckList = pCheckList.OrderBy(o => o.Text).ToList();

                        // The enable bytes in the reply start at offset 5, which aligns with the
                        // group's Tag index used in the 32-byte write buffer.
                        Byte pBase = 5;
                        int i = 0;
                        foreach (CheckEdit pCheck in pCheckList)
                        {
                            int bWiegand = (1 << i);
                            int bSenha = (16 << i);
                            // A box with Tag 4 tests bit i+4 (16 << i), and any other Tag tests
                            // bit i. In the write path the Tag value is added instead, so the two
                            // paths agree only for Tags 0 and 4.
                            int pValorComparar = Convert.ToInt32(pCheck.Tag) == 4 ? bSenha : bWiegand;
                            // Example: for group Tag 2, byte 7 equal to 0x12, box i=1 with Tag 0
                            // tests 0x02 and is checked. Box i=0 with Tag 4 tests 0x10 and is also
                            // checked.
                            pCheck.Checked = ((pBuffer[pBase + Convert.ToInt32(pGroup.Tag)] & pValorComparar) > 0);
                            i++;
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
        /// Does the same as changing the route selection: clears the boxes, then re-requests the
        /// selected route's data.
        /// </summary>
        private void prbtnLerTodos_Click(object sender, EventArgs e)
        {
            try
            {
                RotaCarregaAlteraEnderecos(string.Empty);
                Byte[] pBuffer = _controladora.LerHabilitacaoLeitoras(prcbxRota.SelectedIndex);
                EnviarPacoteDadosPlaca(pBuffer);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks every box in every group on screen only. Nothing reaches the board until the
        /// route is saved.
        /// </summary>
        private void prbtnHabilitarTodos_Click(object sender, EventArgs e)
        {
            RotaCarregaAlteraEnderecos(string.Empty, true);
        }

        /// <summary>
        /// An empty route string with pHabilitaTodos at its default of false unchecks every box on
        /// screen.
        /// </summary>
        private void prbtnDesabilitarTodos_Click(object sender, EventArgs e)
        {
            RotaCarregaAlteraEnderecos(string.Empty);
        }

        /// <summary>
        /// The "C" mode copies the four default reader check boxes onto each group's boxes,
        /// matching them by label.
        /// </summary>
        private void prbtnCopiarPadrao_Click(object sender, EventArgs e)
        {
            try
            {
                RotaCarregaAlteraEnderecos("C", pLeitorUM: prckPadraoLeitora1.Checked, pLeitorDOIS: prckPadraoLeitora2.Checked, pLeitorTRES: prckPadraoLeitora3.Checked, pLeitorQUATRO: prckPadraoLeitora4.Checked);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Chooses one of three modes from pStringRota. A comma list sets boxes in order, "C"
        /// copies the four reader defaults, and an empty string sets every box to pHabilitaTodos.
        /// </summary>
        private void RotaCarregaAlteraEnderecos(string pStringRota, bool pHabilitaTodos = false,
            bool pLeitorUM = false, bool pLeitorDOIS = false, bool pLeitorTRES = false, bool pLeitorQUATRO = false)
        {
            List<String> pListaChecks = new List<string>();
            if (pStringRota != string.Empty && pStringRota != "C")
                pListaChecks = pStringRota.Split(',').ToList();

            List<GroupControl> pGroupList = new List<GroupControl>();
            foreach (XtraTabPage pPage in prxtcEnderecos.TabPages)
            {
                foreach (Object pControle in pPage.Controls)
                {
                    if (pControle is GroupControl)
                        pGroupList.Add((GroupControl)pControle);
                }
            }

            pGroupList = pGroupList.OrderBy(o => o.Text).ToList();

            // i runs across all groups, not per group. A comma list with fewer entries than the
            // total number of boxes throws ArgumentOutOfRangeException partway through.
            int i = 0;
            foreach (GroupControl pGroup in pGroupList)
            {
                List<CheckEdit> pCheckList = new List<CheckEdit>();
                foreach (Object pControle in pGroup.Controls)
                {
                    if (pControle is CheckEdit)
                        pCheckList.Add((CheckEdit)pControle);
                }

                pCheckList = pCheckList.OrderBy(o => o.Text).ToList();

                foreach (CheckEdit pCheck in pCheckList)
                {
                    if (pStringRota != string.Empty && pStringRota != "C")
                        pCheck.Checked = pListaChecks[i].ToString().TransformaBoolean();
                    else if (pStringRota == "C")
                    {
                        // Labels must match exactly, including the leading space, such as "
                        // Leitora 1". Any other label is unchecked.
                        switch (pCheck.Text)
                        {
                            case " Leitora 1":
                                pCheck.Checked = pLeitorUM;
                                break;
                            case " Leitora 2":
                                pCheck.Checked = pLeitorDOIS;
                                break;
                            case " Leitora 3":
                                pCheck.Checked = pLeitorTRES;
                                break;
                            case " Leitora 4":
                                pCheck.Checked = pLeitorQUATRO;
                                break;
                            default:
                                pCheck.Checked = false;
                                break;
                        }
                    }
                    else
                    {
                        pCheck.Checked = pHabilitaTodos;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Each change of shift code sends a read request for that shift index.
        /// </summary>
        private void pgcbxCodigoTurno_SelectedIndexChanged(object sender, EventArgs e)
        {
            LerTurnos();
        }

        /// <summary>
        /// Works in two ways: with no buffer it sends the read request for the selected shift, and
        /// with a buffer it shows the reply's shift data.
        /// </summary>
        private void LerTurnos(Byte[] pComando = null)
        {
            if (pComando == null)
            {
                try
                {
                    Byte[] pBuffer = _controladora.LerTurnos2(pgcbxCodigoTurno.SelectedIndex);
                    EnviarPacoteDadosPlaca(pBuffer);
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
                    // Bytes 4 to 19 form four shifts, each as start hour, start minute, end hour
                    // and end minute. Each value is shown as a two-digit decimal, so 7 becomes
                    // "07". The buffer needs at least 21 bytes.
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
                    // All eight boxes are cleared before byte 20 is applied, so bits set to 0
                    // leave their boxes unchecked.
                    ckTurnoEntradaUm.Checked = false;
                    ckTurnoSaidaUm.Checked = false;
                    ckTurnoEntradaDois.Checked = false;
                    ckTurnoSaidaDois.Checked = false;
                    ckTurnoEntradaTres.Checked = false;
                    ckTurnoSaidaTres.Checked = false;
                    ckTurnoEntradaQuatro.Checked = false;
                    ckTurnoSaidaQuatro.Checked = false;
                    // In byte 20, each shift has a pair of bits: the even bit is entrada and the
                    // odd bit is saída. For example, 0x05 checks entrada one and entrada two only.
                    if ((pComando[20] & 1) > 0) ckTurnoEntradaUm.Checked = true;
                    if ((pComando[20] & 2) > 0) ckTurnoSaidaUm.Checked = true;
                    if ((pComando[20] & 4) > 0) ckTurnoEntradaDois.Checked = true;
                    if ((pComando[20] & 8) > 0) ckTurnoSaidaDois.Checked = true;
                    if ((pComando[20] & 16) > 0) ckTurnoEntradaTres.Checked = true;
                    if ((pComando[20] & 32) > 0) ckTurnoSaidaTres.Checked = true;
                    if ((pComando[20] & 64) > 0) ckTurnoEntradaQuatro.Checked = true;
                    if ((pComando[20] & 128) > 0) ckTurnoSaidaQuatro.Checked = true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
