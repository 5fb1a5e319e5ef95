/*
 * Saves a client's list of 24 holiday dates and sends it to the boards enabled for that client,
 * and loads a numbered work schedule into per-weekday combo boxes. On save, the handler checks a
 * screen permission and reads 24 day/month text-box pairs. It stores them through _negocios as
 * dates in the current year, then packs the same pairs into a 48-byte buffer, passes it to
 * ControladoraLinear and hands the returned bytes, with the client's enabled boards, to a sending
 * dialog. On schedule selection, the number in pgcbxJornada selects the client's stored schedule,
 * or a new empty one, and each weekday value becomes the selected index of its combo box. Errors
 * on every path are reported through MBoxUtil.Abrir instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.Framework.Linear;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
	public partial class frmCliente : Form, IClienteView
	{
        /// <summary>
        /// Runs only when _negocios allows saving on the "CLIENTES - PLACAS" screen key. Otherwise
        /// the warning quotes the caption of sender, which is cast to SimpleButton, so this handler
        /// must stay wired to a SimpleButton or the else branch throws an InvalidCastException.
        /// </summary>
        private void btnGravarFeriados_Click(object sender, EventArgs e)
        {
            // The permission check sits outside both try blocks, so an exception thrown by
            // PermiteGravarTela itself is not caught here.
            if (_negocios.PermiteGravarTela("CLIENTES - PLACAS"))
            {
                // Outer try: a failure while reading the text boxes or saving ends the handler
                // here, before any packet is built or sent.
                try
                {
                    // When the client already has a stored record, that object is reused. Any of
                    // its properties not assigned below keep their stored values, and only
                    // CodigoCliente and Data1 to Data24 are overwritten.
                    PRT_FeriadosUniversalDTO f = _negocios.RetornarFeriadoUniversalCliente(Cliente.Codigo);
                    if (f == null)
                        f = new PRT_FeriadosUniversalDTO();

                    // The client code is set again even on a fetched record, so a newly created
                    // DTO is tied to the current client before saving.
                    f.CodigoCliente = Cliente.Codigo;

                    // Month and day are each parsed twice: once for the test and once for the
                    // value. Example: month text " 3" trims to "3", pads to "03" and gives 3; a
                    // blank box pads to "00", gives 0 and falls back to 1, so an empty pair is
                    // stored as 1 January. Non-numeric text throws a FormatException. A month
                    // above 12, or a day the month lacks (31 in April, or 29 February in a
                    // non-leap current year), makes the DateTime constructor throw. Either
                    // exception reaches the outer catch and nothing is saved.
                    f.Data1 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF1M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF1M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF1D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF1D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    // The remaining pairs follow the same pattern: text boxes txtDataF{n}M and
                    // txtDataF{n}D fill Data{n}, for n from 2 to 24. The year always comes from
                    // DateTime.Now, not from any field.
                    f.Data2 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF2M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF2M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF2D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF2D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data3 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF3M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF3M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF3D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF3D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data4 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF4M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF4M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF4D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF4D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data5 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF5M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF5M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF5D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF5D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data6 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF6M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF6M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF6D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF6D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data7 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF7M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF7M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF7D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF7D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data8 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF8M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF8M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF8D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF8D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data9 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF9M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF9M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF9D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF9D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data10 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF10M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF10M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF10D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF10D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data11 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF11M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF11M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF11D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF11D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data12 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF12M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF12M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF12D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF12D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data13 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF13M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF13M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF13D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF13D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data14 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF14M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF14M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF14D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF14D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data15 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF15M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF15M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF15D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF15D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data16 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF16M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF16M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF16D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF16D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data17 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF17M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF17M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF17D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF17D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data18 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF18M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF18M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF18D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF18D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data19 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF19M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF19M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF19D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF19D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data20 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF20M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF20M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF20D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF20D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data21 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF21M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF21M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF21D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF21D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data22 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF22M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF22M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF22D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF22D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    f.Data23 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF23M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF23M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF23D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF23D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);
                    // Last of the 24 assignments. A 25th date would need its own text boxes, its
                    // own DTO property and two more bytes in the buffer below.
                    f.Data24 = new DateTime(DateTime.Now.Year, Convert.ToInt32(this.txtDataF24M.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF24M.Text.Trim().PadLeft(2, '0')) : 1, Convert.ToInt32(this.txtDataF24D.Text.Trim().PadLeft(2, '0')) > 0 ? Convert.ToInt32(this.txtDataF24D.Text.Trim().PadLeft(2, '0')) : 1, 0, 0, 0);

                    // The record is saved before the send starts. The send has its own try block,
                    // so a failed send leaves the saved dates in place and this code does not undo
                    // them.
                    _negocios.GravarFeriadoUniversal(f);

                    // Inner try: errors while packing, converting or sending are reported
                    // separately, after the save has already succeeded.
                    try
                    {
                        #region MOSTRA TELA DE MENSAGEM DE ENVIANDO PARA PLACA

                        // Write cursor into buf2, advanced after every byte. The 24 pairs at two
                        // bytes each fill all 48 positions exactly, so one more write would throw
                        // an IndexOutOfRangeException.
                        byte pos_preenche_io = 0;
                        // The buffer size is fixed at 48 to match the 24 day/month pairs written
                        // below.
                        byte[] buf2 = new byte[48];
                        #region Preenchendo os dados do Buffer para enviar
                        // Each pair is written day first, then month, which is the reverse of the
                        // DateTime arguments above. These bytes are the raw parsed values without
                        // the fallback to 1, so a blank day is sent as 0 while the stored date
                        // uses 1. Example: day "25" and month "12" become bytes 25 then 12 at
                        // positions 0 and 1. NumberStyles.Integer accepts surrounding whitespace
                        // and a leading sign.
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF1D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D1
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF1M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M1
                        // Pair 2 takes positions 2 and 3. Pair n always occupies positions 2n-2
                        // (day) and 2n-1 (month), so the order of these lines defines the packet
                        // layout.
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF2D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D2
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF2M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M2
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF3D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D3
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF3M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M3
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF4D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D4
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF4M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M4
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF5D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D5
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF5M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M5
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF6D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D6
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF6M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M6
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF7D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D7
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF7M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M7
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF8D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D8
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF8M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M8
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF9D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D9
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF9M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M9
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF10D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D10
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF10M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M10
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF11D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D11
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF11M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M11
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF12D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D12
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF12M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M12
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF13D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D13
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF13M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M13
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF14D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D14
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF14M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M14
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF15D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D15
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF15M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M15
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF16D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D16
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF16M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M16
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF17D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D17
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF17M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M17
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF18D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D18
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF18M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M18
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF19D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D19
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF19M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M19
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF20D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D20
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF20M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M20
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF21D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D21
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF21M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M21
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF22D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D22
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF22M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M22
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF23D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D23
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF23M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M23
                        // The final pair takes positions 46 and 47, which leaves pos_preenche_io
                        // at 48, the buffer length.
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF24D.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//D24
                        buf2[pos_preenche_io++] = (byte)(int.Parse(this.txtDataF24M.Text.Trim().PadLeft(2, '0'), System.Globalization.NumberStyles.Integer));//M24
                        #endregion Fim do preenchimento do pacote
                        // The buffer is passed to EditarDatasFeriados, and the bytes it returns,
                        // not buf2 itself, are what the sending dialog receives.
                        byte[] results = new ControladoraLinear().EditarDatasFeriados(buf2);

                        // Only the boards returned as enabled for this client are given to the
                        // dialog as targets.
                        List<PRO_PlacaDTO> lp = _negocios.RetonarPlacaHabilitadaPorCliente(Cliente.Codigo);
                        // The dialog is created inside a using block, so it is disposed after it
                        // closes whatever the outcome. The constructor arguments are passed
                        // exactly as the dialog expects, including the two nulls.
                        using (frmProcessaEnvioDadosPlaca frm_env = new frmProcessaEnvioDadosPlaca(true, false, "F", results, lp, null, null))
                        {
                        // Success is reported only when the dialog returns OK. Any other result
                        // closes without a message, while the dates remain saved.
                        if (frm_env.ShowDialog().Equals(DialogResult.OK))
                            MBoxUtil.Abrir("SUCESSO", "ENVIADO COM SUCESSO.", this.Text, false, false, false);
                        }

                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Reports an exception from the send stage, whose message is shown after
                        // the save has already completed.
                        MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                    }

                }
                catch (Exception ex)
                {
                    // Reports an exception from parsing or saving. Because this path is reached
                    // before the buffer is built, nothing was sent to any board.
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
        }

        /// <summary>
        /// Copies the schedule whose number is selected in pgcbxJornada into the eight day combo
        /// boxes, so the user sees the stored values for that schedule.
        /// </summary>
        private void pgcbxJornada_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A blank selection is ignored, and the combo boxes keep whatever values they
                // showed before.
                if (pgcbxJornada.Text.Trim().Length > 0)
                {
                    // The selected text must be an integer. Otherwise Convert.ToInt32 throws, the
                    // catch below reports it and no box changes.
                    PRT_JornadaUniversalDTO fu = _negocios.RetornarJornadaUniversalClienteNumero(Cliente.Codigo, Convert.ToInt32(pgcbxJornada.Text.Trim()));
                    // The cast to object makes this a plain reference check, which bypasses any ==
                    // operator the DTO type might overload. When no schedule is stored for this
                    // number, a new DTO is used and its default values are displayed.
                    if ((object)fu == null)
                        fu = new PRT_JornadaUniversalDTO();

                    // Each stored value is used directly as a list position in its combo box, so
                    // the saved numbers and the order of the items must match. The boxes are set
                    // in the order shown here: if one assignment throws, the earlier boxes already
                    // hold the new values and the later ones keep their old values.
                    pgcboxSegunda.SelectedIndex = fu.Segunda;
                    pgcboxTerca.SelectedIndex = fu.Terca;
                    pgcboxQuarta.SelectedIndex = fu.Quarta;
                    pgcboxQuinta.SelectedIndex = fu.Quinta;
                    pgcboxSexta.SelectedIndex = fu.Sexta;
                    pgcboxSabado.SelectedIndex = fu.Sabado;
                    pgcboxDomingo.SelectedIndex = fu.Domingo;
                    // The holiday box is filled from the Feriados value the same way as the seven
                    // weekday boxes.
                    pgcboxFeriados.SelectedIndex = fu.Feriados;
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading the schedule or selecting an index is reported here,
                // and the form stays open with the boxes partly updated.
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }
    }
}
