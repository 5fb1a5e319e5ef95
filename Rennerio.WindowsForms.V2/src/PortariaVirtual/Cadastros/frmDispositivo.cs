/*
 * Edits the access devices of one unit, limited to the one device kind given at construction. The
 * Dispositivo property links the editors and the data: its setter shows a record, and its getter
 * writes the editors back into the held DTO and derives FacilityCode and FacilityCodeHex. Load
 * clears the editors and calls the business object, which is built with the form itself, to fetch
 * devices, people and routes. The list setters are where such lists enter the binding sources.
 * Save and delete go through that business object, each outcome is audited, and a 500 ms timer
 * copies USB reader results into Facility and Code.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Framework.Linear;
using Rennerio.Negocios;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Form for one unit's devices of a single kind, chosen by Tipo. The Dispositivo property joins
    /// the edit controls to the DTO, the grid lists the unit's devices of that kind, and a timer
    /// fills Facility/Code from the USB reader.
    /// </summary>
    public class frmDispositivo : AuditoriaForm, IDispositvoView
    {
        /// <summary>
        /// Only the three-argument constructor sets this. Load reads it to switch off save and
        /// delete, and the Dispositivo setter reads it so that loading a stored row does not turn
        /// delete back on.
        /// </summary>
        private bool Cancelado = false;
        public List<PRO_ModuloGuaritaDTO> _listaGuarita;
        /// <summary>
        /// This is the record being edited. The setter stores it, and the getter fills it in place.
        /// Because the getter never replaces it, fields that have no editor here, such as Codigo
        /// and CodigoVeiculo, keep the values of the loaded record. Codigo then decides insert
        /// versus update, the button caption, and whether the validity dates are overwritten.
        /// </summary>
        PRT_DispositivoDTO _dispositivo;
        /// <summary>
        /// Created in the constructor with this form as its argument. List loading, saving and
        /// deleting all go through this object.
        /// </summary>
        DispositivoNegocios _negocios;

        public List<PRO_ModuloGuaritaDTO> ListaGuarita
        {
            set { _listaGuarita = value; }
            get { return _listaGuarita; }
        }
        /// <summary>
        /// After a grid row is loaded, _dispositivo is that row's own list object, because GetRow
        /// returns it and the setter stores it unchanged. Each read of this property therefore also
        /// writes the current editor values into the item the grid shows.
        /// </summary>
        public PRT_DispositivoDTO Dispositivo
        {
            // Every read rebuilds the DTO from the current controls. Callers that read it several
            // times, such as the audit calls after saving, each see the form's state at that
            // moment.
            get
            {
                if (_dispositivo == null) _dispositivo = new PRT_DispositivoDTO();
                // These three values come from Unidade on every read, so a loaded record always
                // ends up tied to this form's unit.
                _dispositivo.CodigoCliente = Unidade.CodigoCliente;
                _dispositivo.NumeroApartamento = Unidade.NumeroApartamento;
                _dispositivo.CodigoUnidade = Unidade.IDUnidade;
                _dispositivo.Facility = txtFacility.Text;
                _dispositivo.Code = txtCode.Text;
                // Validity dates are set only for records not yet stored (Codigo <= 0), so an
                // update keeps the stored range.
                if (_dispositivo.Codigo <= 0)
                {
                    _dispositivo.DataValidadeInicial = Convert.ToDateTime("2020-01-01");
                    _dispositivo.DataValidadeFinal = Convert.ToDateTime("2060-01-01");
                }
                _dispositivo.Observacao = txtObservacao.Text;
                // Only the first letter of the brand is stored. The setter below maps it back
                // ("L", "C", "A", "O"). The combo cannot be typed into and starts at "LINEAR", so
                // its text is not expected to be empty; empty text would make Substring throw.
                _dispositivo.Marca = cbxMarca.Text.Substring(0, 1);

                // EditValue holds the selected route's Codigo, because the lookup's ValueMember is
                // Codigo. With no selection the value is 0, and NumeroRota below is not touched.
                _dispositivo.CodigoRota = luRota.EditValue != null ? (int)luRota.EditValue : 0;
                // NumeroRota comes from the selected lookup row, so it is read only when a route
                // value is set.
                if (_dispositivo.CodigoRota > 0) _dispositivo.NumeroRota = ((PRO_RotaUniversalDTO)luRota.GetSelectedDataRow()).NumeroRota;

                // Set to PESSOA on every read, whether or not a person is selected. With no
                // selection CodigoPessoa becomes 0.
                _dispositivo.TipoResponsavel = "PESSOA";
                _dispositivo.CodigoPessoa = luResponsavel.EditValue != null ? (int)luResponsavel.EditValue : 0;
                // This is the lookup's display text, which comes from the person's Nome (the
                // DisplayMember), not from CodigoPessoa.
                _dispositivo.Responsavel = luResponsavel.Text;

                // The Tipo keys map to the stored Tipo strings. These strings must match the
                // filters in ListaDispositivo, or saved devices will not show in the grid. An
                // unknown key leaves Tipo and both codes as they were.
                switch (Tipo)
                {
                    case "TAG-125":
                        _dispositivo.Tipo = "CARTÃO (TAG)";
                        if (_dispositivo.Facility != null && _dispositivo.Facility.Length > 0)
                        {
                            // Decimal form: facility is padded to 3 digits and code to 5, then the
                            // whole is padded to 12. For facility "12" and code "345" this gives
                            // "012" + "00345", so "000001200345".
                            _dispositivo.FacilityCode = (_dispositivo.Facility.PadLeft(3, '0') + _dispositivo.Code.PadLeft(5, '0')).PadLeft(12, '0');
                            // Hex form keeps only the first two hex digits of the facility, so a
                            // facility above 255 is cut rather than widened. For facility 12 this
                            // gives "C", padded to "0C". ulong.Parse throws on non-digit text, and
                            // that exception leaves the getter.
                            var facilityHex = ulong.Parse(_dispositivo.Facility).ToString("X").PadLeft(2, '0').Substring(0, 2);
                            // The code is shown as at least 4 hex digits and cut to its first 4,
                            // so codes above 65535 lose their low digits. For code 345 this gives
                            // "159", padded to "0159", and the result is "0000000C0159".
                            var codeHex = ulong.Parse(_dispositivo.Code).ToString("X").PadLeft(4, '0').Substring(0, 4);
                            _dispositivo.FacilityCodeHex = (facilityHex + codeHex).PadLeft(12, '0');
                        }
                        else
                        {
                            // With no facility, both forms are just the code padded to 12
                            // characters. Code "345" gives "000000000345" in both fields, and the
                            // code is not converted to hex here.
                            _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');
                            _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                        }
                        break;
                    case "TAG-MIFIRE":
                        _dispositivo.Tipo = "CARTÃO (MIFARE)";
                        // For these kinds both fields hold the same left-padded text, for example
                        // "7788" becomes "000000007788". PadLeft leaves a Code of 12 or more
                        // characters unchanged, so no length limit is enforced here.
                        _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');
                        _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                        break;
                    case "TAG-VEICULAR":
                        _dispositivo.Tipo = "CARTÃO (VEICULAR)";
                        _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');
                        _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                        break;
                    case "SENHA":
                        _dispositivo.Tipo = "SENHA";
                        _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');
                        _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                        break;
                    case "CONTROLE-REMOTO":
                        _dispositivo.Tipo = "CONTROLE REMOTO";
                        _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');
                        _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                        break;
                    default:
                        break;
                }
                // The flags are copied straight from the check boxes. The receiver flags below are
                // false whenever the gatehouse option was switched off, because its handler
                // unchecks them.
                _dispositivo.Panico = ckPanico.Checked;
                _dispositivo.Bloqueado = ckBloqueado.Checked;
                _dispositivo.Favorito = ckFavorito.Checked;

                _dispositivo.UtilizaModuloGuarita = ckUtilizaModuloGuarita.Checked;
                _dispositivo.LeitorGuarita1 = ckReceptor1.Checked;
                _dispositivo.LeitorGuarita2 = ckReceptor2.Checked;
                _dispositivo.LeitorGuarita3 = ckReceptor3.Checked;
                _dispositivo.LeitorGuarita4 = ckReceptor4.Checked;
                _dispositivo.LeitorGuarita5 = ckReceptor5.Checked;
                _dispositivo.LeitorGuarita6 = ckReceptor6.Checked;
                _dispositivo.LeitorGuarita7 = ckReceptor7.Checked;
                _dispositivo.LeitorGuarita8 = ckReceptor8.Checked;
                return _dispositivo;
            }
            set
            {
                // A null value also clears the stored DTO, so the next getter read creates a fresh
                // one with Codigo 0 and the next save inserts a new record.
                _dispositivo = value;
                if (value == null) value = new PRT_DispositivoDTO();
                txtFacility.Text = value.Facility;
                txtCode.Text = value.Code;
                txtObservacao.Text = value.Observacao;
                // Clearing first stops the previous record's route from staying selected when the
                // new record has no route (CodigoRota 0).
                luRota.EditValue = null;
                if (value.CodigoRota > 0) luRota.EditValue = value.CodigoRota;
                // Same reset for the person, so a record without CodigoPessoa shows the lookup's
                // empty prompt.
                luResponsavel.EditValue = null;
                if (value.CodigoPessoa > 0) luResponsavel.EditValue = value.CodigoPessoa;
                // A device linked only to a vehicle has no person to show in this lookup.
                else if (value.CodigoVeiculo > 0) luResponsavel.EditValue = null;
                switch (value.Marca)
                {
                    case "L":
                        cbxMarca.Text = "LINEAR";
                        break;
                    case "C":
                        cbxMarca.Text = "CONTROL ID";
                        break;
                    case "A":
                        cbxMarca.Text = "ACURA";
                        break;
                    case "O":
                        cbxMarca.Text = "OUTROS";
                        break;
                    // An unknown or empty brand letter is shown as LINEAR.
                    default:
                        cbxMarca.Text = "LINEAR";
                        break;
                }
                ckBloqueado.Checked = value.Bloqueado;
                ckPanico.Checked = value.Panico;
                ckFavorito.Checked = value.Favorito;

                // When the value changes, this assignment raises
                // ckUtilizaModuloGuarita_CheckedChanged, which enables or disables the receiver
                // boxes. The receivers are then set directly from the DTO in the lines that
                // follow.
                ckUtilizaModuloGuarita.Checked = value.UtilizaModuloGuarita;
                ckReceptor1.Checked = value.LeitorGuarita1;
                ckReceptor2.Checked = value.LeitorGuarita2;
                ckReceptor3.Checked = value.LeitorGuarita3;
                ckReceptor4.Checked = value.LeitorGuarita4;
                ckReceptor5.Checked = value.LeitorGuarita5;
                ckReceptor6.Checked = value.LeitorGuarita6;
                ckReceptor7.Checked = value.LeitorGuarita7;
                ckReceptor8.Checked = value.LeitorGuarita8;

                // A stored record (Codigo > 0) turns the button into an update and enables delete.
                // A new one cannot be deleted.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }
        /// <summary>
        /// Clear drops the previous rows. For a known Tipo a filtered copy is bound, so the grid
        /// holds only devices whose stored Tipo text matches. An unknown Tipo binds the whole list
        /// unfiltered. A null list throws from ToList for the known kinds.
        /// </summary>
        public List<PRT_DispositivoDTO> ListaDispositivo
        {
            set
            {
                BSDispositivoDTO.Clear();
                switch (Tipo)
                {
                    case "TAG-125":
                        BSDispositivoDTO.DataSource = value.ToList().Where(w => w.Tipo == "CARTÃO (TAG)").ToList();
                        break;
                    case "TAG-MIFIRE":
                        BSDispositivoDTO.DataSource = value.ToList().Where(w => w.Tipo == "CARTÃO (MIFARE)").ToList();
                        break;
                    case "TAG-VEICULAR":
                        BSDispositivoDTO.DataSource = value.ToList().Where(w => w.Tipo == "CARTÃO (VEICULAR)").ToList();
                        break;
                    case "SENHA":
                        BSDispositivoDTO.DataSource = value.ToList().Where(w => w.Tipo == "SENHA").ToList();
                        break;
                    case "CONTROLE-REMOTO":
                        BSDispositivoDTO.DataSource = value.ToList().Where(w => w.Tipo == "CONTROLE REMOTO").ToList();
                        break;
                    default:
                        BSDispositivoDTO.DataSource = value;
                        break;
                }
                // Column widths are fitted to the new rows. ColumnAutoWidth is off, so the widths
                // do not stretch with the grid.
                gvDispositivo.BestFitColumns();
            }
        }
        /// <summary>
        /// The person lookup uses this binding source as its data source, so this list supplies the
        /// choices for Responsável.
        /// </summary>
        public List<PRT_PessoaDTO> ListaPessoas
        {
            set
            {
                BSPessoaDTO.Clear();
                BSPessoaDTO.DataSource = value;
            }
        }
        /// <summary>
        /// Feeds the route lookup. The getter reads NumeroRota from the selected row of this list.
        /// </summary>
        public List<PRO_RotaUniversalDTO> ListaRotas
        {
            set
            {
                BSRotaUniversalDTO.Clear();
                BSRotaUniversalDTO.DataSource = value;
            }
        }
        public PRT_ApartamentoDTO Unidade { get; set; }
        /// <summary>
        /// Set once in the constructor. It selects the grid filter, the stored Tipo text, the way
        /// the codes are built, and whether Facility can be edited.
        /// </summary>
        public string Tipo { get; set; }
        public List<PRT_VeiculoDTO> ListaVeiculos { get; set; }

        /// <summary>
        /// pUnidade must not be null, because the title and every Dispositivo read use it. Facility
        /// is editable only for TAG-125, the only kind whose codes use it.
        /// </summary>
        public frmDispositivo(PRT_ApartamentoDTO pUnidade, string pTipo)
        {
            // Must run first, because the following lines use controls and the form title that it
            // creates.
            InitializeComponent();
            _negocios = new DispositivoNegocios(this);
            Unidade = pUnidade;
            Tipo = pTipo;
            // The title joins the kind and the apartment number. For kind TAG-125 and apartment
            // 101 it reads "TAG-125 - UNIDADE: 101".
            this.Text = $@"{pTipo} - UNIDADE: {pUnidade.NumeroApartamento}";
            txtFacility.Enabled = Tipo == "TAG-125";
        }
        /// <summary>
        /// When pCancelado is set, the form opens with save and delete turned off (see Load).
        /// </summary>
        public frmDispositivo(PRT_ApartamentoDTO pUnidade, string pTipo, bool pCancelado) : this(pUnidade, pTipo)
        {
            // The chained constructor has finished by this point, and Load runs later, so the flag
            // is already set when the buttons are configured.
            Cancelado = pCancelado;
        }
        private void frmDispositivo_Load(object sender, EventArgs e)
        {
            // Clears the editors and starts a new record before the lists are loaded.
            Dispositivo = null;
            // These three calls fetch devices, people and routes for the unit and client. They run
            // after the reset, so the lookups get their lists while no value is selected.
            _negocios.RetornaListaDispositivosPorClienteUnidade();
            _negocios.RetornaListaPessoaPorClienteUnidade();
            _negocios.RetornaListaRotasporCliente();

            // Polling starts only once the form is loading, and FormClosing stops it.
            tmrLeitor.Start();
            // This comes after the reset above, because setting Dispositivo turns delete back on
            // for stored records.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        /// <summary>
        /// Saves or updates according to the current Codigo, then writes a success or error audit
        /// entry based on the result. The editors are not reset after saving.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only code is refused before the business layer is called.
            if (txtCode.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Preencha o code.", "Atenção");
                txtCode.Focus();
            }
            else
            {
                if (_negocios.SalvaOuAtualizarDispositivo())
                {
                    // Each use of Dispositivo here rebuilds the DTO from the editors, so the audit
                    // records the form's state at that moment, including any Codigo set on the
                    // held DTO.
                    salvarAuditoriaSalvar(Dispositivo, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Dispositivo, Dispositivo.CodigoCliente, Unidade), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(Dispositivo, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Dispositivo, Dispositivo.CodigoCliente, Unidade), true);
                }
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Dispositivo = null;
        }

        /// <summary>
        /// Does no check of its own. The button is enabled only when a stored record is loaded and
        /// the form was not opened in cancelled mode.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirDispositivo())
            {
                excluirAuditoriaErroSucesso(Dispositivo, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Dispositivo, Dispositivo.CodigoCliente, Unidade), true);
            }
            else
            {
                excluirAuditoriaErroFalha(Dispositivo, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Dispositivo, Dispositivo.CodigoCliente, Unidade), true);
            }
        }

        private void gvDispositivo_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto filter row, and are
                // skipped. Only a left double click loads the row into the editors.
                if (e.RowHandle >= 0)
                {
                    // The row object comes straight from the bound list, and assigning it makes it
                    // the held _dispositivo.
                    var linha = (PRT_DispositivoDTO)gvDispositivo.GetRow(e.RowHandle);
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Dispositivo = linha;
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged with a screen description built from the current editors
                // by reading Dispositivo.
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Dispositivo, Dispositivo.CodigoCliente, Unidade), ex, true);
            }
        }
        private void gvDispositivo_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // RowStyle runs for every row as it is drawn. GetRow gives null for handles that
                // are not data rows, which is why the null check follows.
                var linha = (PRT_DispositivoDTO)gvDispositivo.GetRow(e.RowHandle);
                // Devices with no owner person are highlighted in orange.
                if (linha != null && linha.CodigoPessoa <= 0)
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Dispositivo, Dispositivo.CodigoCliente, Unidade), ex, true);
            }
        }
        private void frmDispositivo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped on close so no further reader polls run against a closing form.
            tmrLeitor.Enabled = false;
            tmrLeitor.Stop();
        }
        /// <summary>
        /// Polls the USB reader every 500 ms. Any reader or parse error is swallowed so that one
        /// failed read does not stop polling.
        /// </summary>
        private void tmrLeitor_Tick(object sender, EventArgs e)
        {
            try
            {
                // A Windows Forms timer tick runs on the UI thread. The device number passed here
                // is kept as written.
                SAcionador acionador = LeitoraUSB.LerAcionador(0);
                // A serial of 0 means nothing was read, and the fields are left as they are.
                if (acionador.Serial7d > 0)
                    Invoke(new MethodInvoker(() =>
                    {
                        // Both fields are cleared first so that a reading of another type does not
                        // leave a stale facility behind.
                        txtFacility.Text = "";
                        txtCode.Text = "";
                        // If the reading has any other Tipo value, both fields are left empty
                        // after the clearing above.
                        if (acionador.Tipo == (int)SAcionador.TipoLeitura.Mohler)
                        {
                            // For type 3, the serial is written as 7 hex digits. The first 3
                            // digits become the facility in decimal and the last 4 become the
                            // code. For serial 0x00C0159, "00C" gives "012" and "0159" gives
                            // "00345", which match the TAG-125 fields.
                            txtFacility.Text = Int32.Parse(acionador.Serial7d.ToString("X7").Substring(acionador.Serial7d.ToString("X7").Length - 7, 3), System.Globalization.NumberStyles.HexNumber).ToString("000");
                            txtCode.Text = Int32.Parse(acionador.Serial7d.ToString("X7").Substring(acionador.Serial7d.ToString("X7").Length - 4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000");
                        }
                        else if (acionador.Tipo == (int)SAcionador.TipoLeitura.ControlID)
                        {
                            // For type 1, the code is the serial itself in 7-digit hex, with no
                            // facility.
                            txtCode.Text = acionador.Serial7d.ToString("X7");
                        }
                    }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Receivers can be picked only while the gatehouse option is on. Turning it off also
        /// unchecks them, so hidden receivers are never saved as active.
        /// </summary>
        private void ckUtilizaModuloGuarita_CheckedChanged(object sender, EventArgs e)
        {
            // This runs both when the user clicks the box and when the Dispositivo setter changes
            // it.
            ckReceptor1.Enabled = ckUtilizaModuloGuarita.Checked;
            ckReceptor2.Enabled = ckUtilizaModuloGuarita.Checked;
            ckReceptor3.Enabled = ckUtilizaModuloGuarita.Checked;
            ckReceptor4.Enabled = ckUtilizaModuloGuarita.Checked;
            ckReceptor5.Enabled = ckUtilizaModuloGuarita.Checked;
            ckReceptor6.Enabled = ckUtilizaModuloGuarita.Checked;
            ckReceptor7.Enabled = ckUtilizaModuloGuarita.Checked;
            ckReceptor8.Enabled = ckUtilizaModuloGuarita.Checked;
            if (!ckUtilizaModuloGuarita.Checked)
            {
                ckReceptor1.Checked = ckUtilizaModuloGuarita.Checked;
                ckReceptor2.Checked = ckUtilizaModuloGuarita.Checked;
                ckReceptor3.Checked = ckUtilizaModuloGuarita.Checked;
                ckReceptor4.Checked = ckUtilizaModuloGuarita.Checked;
                ckReceptor5.Checked = ckUtilizaModuloGuarita.Checked;
                ckReceptor6.Checked = ckUtilizaModuloGuarita.Checked;
                ckReceptor7.Checked = ckUtilizaModuloGuarita.Checked;
                ckReceptor8.Checked = ckUtilizaModuloGuarita.Checked;
            }
        }

        /// <summary>
        /// This handler is attached to the route binding source's CurrentChanged event and has no
        /// body. The route reaches the DTO only when Dispositivo is read.
        /// </summary>
        private void BSRotaUniversalDTO_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is attached to the panic box and has no body. The panic flag is read only
        /// in the Dispositivo getter.
        /// </summary>
        private void ckPanico_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the timer and the three binding sources, which are created with this container, so
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container releases the timer and the binding sources. The base class
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column table. The editor panel spans the first three columns and the grid
        /// fills the fourth across both rows, with the buttons in the fixed 40-pixel bottom row.
        /// The code relies on several settings made here: the brand combo cannot be typed into and
        /// starts at LINEAR, the receiver boxes start disabled, the lookups have their value and
        /// display members, the grid is read-only with an auto filter row, and the timer interval
        /// is 500 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDispositivo));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckFavorito = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.ckReceptor8 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor4 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor7 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor6 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor5 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaModuloGuarita = new DevExpress.XtraEditors.CheckEdit();
            this.txtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ckBloqueado = new DevExpress.XtraEditors.CheckEdit();
            this.cbxMarca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckPanico = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.luResponsavel = new DevExpress.XtraEditors.LookUpEdit();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtFacility = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.luRota = new DevExpress.XtraEditors.LookUpEdit();
            this.BSRotaUniversalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gcDispositivo = new DevExpress.XtraGrid.GridControl();
            this.BSDispositivoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDispositivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacility = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacilityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacilityCodeHex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoResidente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociadoBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaModuloGuarita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmrLeitor = new System.Windows.Forms.Timer(this.components);
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaModuloGuarita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacility.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivo)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcDispositivo, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(652, 351);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(219, 316);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(102, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(111, 316);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(102, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 316);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(102, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckFavorito);
            this.pnlPrincipal.Controls.Add(this.labelControl6);
            this.pnlPrincipal.Controls.Add(this.groupControl4);
            this.pnlPrincipal.Controls.Add(this.txtObservacao);
            this.pnlPrincipal.Controls.Add(this.labelControl5);
            this.pnlPrincipal.Controls.Add(this.ckBloqueado);
            this.pnlPrincipal.Controls.Add(this.cbxMarca);
            this.pnlPrincipal.Controls.Add(this.ckPanico);
            this.pnlPrincipal.Controls.Add(this.labelControl3);
            this.pnlPrincipal.Controls.Add(this.luResponsavel);
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.txtCode);
            this.pnlPrincipal.Controls.Add(this.txtFacility);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.luRota);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(318, 305);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckFavorito
            // 
            this.ckFavorito.Location = new System.Drawing.Point(157, 142);
            this.ckFavorito.Name = "ckFavorito";
            this.ckFavorito.Properties.Caption = "Favorito";
            this.ckFavorito.Size = new System.Drawing.Size(75, 20);
            this.ckFavorito.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 104);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(23, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Rota";
            // 
            // groupControl4
            // 
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.ckReceptor8);
            this.groupControl4.Controls.Add(this.ckReceptor4);
            this.groupControl4.Controls.Add(this.ckReceptor7);
            this.groupControl4.Controls.Add(this.ckReceptor3);
            this.groupControl4.Controls.Add(this.ckReceptor6);
            this.groupControl4.Controls.Add(this.ckReceptor2);
            this.groupControl4.Controls.Add(this.ckReceptor5);
            this.groupControl4.Controls.Add(this.ckReceptor1);
            this.groupControl4.Controls.Add(this.ckUtilizaModuloGuarita);
            this.groupControl4.Location = new System.Drawing.Point(9, 194);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(304, 104);
            this.groupControl4.TabIndex = 15;
            // 
            // ckReceptor8
            // 
            this.ckReceptor8.Enabled = false;
            this.ckReceptor8.Location = new System.Drawing.Point(98, 77);
            this.ckReceptor8.Name = "ckReceptor8";
            this.ckReceptor8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor8.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor8.Properties.Caption = "Receptor 8";
            this.ckReceptor8.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor8.TabIndex = 8;
            // 
            // ckReceptor4
            // 
            this.ckReceptor4.Enabled = false;
            this.ckReceptor4.Location = new System.Drawing.Point(7, 51);
            this.ckReceptor4.Name = "ckReceptor4";
            this.ckReceptor4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor4.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor4.Properties.Caption = "Receptor 4";
            this.ckReceptor4.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor4.TabIndex = 4;
            // 
            // ckReceptor7
            // 
            this.ckReceptor7.Enabled = false;
            this.ckReceptor7.Location = new System.Drawing.Point(7, 77);
            this.ckReceptor7.Name = "ckReceptor7";
            this.ckReceptor7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor7.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor7.Properties.Caption = "Receptor 7";
            this.ckReceptor7.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor7.TabIndex = 7;
            // 
            // ckReceptor3
            // 
            this.ckReceptor3.Enabled = false;
            this.ckReceptor3.Location = new System.Drawing.Point(189, 25);
            this.ckReceptor3.Name = "ckReceptor3";
            this.ckReceptor3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor3.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor3.Properties.Caption = "Receptor 3";
            this.ckReceptor3.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor3.TabIndex = 3;
            // 
            // ckReceptor6
            // 
            this.ckReceptor6.Enabled = false;
            this.ckReceptor6.Location = new System.Drawing.Point(189, 51);
            this.ckReceptor6.Name = "ckReceptor6";
            this.ckReceptor6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor6.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor6.Properties.Caption = "Receptor 6";
            this.ckReceptor6.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor6.TabIndex = 6;
            // 
            // ckReceptor2
            // 
            this.ckReceptor2.Enabled = false;
            this.ckReceptor2.Location = new System.Drawing.Point(98, 25);
            this.ckReceptor2.Name = "ckReceptor2";
            this.ckReceptor2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor2.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor2.Properties.Caption = "Receptor 2";
            this.ckReceptor2.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor2.TabIndex = 2;
            // 
            // ckReceptor5
            // 
            this.ckReceptor5.Enabled = false;
            this.ckReceptor5.Location = new System.Drawing.Point(98, 51);
            this.ckReceptor5.Name = "ckReceptor5";
            this.ckReceptor5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor5.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor5.Properties.Caption = "Receptor 5";
            this.ckReceptor5.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor5.TabIndex = 5;
            // 
            // ckReceptor1
            // 
            this.ckReceptor1.Enabled = false;
            this.ckReceptor1.Location = new System.Drawing.Point(7, 25);
            this.ckReceptor1.Name = "ckReceptor1";
            this.ckReceptor1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor1.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor1.Properties.Caption = "Receptor 1";
            this.ckReceptor1.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor1.TabIndex = 1;
            // 
            // ckUtilizaModuloGuarita
            // 
            this.ckUtilizaModuloGuarita.Location = new System.Drawing.Point(5, 0);
            this.ckUtilizaModuloGuarita.Name = "ckUtilizaModuloGuarita";
            this.ckUtilizaModuloGuarita.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckUtilizaModuloGuarita.Properties.Appearance.Options.UseFont = true;
            this.ckUtilizaModuloGuarita.Properties.Caption = "Utiliza no guarita";
            this.ckUtilizaModuloGuarita.Size = new System.Drawing.Size(121, 20);
            this.ckUtilizaModuloGuarita.TabIndex = 0;
            this.ckUtilizaModuloGuarita.CheckedChanged += new System.EventHandler(this.ckUtilizaModuloGuarita_CheckedChanged);
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(9, 168);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(304, 20);
            this.txtObservacao.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 149);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Observação";
            // 
            // ckBloqueado
            // 
            this.ckBloqueado.Location = new System.Drawing.Point(238, 123);
            this.ckBloqueado.Name = "ckBloqueado";
            this.ckBloqueado.Properties.Caption = "Bloqueado";
            this.ckBloqueado.Size = new System.Drawing.Size(75, 20);
            this.ckBloqueado.TabIndex = 12;
            // 
            // cbxMarca
            // 
            this.cbxMarca.EditValue = "LINEAR";
            this.cbxMarca.Location = new System.Drawing.Point(213, 33);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMarca.Properties.Items.AddRange(new object[] {
            "LINEAR",
            "CONTROL ID",
            "ACURA",
            "OUTROS"});
            this.cbxMarca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMarca.Size = new System.Drawing.Size(100, 20);
            this.cbxMarca.TabIndex = 5;
            // 
            // ckPanico
            // 
            this.ckPanico.Location = new System.Drawing.Point(157, 123);
            this.ckPanico.Name = "ckPanico";
            this.ckPanico.Properties.Caption = "Pânico";
            this.ckPanico.Size = new System.Drawing.Size(75, 20);
            this.ckPanico.TabIndex = 10;
            this.ckPanico.CheckedChanged += new System.EventHandler(this.ckPanico_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(216, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Marca";
            // 
            // luResponsavel
            // 
            this.luResponsavel.Location = new System.Drawing.Point(9, 78);
            this.luResponsavel.Name = "luResponsavel";
            this.luResponsavel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luResponsavel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luResponsavel.Properties.DataSource = this.BSPessoaDTO;
            this.luResponsavel.Properties.DisplayMember = "Nome";
            this.luResponsavel.Properties.NullText = "Selecione um responsavel";
            this.luResponsavel.Properties.ValueMember = "CodigoPessoa";
            this.luResponsavel.Size = new System.Drawing.Size(304, 20);
            this.luResponsavel.TabIndex = 7;
            // 
            // BSPessoaDTO
            // 
            this.BSPessoaDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Responsável";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(92, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(92, 33);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(100, 20);
            this.txtCode.TabIndex = 3;
            // 
            // txtFacility
            // 
            this.txtFacility.Location = new System.Drawing.Point(9, 33);
            this.txtFacility.Name = "txtFacility";
            this.txtFacility.Size = new System.Drawing.Size(60, 20);
            this.txtFacility.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 14);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Facility";
            // 
            // luRota
            // 
            this.luRota.Location = new System.Drawing.Point(9, 123);
            this.luRota.Name = "luRota";
            this.luRota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRota.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroRota", "Numero", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRota.Properties.DataSource = this.BSRotaUniversalDTO;
            this.luRota.Properties.DisplayMember = "Descricao";
            this.luRota.Properties.KeyMember = "CodigoCliente";
            this.luRota.Properties.NullText = "Selecione a Rota";
            this.luRota.Properties.ValueMember = "Codigo";
            this.luRota.Size = new System.Drawing.Size(126, 20);
            this.luRota.TabIndex = 9;
            // 
            // BSRotaUniversalDTO
            // 
            this.BSRotaUniversalDTO.DataSource = typeof(Rennerio.Classes.PRO_RotaUniversalDTO);
            this.BSRotaUniversalDTO.CurrentChanged += new System.EventHandler(this.BSRotaUniversalDTO_CurrentChanged);
            // 
            // gcDispositivo
            // 
            this.gcDispositivo.DataSource = this.BSDispositivoDTO;
            this.gcDispositivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDispositivo.Location = new System.Drawing.Point(327, 3);
            this.gcDispositivo.MainView = this.gvDispositivo;
            this.gcDispositivo.Name = "gcDispositivo";
            this.tlpPrincipal.SetRowSpan(this.gcDispositivo, 2);
            this.gcDispositivo.Size = new System.Drawing.Size(322, 345);
            this.gcDispositivo.TabIndex = 4;
            this.gcDispositivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDispositivo});
            // 
            // BSDispositivoDTO
            // 
            this.BSDispositivoDTO.DataSource = typeof(Rennerio.Classes.PRT_DispositivoDTO);
            // 
            // gvDispositivo
            // 
            this.gvDispositivo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colTipo,
            this.colFacility,
            this.colCode,
            this.colFacilityCode,
            this.colFacilityCodeHex,
            this.colCodigoResidente,
            this.colResponsavel,
            this.colCodigoRota,
            this.colNumeroRota,
            this.colBloqueado,
            this.colPanico,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colLinear,
            this.colObservacao,
            this.colAssociadoBiometria,
            this.colMarca,
            this.colUtilizaModuloGuarita,
            this.colLeitorGuarita1,
            this.colLeitorGuarita2,
            this.colLeitorGuarita3,
            this.colLeitorGuarita4,
            this.colLeitorGuarita5,
            this.colLeitorGuarita6,
            this.colLeitorGuarita7,
            this.colLeitorGuarita8,
            this.colSerialControlID,
            this.colRota});
            this.gvDispositivo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDispositivo.GridControl = this.gcDispositivo;
            this.gvDispositivo.Name = "gvDispositivo";
            this.gvDispositivo.OptionsBehavior.Editable = false;
            this.gvDispositivo.OptionsBehavior.ReadOnly = true;
            this.gvDispositivo.OptionsDetail.EnableMasterViewMode = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDispositivo.OptionsView.ColumnAutoWidth = false;
            this.gvDispositivo.OptionsView.ShowAutoFilterRow = true;
            this.gvDispositivo.OptionsView.ShowGroupPanel = false;
            this.gvDispositivo.OptionsView.ShowViewCaption = true;
            this.gvDispositivo.ViewCaption = "LISTA DE DISPOSITIVO";
            this.gvDispositivo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDispositivo_RowClick);
            this.gvDispositivo.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDispositivo_RowStyle);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colFacility
            // 
            this.colFacility.FieldName = "Facility";
            this.colFacility.Name = "colFacility";
            this.colFacility.Visible = true;
            this.colFacility.VisibleIndex = 0;
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            // 
            // colFacilityCode
            // 
            this.colFacilityCode.FieldName = "FacilityCode";
            this.colFacilityCode.Name = "colFacilityCode";
            this.colFacilityCode.Visible = true;
            this.colFacilityCode.VisibleIndex = 2;
            // 
            // colFacilityCodeHex
            // 
            this.colFacilityCodeHex.FieldName = "FacilityCodeHex";
            this.colFacilityCodeHex.Name = "colFacilityCodeHex";
            this.colFacilityCodeHex.Visible = true;
            this.colFacilityCodeHex.VisibleIndex = 3;
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 4;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 5;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            // 
            // colLinear
            // 
            this.colLinear.FieldName = "Linear";
            this.colLinear.Name = "colLinear";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colAssociadoBiometria
            // 
            this.colAssociadoBiometria.FieldName = "AssociadoBiometria";
            this.colAssociadoBiometria.Name = "colAssociadoBiometria";
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            // 
            // colUtilizaModuloGuarita
            // 
            this.colUtilizaModuloGuarita.FieldName = "UtilizaModuloGuarita";
            this.colUtilizaModuloGuarita.Name = "colUtilizaModuloGuarita";
            // 
            // colLeitorGuarita1
            // 
            this.colLeitorGuarita1.FieldName = "LeitorGuarita1";
            this.colLeitorGuarita1.Name = "colLeitorGuarita1";
            // 
            // colLeitorGuarita2
            // 
            this.colLeitorGuarita2.FieldName = "LeitorGuarita2";
            this.colLeitorGuarita2.Name = "colLeitorGuarita2";
            // 
            // colLeitorGuarita3
            // 
            this.colLeitorGuarita3.FieldName = "LeitorGuarita3";
            this.colLeitorGuarita3.Name = "colLeitorGuarita3";
            // 
            // colLeitorGuarita4
            // 
            this.colLeitorGuarita4.FieldName = "LeitorGuarita4";
            this.colLeitorGuarita4.Name = "colLeitorGuarita4";
            // 
            // colLeitorGuarita5
            // 
            this.colLeitorGuarita5.FieldName = "LeitorGuarita5";
            this.colLeitorGuarita5.Name = "colLeitorGuarita5";
            // 
            // colLeitorGuarita6
            // 
            this.colLeitorGuarita6.FieldName = "LeitorGuarita6";
            this.colLeitorGuarita6.Name = "colLeitorGuarita6";
            // 
            // colLeitorGuarita7
            // 
            this.colLeitorGuarita7.FieldName = "LeitorGuarita7";
            this.colLeitorGuarita7.Name = "colLeitorGuarita7";
            // 
            // colLeitorGuarita8
            // 
            this.colLeitorGuarita8.FieldName = "LeitorGuarita8";
            this.colLeitorGuarita8.Name = "colLeitorGuarita8";
            // 
            // colSerialControlID
            // 
            this.colSerialControlID.FieldName = "SerialControlID";
            this.colSerialControlID.Name = "colSerialControlID";
            this.colSerialControlID.OptionsColumn.ReadOnly = true;
            this.colSerialControlID.Visible = true;
            this.colSerialControlID.VisibleIndex = 6;
            // 
            // colRota
            // 
            this.colRota.Caption = "Rota";
            this.colRota.FieldName = "CodigoRota";
            this.colRota.Name = "colRota";
            this.colRota.Visible = true;
            this.colRota.VisibleIndex = 7;
            // 
            // tmrLeitor
            // 
            this.tmrLeitor.Interval = 500;
            this.tmrLeitor.Tick += new System.EventHandler(this.tmrLeitor_Tick);
            // 
            // frmDispositivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 351);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDispositivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DISPOSITIVO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDispositivo_FormClosing);
            this.Load += new System.EventHandler(this.frmDispositivo_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaModuloGuarita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacility.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtFacility;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcDispositivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDispositivo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// ValueMember is CodigoPessoa and DisplayMember is Nome, which is why the getter casts
        /// EditValue to the person code and takes Text as the name.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luResponsavel;
        private DevExpress.XtraEditors.CheckEdit ckBloqueado;
        /// <summary>
        /// The items are LINEAR, CONTROL ID, ACURA and OUTROS. Their first letters L, C, A and O
        /// are what the getter stores and what the setter maps back.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbxMarca;
        private DevExpress.XtraEditors.CheckEdit ckPanico;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
        /// <summary>
        /// The grid's data source. ListaDispositivo replaces its contents with the list filtered by
        /// kind.
        /// </summary>
        private System.Windows.Forms.BindingSource BSDispositivoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacility;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFacilityCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFacilityCodeHex;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoResidente;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colLinear;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociadoBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaModuloGuarita;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita4;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita5;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita6;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita7;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita8;
        /// <summary>
        /// A visible column filled from the SerialControlID field of each row. This form never
        /// writes that field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSerialControlID;
        private DevExpress.XtraEditors.TextEdit txtObservacao;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// The interval is 500 ms, and the timer is not enabled until Load starts it.
        /// </summary>
        private System.Windows.Forms.Timer tmrLeitor;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit ckReceptor8;
        private DevExpress.XtraEditors.CheckEdit ckReceptor4;
        private DevExpress.XtraEditors.CheckEdit ckReceptor7;
        private DevExpress.XtraEditors.CheckEdit ckReceptor3;
        private DevExpress.XtraEditors.CheckEdit ckReceptor6;
        private DevExpress.XtraEditors.CheckEdit ckReceptor2;
        private DevExpress.XtraEditors.CheckEdit ckReceptor5;
        private DevExpress.XtraEditors.CheckEdit ckReceptor1;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaModuloGuarita;
        private System.Windows.Forms.BindingSource BSRotaUniversalDTO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Shows the CodigoRota field under the caption Rota. The colCodigoRota column binds the
        /// same field but stays hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRota;
        /// <summary>
        /// ValueMember is Codigo and DisplayMember is Descricao. The drop-down lists NumeroRota in
        /// ascending order beside each description.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luRota;
        private DevExpress.XtraEditors.CheckEdit ckFavorito;
    }
}
