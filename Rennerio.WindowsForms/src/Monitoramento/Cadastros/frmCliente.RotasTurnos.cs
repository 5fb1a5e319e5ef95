/*
 * Saves a client's reader route and shift settings, sends them to the client's enabled boards, and
 * loads the client's holiday dates into the form. Saving a route walks every GroupControl on the
 * tabs of prxtcEnderecos in text order. RetornarStringRota turns each group's CheckEdits into bits
 * of a 32-byte buffer and into a comma-separated text. The text is stored through _negocios, and
 * the buffer goes to ControladoraLinear and then to frmProcessaEnvioDadosPlaca in mode "R". Shifts
 * follow the same path: stored as DateTime pairs, then packed into 16 bytes plus one flag byte and
 * sent in mode "T".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.View.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennerio.WindowsForms.V2.Componentes;
using System.Globalization;



namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCliente : Form, IClienteView
    {
        /// <summary>
        /// Handles the route save button. Both save handlers check the same "CLIENTES - PLACAS"
        /// permission first. When it is denied, the message is built from the Text of the sender
        /// cast to SimpleButton, so the handler relies on a SimpleButton raising it.
        /// </summary>
        private void prbtnSalvarRota_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("CLIENTES - PLACAS"))
            {
                try
                {
                    // Each group's Tag picks one byte of this buffer. Groups that share a Tag OR
                    // their bits into the same byte.
                    byte[] buffer = new byte[32];
                    StringBuilder rotaStringBuilder = new StringBuilder();
                    List<GroupControl> listGrupoControl = new List<GroupControl>();

                    // Only direct children of each tab page are collected. A GroupControl nested
                    // inside another container is not visited.
                    foreach (XtraTabPage xtraPage in prxtcEnderecos.TabPages)
                    foreach (object varControle in xtraPage.Controls)
                    {
                        if (varControle is GroupControl)
                            listGrupoControl.Add((GroupControl)varControle);
                    }

                    // The sort order fixes the order of the segments in the route text. The
                    // comparison is a string comparison, so "10" sorts before "2".
                    listGrupoControl =
                        listGrupoControl.OrderBy(o => o.Text)
                        .ToList();

                    foreach (GroupControl grupoControle in listGrupoControl)
                    {
                        // Convert.ToInt32 of a null Tag yields 0. A string Tag such as "3" is
                        // parsed.
                        int codigoHabilitacao = Convert.ToInt32(grupoControle.Tag);
                        // The buffer and the builder are passed by ref and filled in place. Groups
                        // are appended one after another.
                        RetornarStringRota(grupoControle.Controls, codigoHabilitacao, ref buffer, ref rotaStringBuilder);
                    }

                    // An empty or non-numeric route number throws here. The outer catch reports
                    // it, and nothing is saved or sent.
                    int numeroRota = Convert.ToInt32(prcbxRota.Text.Trim());

                    // An existing record for this client and route is reused, so any fields not
                    // set below keep their stored values. A missing record becomes a new DTO.
                    PRT_RotaUniversalDTO rotaFormaDeLeitura = _negocios.RetornarRotaUniversalClienteNumero(Cliente.Codigo, numeroRota);
                    if (rotaFormaDeLeitura == null) rotaFormaDeLeitura = new PRT_RotaUniversalDTO();

                    rotaFormaDeLeitura.CodigoCliente = Cliente.Codigo;
                    rotaFormaDeLeitura.NumeroRota = numeroRota;
                    rotaFormaDeLeitura.NomeRota = prtxtNomeRota.Text.Trim();
                    // The text holds one token per CheckEdit, each followed by a comma. For
                    // example, two groups with 3 and 2 boxes give five tokens and a trailing
                    // comma.
                    rotaFormaDeLeitura.Rota = rotaStringBuilder.ToString();

                    // The board is only updated, and success only shown, when the save reports
                    // true. A false result ends the handler silently.
                    if (_negocios.GravarRotaUniversal(rotaFormaDeLeitura))
                    {
                        if (buffer != null && buffer.Length > 0)
                        {
                            // The zero-based combo index is passed, not the typed route number.
                            // The payload is built from the bit buffer filled above.
                            byte[] bufferHabilitacao = new Rennerio.Framework.Linear.ControladoraLinear().EditarHabilitacaoLeitoras((prcbxRota.SelectedIndex), buffer);
                            var placasCliente = _negocios.RetonarPlacaHabilitadaPorCliente(this.Cliente.Codigo);
                            // The "R" dialog targets every board the client has enabled. Its
                            // result is not checked before the success message.
                            new frmProcessaEnvioDadosPlaca(true, false, "R", bufferHabilitacao, placasCliente, null, null).ShowDialog();
                        }

                        V2.Componentes.MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", Text, false, false, false);
                    }

                }
                catch (Exception erro)
                {
                    // Any failure in reading fields, saving or sending ends up here as a single
                    // error box.
                    V2.Componentes.MBoxUtil.Abrir("ERRO", erro.Message, Text, false, false, true);
                }
            }
            else V2.Componentes.MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)(sender)).Text, Text, false, false, false);
        }

        /// <summary>
        /// Fills one group's part of the route. A checkbox's bit is its position in text order plus
        /// its own Tag. For example, the third box (cont 2) with Tag 1 sets bit 3, which ORs 0x08
        /// into pBufferHabilitacao[pBaseHabilitacao]. Because the shift is cast to byte, position
        /// plus Tag must stay below 8 to land in that byte. Errors are shown here and not rethrown,
        /// so the caller goes on with whatever was appended.
        /// </summary>
        private void RetornarStringRota(Control.ControlCollection pCollection, int pBaseHabilitacao, ref byte[] pBufferHabilitacao, ref StringBuilder pRotaStringBuilder)
        {
            try
            {
                List<CheckEdit> listLeitoraControl = new List<CheckEdit>();
                foreach (object varControl in pCollection)
                    if (varControl is CheckEdit)
                        listLeitoraControl.Add((CheckEdit)varControl);

                // As with the groups, the text order fixes both the bit positions and the token
                // order.
                listLeitoraControl =
                    listLeitoraControl.OrderBy(o => o.Text)
                    .ToList();

                int cont = 0;
                foreach (CheckEdit varControlCheck in listLeitoraControl)
                {
                    // Bits are only ever set, never cleared. An unchecked box leaves its bit as
                    // the zero-filled buffer or an earlier group left it. A null Tag counts as
                    // offset 0.
                    if (varControlCheck.Checked) pBufferHabilitacao[pBaseHabilitacao] |= (byte)(1 << (cont + Convert.ToInt32(((CheckEdit)varControlCheck).Tag)));
                    // The token is appended for every box, checked or not, so the token count
                    // always matches the box count.
                    pRotaStringBuilder.Append(Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(((CheckEdit)varControlCheck).Checked));
                    pRotaStringBuilder.Append(",");
                    cont++;
                }

            }
            catch (Exception erro)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", erro.Message, Text, false, false, true);
            }

        }

        /// <summary>
        /// Stores the four shifts of the chosen shift number and then sends them to the client's
        /// boards. A new DTO is built each time, so no stored field survives unless it is set here.
        /// </summary>
        private void btnGravarTurno_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("CLIENTES - PLACAS"))
            {
                try
                {
                    int hora = 0;
                    int minuto = 0;

                    PRT_TurnoUniversalDTO turnoFormaDeLeitura = new PRT_TurnoUniversalDTO();
                    turnoFormaDeLeitura.CodigoCliente = Cliente.Codigo;
                    // A non-numeric shift number throws here. The outer catch reports it, and
                    // nothing is stored or sent.
                    turnoFormaDeLeitura.NumeroTurno = Convert.ToInt32(pgcbxCodigoTurno.Text);

                    // A blank field counts as 0, and a non-numeric one throws FormatException. An
                    // hour above 23 or a minute above 59 makes the DateTime constructor throw.
                    // Either way the outer catch stops the whole save.
                    hora = (txtT1HI.Text.Trim() != string.Empty ? int.Parse(txtT1HI.Text.Trim(), NumberStyles.Integer) : 0);
                    minuto = (txtT1MI.Text.Trim() != string.Empty ? int.Parse(txtT1MI.Text.Trim(), NumberStyles.Integer) : 0);
                    // Only the hour and minute carry meaning. The date is always today, and the
                    // loader below reads back only Hour and Minute.
                    turnoFormaDeLeitura.DataUmInicial = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hora, minuto, 0);

                    hora = (txtT1HF.Text.Trim() != string.Empty ? int.Parse(txtT1HF.Text.Trim(), NumberStyles.Integer) : 0);
                    minuto = (txtT1MF.Text.Trim() != string.Empty ? int.Parse(txtT1MF.Text.Trim(), NumberStyles.Integer) : 0);
                    turnoFormaDeLeitura.DataUmFinal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hora, minuto, 0);

                    // Entry and exit flags are stored per shift, next to that shift's start and
                    // end times.
                    turnoFormaDeLeitura.EntradaUm = ckTurnoEntradaUm.Checked;
                    turnoFormaDeLeitura.SaidaUm = ckTurnoSaidaUm.Checked;

                    hora = (txtT2HI.Text.Trim() != string.Empty ? int.Parse(txtT2HI.Text.Trim(), NumberStyles.Integer) : 0);
                    minuto = (txtT2MI.Text.Trim() != string.Empty ? int.Parse(txtT2MI.Text.Trim(), NumberStyles.Integer) : 0);
                    turnoFormaDeLeitura.DataDoisInicial = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hora, minuto, 0);
                    hora = (txtT2HF.Text.Trim() != string.Empty ? int.Parse(txtT2HF.Text.Trim(), NumberStyles.Integer) : 0);
                    minuto = (txtT2MF.Text.Trim() != string.Empty ? int.Parse(txtT2MF.Text.Trim(), NumberStyles.Integer) : 0);
                    turnoFormaDeLeitura.DataDoisFinal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hora, minuto, 0);

                    turnoFormaDeLeitura.EntradaDois = ckTurnoEntradaDois.Checked;
                    turnoFormaDeLeitura.SaidaDois = ckTurnoSaidaDois.Checked;

                    hora = (txtT3HI.Text.Trim() != string.Empty ? int.Parse(txtT3HI.Text.Trim(), NumberStyles.Integer) : 0);
                    minuto = (txtT3MI.Text.Trim() != string.Empty ? int.Parse(txtT3MI.Text.Trim(), NumberStyles.Integer) : 0);
                    turnoFormaDeLeitura.DataTresInicial = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hora, minuto, 0);
                    hora = (txtT3HF.Text.Trim() != string.Empty ? int.Parse(txtT3HF.Text.Trim(), NumberStyles.Integer) : 0);
                    minuto = (txtT3MF.Text.Trim() != string.Empty ? int.Parse(txtT3MF.Text.Trim(), NumberStyles.Integer) : 0);
                    turnoFormaDeLeitura.DataTresFinal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hora, minuto, 0);

                    turnoFormaDeLeitura.EntradaTres = ckTurnoEntradaTres.Checked;
                    turnoFormaDeLeitura.SaidaTres = ckTurnoSaidaTres.Checked;

                    hora = (txtT4HI.Text.Trim() != string.Empty ? int.Parse(txtT4HI.Text.Trim(), NumberStyles.Integer) : 0);
                    minuto = (txtT4MI.Text.Trim() != string.Empty ? int.Parse(txtT4MI.Text.Trim(), NumberStyles.Integer) : 0);
                    turnoFormaDeLeitura.DataQuatroInicial = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hora, minuto, 0);
                    hora = (txtT4HF.Text.Trim() != string.Empty ? int.Parse(txtT4HF.Text.Trim(), NumberStyles.Integer) : 0);
                    minuto = (txtT4MF.Text.Trim() != string.Empty ? int.Parse(txtT4MF.Text.Trim(), NumberStyles.Integer) : 0);
                    turnoFormaDeLeitura.DataQuatroFinal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hora, minuto, 0);

                    turnoFormaDeLeitura.EntradaQuatro = ckTurnoEntradaQuatro.Checked;
                    turnoFormaDeLeitura.SaidaQuatro = ckTurnoSaidaQuatro.Checked;

                    // A false result shows no message, but execution still falls through to the
                    // board send below.
                    if (_negocios.GravarTurnoUniversal(turnoFormaDeLeitura)) V2.Componentes.MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", Text, false, false, false);

                    //************ENVIANDO TURNOS PARA A PLACA*******************

                    try
                    {
                        
                        // Layout of the four shifts: for shift k (0 to 3), bytes 4k to 4k+3 hold
                        // start hour, start minute, end hour and end minute. PadLeft turns a blank
                        // field into "00", so blanks become 0 as above. Every field has already
                        // passed the DateTime range checks, so each value fits in a byte.
                        byte[] turno = new byte[16];
                        turno[0] = (byte)(int.Parse(txtT1HI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[1] = (byte)(int.Parse(txtT1MI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[2] = (byte)(int.Parse(txtT1HF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[3] = (byte)(int.Parse(txtT1MF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[4] = (byte)(int.Parse(txtT2HI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[5] = (byte)(int.Parse(txtT2MI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[6] = (byte)(int.Parse(txtT2HF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[7] = (byte)(int.Parse(txtT2MF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[8] = (byte)(int.Parse(txtT3HI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[9] = (byte)(int.Parse(txtT3MI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[10] = (byte)(int.Parse(txtT3HF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[11] = (byte)(int.Parse(txtT3MF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[12] = (byte)(int.Parse(txtT4HI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[13] = (byte)(int.Parse(txtT4MI.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[14] = (byte)(int.Parse(txtT4HF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));
                        turno[15] = (byte)(int.Parse(txtT4MF.Text.Trim().PadLeft(2, '0'), NumberStyles.Integer));

                        // Bit 2k holds the entry flag of shift k+1 and bit 2k+1 its exit flag. For
                        // example, entry on shift one plus exit on shift two gives 0b00001001,
                        // which is 9.
                        byte bitsTurno = 0;

                        if (ckTurnoEntradaUm.Checked) bitsTurno |= (byte)(1 << 0);
                        if (ckTurnoSaidaUm.Checked) bitsTurno |= (byte)(1 << 1);

                        if (ckTurnoEntradaDois.Checked) bitsTurno |= (byte)(1 << 2);
                        if (ckTurnoSaidaDois.Checked) bitsTurno |= (byte)(1 << 3);

                        if (ckTurnoEntradaTres.Checked) bitsTurno |= (byte)(1 << 4);
                        if (ckTurnoSaidaTres.Checked) bitsTurno |= (byte)(1 << 5);

                        if (ckTurnoEntradaQuatro.Checked) bitsTurno |= (byte)(1 << 6);
                        if (ckTurnoSaidaQuatro.Checked) bitsTurno |= (byte)(1 << 7);

                        // As with routes, the zero-based combo index is passed rather than the
                        // typed shift number.
                        byte[] bufferTurno = new Rennerio.Framework.Linear.ControladoraLinear().EditarTurnos2((pgcbxCodigoTurno.SelectedIndex), turno, bitsTurno);
                        var placasCliente = _negocios.RetonarPlacaHabilitadaPorCliente(this.Cliente.Codigo);
                        frmProcessaEnvioDadosPlaca processa = new frmProcessaEnvioDadosPlaca(true, false, "T", bufferTurno, placasCliente, null, null);

                        // Only an OK result from the "T" dialog shows the sent message. Any other
                        // result closes without feedback.
                        if (processa.ShowDialog().Equals(DialogResult.OK))
                            V2.Componentes.MBoxUtil.Abrir("SUCESSO", "ENVIADO COM SUCESSO.", Text, false, false, false);
                    }
                    catch (Exception erro)
                    {
                        // This inner catch keeps send errors apart from save errors. A failure
                        // here leaves the already stored shift in place.
                        V2.Componentes.MBoxUtil.Abrir("ERRO", erro.Message, Text, false, false, true);
                    }

                    //************ENVIANDO TURNOS PARA A PLACA*******************
                }
                catch (Exception erro)
                {
                    V2.Componentes.MBoxUtil.Abrir("ERRO", erro.Message, Text, false, false, true);
                }


            }
            else V2.Componentes.MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)(sender)).Text, Text, false, false, false);
        }

        /// <summary>
        /// Reloads the shift fields whenever another shift number is picked. An empty selection
        /// leaves the fields untouched.
        /// </summary>
        private void pgcbxCodigoTurno_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!pgcbxCodigoTurno.Text.Trim().Equals(string.Empty))
                {
                    // A non-numeric selection throws, and the catch below reports it, leaving the
                    // fields as they were.
                    PRT_TurnoUniversalDTO turnoFormaDeLeitura = _negocios.RetornarTurnoUniversalClienteNumero(Cliente.Codigo, Convert.ToInt32(pgcbxCodigoTurno.Text.Trim()));

                    // With no stored record, the fields show whatever a new DTO holds by default.
                    if (turnoFormaDeLeitura == null) turnoFormaDeLeitura = new PRT_TurnoUniversalDTO();

                    // The "00" format pads single digits, so 7 shows as "07". This matches the
                    // two-digit fields that the save handler reads back.
                    txtT1HI.Text = turnoFormaDeLeitura.DataUmInicial.Hour.ToString("00");
                    txtT1MI.Text = turnoFormaDeLeitura.DataUmInicial.Minute.ToString("00");
                    txtT1HF.Text = turnoFormaDeLeitura.DataUmFinal.Hour.ToString("00");
                    txtT1MF.Text = turnoFormaDeLeitura.DataUmFinal.Minute.ToString("00");
                    ckTurnoEntradaUm.Checked = turnoFormaDeLeitura.EntradaUm;
                    ckTurnoSaidaUm.Checked = turnoFormaDeLeitura.SaidaUm;

                    txtT2HI.Text = turnoFormaDeLeitura.DataDoisInicial.Hour.ToString("00");
                    txtT2MI.Text = turnoFormaDeLeitura.DataDoisInicial.Minute.ToString("00");
                    txtT2HF.Text = turnoFormaDeLeitura.DataDoisFinal.Hour.ToString("00");
                    txtT2MF.Text = turnoFormaDeLeitura.DataDoisFinal.Minute.ToString("00");
                    ckTurnoEntradaDois.Checked = turnoFormaDeLeitura.EntradaDois;
                    ckTurnoSaidaDois.Checked = turnoFormaDeLeitura.SaidaDois;

                    txtT3HI.Text = turnoFormaDeLeitura.DataTresInicial.Hour.ToString("00");
                    txtT3MI.Text = turnoFormaDeLeitura.DataTresInicial.Minute.ToString("00");
                    txtT3HF.Text = turnoFormaDeLeitura.DataTresFinal.Hour.ToString("00");
                    txtT3MF.Text = turnoFormaDeLeitura.DataTresFinal.Minute.ToString("00");
                    ckTurnoEntradaTres.Checked = turnoFormaDeLeitura.EntradaTres;
                    ckTurnoSaidaTres.Checked = turnoFormaDeLeitura.SaidaTres;

                    txtT4HI.Text = turnoFormaDeLeitura.DataQuatroInicial.Hour.ToString("00");
                    txtT4MI.Text = turnoFormaDeLeitura.DataQuatroInicial.Minute.ToString("00");
                    txtT4HF.Text = turnoFormaDeLeitura.DataQuatroFinal.Hour.ToString("00");
                    txtT4MF.Text = turnoFormaDeLeitura.DataQuatroFinal.Minute.ToString("00");
                    ckTurnoEntradaQuatro.Checked = turnoFormaDeLeitura.EntradaQuatro;
                    ckTurnoSaidaQuatro.Checked = turnoFormaDeLeitura.SaidaQuatro;
                }
            }
            catch (Exception erro)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", erro.Message, Text, false, false, true);
            }
        }

        /// <summary>
        /// Fills the day and month boxes of all 24 holiday slots from the client's stored holidays.
        /// Any stored year is not shown.
        /// </summary>
        private void CarregaFeriadosCadastradosParaCliente()
        {
            try
            {
                // A missing record is replaced by a new DTO, so the boxes still get filled from
                // its default dates.
                PRT_FeriadosUniversalDTO feriadosBD = _negocios.RetornarFeriadoUniversalCliente(Cliente.Codigo);

                if (feriadosBD == null) feriadosBD = new PRT_FeriadosUniversalDTO();

                // PadLeft gives two digits, so day 5 shows as "05" and December as "12".
                txtDataF1D.Text = feriadosBD.Data1.Day.ToString().PadLeft(2, '0');
                txtDataF1M.Text = feriadosBD.Data1.Month.ToString().PadLeft(2, '0');
                txtDataF2D.Text = feriadosBD.Data2.Day.ToString().PadLeft(2, '0');
                txtDataF2M.Text = feriadosBD.Data2.Month.ToString().PadLeft(2, '0');
                txtDataF3D.Text = feriadosBD.Data3.Day.ToString().PadLeft(2, '0');
                txtDataF3M.Text = feriadosBD.Data3.Month.ToString().PadLeft(2, '0');
                txtDataF4D.Text = feriadosBD.Data4.Day.ToString().PadLeft(2, '0');
                txtDataF4M.Text = feriadosBD.Data4.Month.ToString().PadLeft(2, '0');
                txtDataF5D.Text = feriadosBD.Data5.Day.ToString().PadLeft(2, '0');
                txtDataF5M.Text = feriadosBD.Data5.Month.ToString().PadLeft(2, '0');
                txtDataF6D.Text = feriadosBD.Data6.Day.ToString().PadLeft(2, '0');
                txtDataF6M.Text = feriadosBD.Data6.Month.ToString().PadLeft(2, '0');
                txtDataF7D.Text = feriadosBD.Data7.Day.ToString().PadLeft(2, '0');
                txtDataF7M.Text = feriadosBD.Data7.Month.ToString().PadLeft(2, '0');
                txtDataF8D.Text = feriadosBD.Data8.Day.ToString().PadLeft(2, '0');
                txtDataF8M.Text = feriadosBD.Data8.Month.ToString().PadLeft(2, '0');
                txtDataF9D.Text = feriadosBD.Data9.Day.ToString().PadLeft(2, '0');
                txtDataF9M.Text = feriadosBD.Data9.Month.ToString().PadLeft(2, '0');
                txtDataF10D.Text = feriadosBD.Data10.Day.ToString().PadLeft(2, '0');
                txtDataF10M.Text = feriadosBD.Data10.Month.ToString().PadLeft(2, '0');
                txtDataF11D.Text = feriadosBD.Data11.Day.ToString().PadLeft(2, '0');
                txtDataF11M.Text = feriadosBD.Data11.Month.ToString().PadLeft(2, '0');
                txtDataF12D.Text = feriadosBD.Data12.Day.ToString().PadLeft(2, '0');
                txtDataF12M.Text = feriadosBD.Data12.Month.ToString().PadLeft(2, '0');
                txtDataF13D.Text = feriadosBD.Data13.Day.ToString().PadLeft(2, '0');
                txtDataF13M.Text = feriadosBD.Data13.Month.ToString().PadLeft(2, '0');
                txtDataF14D.Text = feriadosBD.Data14.Day.ToString().PadLeft(2, '0');
                txtDataF14M.Text = feriadosBD.Data14.Month.ToString().PadLeft(2, '0');
                txtDataF15D.Text = feriadosBD.Data15.Day.ToString().PadLeft(2, '0');
                txtDataF15M.Text = feriadosBD.Data15.Month.ToString().PadLeft(2, '0');
                txtDataF16D.Text = feriadosBD.Data16.Day.ToString().PadLeft(2, '0');
                txtDataF16M.Text = feriadosBD.Data16.Month.ToString().PadLeft(2, '0');
                txtDataF17D.Text = feriadosBD.Data17.Day.ToString().PadLeft(2, '0');
                txtDataF17M.Text = feriadosBD.Data17.Month.ToString().PadLeft(2, '0');
                txtDataF18D.Text = feriadosBD.Data18.Day.ToString().PadLeft(2, '0');
                txtDataF18M.Text = feriadosBD.Data18.Month.ToString().PadLeft(2, '0');
                txtDataF19D.Text = feriadosBD.Data19.Day.ToString().PadLeft(2, '0');
                txtDataF19M.Text = feriadosBD.Data19.Month.ToString().PadLeft(2, '0');
                txtDataF20D.Text = feriadosBD.Data20.Day.ToString().PadLeft(2, '0');
                txtDataF20M.Text = feriadosBD.Data20.Month.ToString().PadLeft(2, '0');
                txtDataF21D.Text = feriadosBD.Data21.Day.ToString().PadLeft(2, '0');
                txtDataF21M.Text = feriadosBD.Data21.Month.ToString().PadLeft(2, '0');
                txtDataF22D.Text = feriadosBD.Data22.Day.ToString().PadLeft(2, '0');
                txtDataF22M.Text = feriadosBD.Data22.Month.ToString().PadLeft(2, '0');
                txtDataF23D.Text = feriadosBD.Data23.Day.ToString().PadLeft(2, '0');
                txtDataF23M.Text = feriadosBD.Data23.Month.ToString().PadLeft(2, '0');
                txtDataF24D.Text = feriadosBD.Data24.Day.ToString().PadLeft(2, '0');
                txtDataF24M.Text = feriadosBD.Data24.Month.ToString().PadLeft(2, '0');
            }
            catch (Exception erro)
            {
                // A failure is reported here. Slots filled before the failing line keep their new
                // values, and the later ones keep their old text.
                V2.Componentes.MBoxUtil.Abrir("ERRO", erro.Message, Text, false, false, true);
            }
        }
    }
}
