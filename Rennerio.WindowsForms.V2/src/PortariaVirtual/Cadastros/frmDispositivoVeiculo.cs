/*
 * Edits the access devices of one unit that are tied to vehicles, and can send them to or delete
 * them from a gate module. The DispositivoNegocios instance gets this form as its view, and the
 * form exposes its state through Dispositivo and the list setters. Reading Dispositivo copies the
 * editors into one cached DTO and derives Tipo, FacilityCode and FacilityCodeHex from the form's
 * Tipo string. Assigning Dispositivo pushes a DTO back into the editors. The grid's double-click
 * loads a saved row. A 500 ms timer polls a USB reader and fills the code box.
 */
using Rennerio.Classes;
using Rennerio.Framework.Linear;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmDispositivoVeiculo : AuditoriaForm, IDispositvoView
    {
        /// <summary>
        /// Cached device that the getter fills and the setter replaces. It is null after a clear,
        /// so the next read starts a fresh DTO with Codigo 0.
        /// </summary>
        private PRT_DispositivoDTO _dispositivo;
        /// <summary>
        /// Gate module list set through ListaGuarita; save and delete always use its last entry.
        /// </summary>
        private List<PRO_ModuloGuaritaDTO> _listaGuarita;
        private List<PRT_VeiculoDTO> _listaVeiculos;
        private Rennerio.Negocios.V2.PortariaVirtual.Cadastros.DispositivoNegocios _negocios;
        public PRT_DispositivoDTO Dispositivo
        {
            get
            {
                // Reading this property writes every editor value into the same cached instance
                // and returns that instance, so callers holding an earlier reference see later
                // reads too.
                if (_dispositivo == null) _dispositivo = new PRT_DispositivoDTO();
                _dispositivo.CodigoCliente = Unidade.CodigoCliente;
                _dispositivo.NumeroApartamento = Unidade.NumeroApartamento;
                _dispositivo.CodigoUnidade = Unidade.IDUnidade;
                _dispositivo.Code = txtCode.Text;
                // Only a record with no Codigo yet gets the fixed validity range, so an existing
                // record keeps the dates it was loaded with.
                if (_dispositivo.Codigo < 1)
                {
                    _dispositivo.DataValidadeInicial = Convert.ToDateTime("2020-01-01");
                    _dispositivo.DataValidadeFinal = Convert.ToDateTime("2060-01-01");
                }
                _dispositivo.Responsavel = txtResponsavel.Text;
                // Stores only the first letter of the chosen brand, e.g. "CONTROL ID" becomes "C".
                // The setter's switch maps each letter back.
                _dispositivo.Marca = cbxMarca.Text.Substring(0, 1);
                // The route key is unboxed as int. NumeroRota is copied from the selected route
                // row only when a route is chosen, otherwise it keeps its previous value.
                _dispositivo.CodigoRota = luRota.EditValue != null ? (int)luRota.EditValue : 0;
                if (_dispositivo.CodigoRota > 0)
                    _dispositivo.NumeroRota = ((PRO_RotaUniversalDTO)luRota.GetSelectedDataRow()).NumeroRota;
                _dispositivo.TipoResponsavel = "VEICULO";
                _dispositivo.CodigoVeiculo = luVeiculo.EditValue != null ? (int)luVeiculo.EditValue : 0;
                _dispositivo.Responsavel = txtResponsavel.Text;


                // The form's Tipo string picks the stored type label and how the hardware codes
                // are built. Any other Tipo leaves Tipo, FacilityCode and FacilityCodeHex
                // unchanged.
                switch (Tipo)
                {
                    case "TAG-125":
                        _dispositivo.Tipo = "CARTÃO (TAG)";
                        // Facility is not edited on this form; it is only present when the DTO
                        // came from a grid row. A new record takes the plain padded branch.
                        if (_dispositivo.Facility != null && _dispositivo.Facility.Length > 0)
                        {
                            // With Facility "12" and Code "345", the result is "012" + "00345" =
                            // "01200345", padded to "000001200345".
                            _dispositivo.FacilityCode = (_dispositivo.Facility.PadLeft(3, '0') + _dispositivo.Code.PadLeft(5, '0')).PadLeft(12, '0');
                            // Facility 12 becomes hex "C", which is padded to "0C". For a value
                            // whose hex form is longer than two digits, only the first two digits
                            // are kept, e.g. 300 → "12C" → "12". Both Parse calls require
                            // digit-only Facility and Code.
                            string hexafacility = ulong.Parse(_dispositivo.Facility).ToString("X").PadLeft(2, '0').Substring(0, 2);
                            string hexacode = ulong.Parse(_dispositivo.Code).ToString("X").PadLeft(4, '0').Substring(0, 4);
                            // Continuing the example, Code 345 is hex "159", padded to "0159", so
                            // the result is "0C0159" padded to "0000000C0159".
                            _dispositivo.FacilityCodeHex = (hexafacility + hexacode).PadLeft(12, '0');
                        } else {
                            // Without a Facility, both codes are just Code left-padded to 12
                            // characters, e.g. "345" → "000000000345".
                            _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');
                            _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                        }
                        break;

                    case "TAG-MIFIRE":
                        _dispositivo.Tipo = "CARTÃO (MIFARE)";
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
                }

                _dispositivo.Observacao = txtObservacao.Text;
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
                // The field takes the raw value, so null is kept and the next read builds a new
                // DTO. The local copy is replaced with an empty DTO only so the editors can be
                // cleared below.
                _dispositivo = value;
                if (value == null) value = new PRT_DispositivoDTO();
                txtCode.Text = value.Code;
                txtResponsavel.Text = value.Responsavel;

                // Cleared first so a route from a previous record does not stay selected when the
                // new one has none.
                luRota.EditValue = null;
                if (value.CodigoRota > 0)
                    luRota.EditValue = value.CodigoRota;
                luVeiculo.EditValue = null;
                // CodigoVeiculo chooses the vehicle lookup value.
                if (value.CodigoVeiculo > 0)
                    luVeiculo.EditValue = value.CodigoVeiculo;

                // Maps the stored brand letter back to the combo text. Null or an unknown letter
                // falls back to LINEAR, which is also the designer default.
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
                    case "B":
                        cbxMarca.Text = "BRAVAS";
                        break;
                    default:
                        cbxMarca.Text = "LINEAR";
                        break;
                }
                txtObservacao.Text = value.Observacao;
                ckBloqueado.Checked = value.Bloqueado;
                ckPanico.Checked = value.Panico;
                ckFavorito.Checked = value.Favorito;
                // Set before the receptor boxes because its CheckedChanged handler unchecks all
                // receptors when it turns off. Assigning the receptors afterwards keeps the loaded
                // values.
                ckUtilizaModuloGuarita.Checked = value.UtilizaModuloGuarita;
                ckReceptor1.Checked = value.LeitorGuarita1;
                ckReceptor2.Checked = value.LeitorGuarita2;
                ckReceptor3.Checked = value.LeitorGuarita3;
                ckReceptor4.Checked = value.LeitorGuarita4;
                ckReceptor5.Checked = value.LeitorGuarita5;
                ckReceptor6.Checked = value.LeitorGuarita6;
                ckReceptor7.Checked = value.LeitorGuarita7;
                ckReceptor8.Checked = value.LeitorGuarita8;

                // A record with Codigo > 0 counts as saved: the button reads ATUALIZAR, and delete
                // is enabled unless the form was opened as cancelled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        public List<PRT_DispositivoDTO> ListaDispositivo
        {
            set
            {
                // Shows only the devices whose stored Tipo label matches this form's Tipo. For
                // example, "TAG-MIFIRE" keeps rows labelled "CARTÃO (MIFARE)". An unknown Tipo
                // shows the whole list.
                BSDispositivoDTO.Clear();
                switch (Tipo)
                {
                    case "TAG-125":
                        BSDispositivoDTO.DataSource = value.Where(w => w.Tipo == "CARTÃO (TAG)").ToList();
                        break;

                    case "TAG-MIFIRE":
                        BSDispositivoDTO.DataSource = value.Where(w => w.Tipo == "CARTÃO (MIFARE)").ToList();
                        break;
                    case "TAG-VEICULAR":
                        // Vehicle cards also drop rows whose Marca letter is "T" or "S".
                        BSDispositivoDTO.DataSource = value.Where(w => w.Tipo == "CARTÃO (VEICULAR)" && w.Marca != "T" && w.Marca != "S").ToList();
                        break;
                    case "SENHA":
                        BSDispositivoDTO.DataSource = value.Where(w => w.Tipo == "SENHA").ToList();
                        break;
                    case "CONTROLE-REMOTO":
                        BSDispositivoDTO.DataSource = value.Where(w => w.Tipo == "CONTROLE REMOTO").ToList();
                        break;

                    default:
                        BSDispositivoDTO.DataSource = value;
                        break;
                }
                // Resizes the grid columns to the newly bound rows.
                gvDispositivo.BestFitColumns();
            }
        }

        public List<PRT_PessoaDTO> ListaPessoas
        {
            set { /*Não Implementado*/ }
        }

        public List<PRO_ModuloGuaritaDTO> ListaGuarita
        {
            get { return _listaGuarita; }
            set { _listaGuarita = value; }
        }

        public PRT_ApartamentoDTO Unidade { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// Code of the row last loaded by double-click. Before a resend, save uses it to erase the
        /// old code from the gate module. Save and Limpar reset it to null.
        /// </summary>
        public string CodeDispDeleteAtualizar { get; set; }
        public List<PRT_VeiculoDTO> ListaVeiculos
        {
            get { return _listaVeiculos; }
            set
            {
                // The list is kept in the field because AdicionarVeiculoGenerico searches it, and
                // the BindingSource feeds the vehicle lookup.
                _listaVeiculos = value;
                BSVeiculoDTO.Clear();
                BSVeiculoDTO.DataSource = value;
            }
        }
        public List<PRO_RotaUniversalDTO> ListaRotas
        {
            set
            {
                BSRotaUniversalDTO.Clear();
                BSRotaUniversalDTO.DataSource = value;
            }
        }
        private string obuidConectCar = "";
        /// <summary>
        /// Set only through the second constructor. When true, Load disables both save and delete,
        /// and the Dispositivo setter keeps delete disabled.
        /// </summary>
        private bool Cancelado = false;

        public frmDispositivoVeiculo(PRT_ApartamentoDTO pUnidade, string pTipo)
        {
            InitializeComponent();
            _negocios = new Rennerio.Negocios.V2.PortariaVirtual.Cadastros.DispositivoNegocios(this);
            Unidade = pUnidade;
            Tipo = pTipo;

            // Window title such as "TAG-VEICULAR - UNIDADE: 101".
            this.Text = pTipo + " - UNIDADE: " + pUnidade.NumeroApartamento;
            this.CodigoCliente = pUnidade.CodigoCliente;
        }

        /// <summary>
        /// Same setup as the main constructor, plus the cancelled flag, which takes effect in Load.
        /// </summary>
        public frmDispositivoVeiculo(PRT_ApartamentoDTO pUnidade, string pTipo, Boolean pCancelado) : this(pUnidade, pTipo)
        {
            Cancelado = pCancelado;
        }

        private void frmDispositivo_Load(object sender, EventArgs e)
        {
            // Clears the editors and the cached DTO before the lists are requested.
            Dispositivo = null;
            _negocios.RetornaListaVeiculoPorClienteUnidade();
            _negocios.RetornaListaDispositivosPorClienteUnidade();
            _negocios.RetornaListaRotasporCliente();
            _negocios.RetornaListaGuarita();
            // Starts polling the USB reader; FormClosing stops it.
            tmrLeitor.Start();
            // Runs after the vehicle request, because it searches ListaVeiculos.
            AdicionarVeiculoGenerico();

            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }
        public void AdicionarVeiculoGenerico()
        {
            // Looks for a vehicle whose Modelo is "GENERICO". If there is none, it asks for one to
            // be saved and reloads the vehicle list so the lookup includes it.
            var veiculoGenerico = ListaVeiculos.Where(w => w.Modelo == "GENERICO").FirstOrDefault();
            if (veiculoGenerico == null)
            {
                _negocios.SalvarVeiculoGenerico();
                _negocios.RetornaListaVeiculoPorClienteUnidade();
            }
            else { return; }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                PRT_DispositivoDTO D = new PRT_DispositivoDTO();
                // D refers to the cached DTO that the getter has just filled from the editors.
                D = Dispositivo;
                // A blank or whitespace-only code stops the save before anything is sent.
                if (txtCode.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha o code." , "Atenção"); txtCode.Focus();
                    return;
                }
                if (_negocios.SalvaOuAtualizarDispositivo())
                {
                    if (D.UtilizaModuloGuarita)
                    {
                        if (ListaGuarita != null && ListaGuarita.Count > 0)
                        {
                            // Button2 makes No the default answer, so pressing Enter does not send
                            // to the module.
                            var escolha = XtraMessageBox.Show("Deseja Enviar ao Módulo?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (escolha == DialogResult.Yes)
                            {
                                var guaritaMod = ListaGuarita.Last();
                                using (var ModGuarita = new ModuloGuarita(guaritaMod, D))
                                {
                                    // For a record with Codigo > 0, the code remembered from the
                                    // double-clicked row is erased from the module first, then the
                                    // current device is sent. A sending error is only logged, so
                                    // the save is still audited as successful below.
                                    if (D.Codigo > 0) {ModGuarita.ApagarControle(CodeDispDeleteAtualizar);}
                                    try { ModGuarita.EnviarDispositivoParaPlaca();} 
                                    catch (Exception Error) { 
                                        AuditoriaErroFormat("Erro ao enviar para o módulo: " + Error.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), "Erro ao enviar para o módulo: " + Error.Message, true); 
                                    }
                                }
                                Debug.Print("Fechou Conn");
                            }
                        }
                    }
                    CodeDispDeleteAtualizar = null;
                    // Audits using a fresh read of Dispositivo, which returns the same instance as
                    // D.
                    salvarAuditoriaSalvar(Dispositivo, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), true);

                }
                else
                {
                    salvarAuditoriaSalvarErro(Dispositivo, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), true);
                }

            }
            catch (Exception ERRO)
            {
                AuditoriaErroFormat(ERRO.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), ERRO, false);
                // The error is logged first and then rethrown to the caller of the click handler.
                throw;
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Clears the editors and forgets the loaded code, so the next save is treated as new.
            Dispositivo = null;
            CodeDispDeleteAtualizar = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {

            PRT_DispositivoDTO D = new PRT_DispositivoDTO();
            D = Dispositivo;

            // Three paths. A non-empty gate list optionally erases the code from the module before
            // deleting. An empty list deletes without touching any module. A null list deletes
            // nothing and only audits a failure.
            if (ListaGuarita != null && ListaGuarita.Count > 0)
            {
                if (D.UtilizaModuloGuarita)
                {
                    var escolha = XtraMessageBox.Show("Deseja excluir do Módulo?", "Atenção", MessageBoxButtons.YesNo);
                    if (escolha == DialogResult.Yes)
                    {
                        var guaritaMod = ListaGuarita.Last();
                        using (var ModGuarita = new ModuloGuarita(guaritaMod, D))
                        {
                            // Erases the device's current Code from the module. The using block
                            // disposes the module object afterwards.
                            ModGuarita.ApagarControle(D.Code);
                        }
                    }

                }
                if (_negocios.ExcluirDispositivo())
                {
                    excluirAuditoriaErroSucesso(D, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), true);
                }
            }
            else if (ListaGuarita != null && ListaGuarita.Count == 0)
            {
                if (_negocios.ExcluirDispositivo())
                {
                    excluirAuditoriaErroSucesso(D, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(D, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), true);
                }
            }
            else
            {
                excluirAuditoriaErroFalha(D, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), true);
            }
            // The loaded code is forgotten only when the cached device is null at this point.
            if (_dispositivo == null) CodeDispDeleteAtualizar = null;
        }
        private void gvDispositivo_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto-filter row, so they are
                // ignored.
                if (e.RowHandle >= 0)
                {
                    var dispositivo = (PRT_DispositivoDTO)gvDispositivo.GetRow(e.RowHandle);
                    // Only a left double-click loads the row into the editors. It also records the
                    // row's code for a later module update.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Dispositivo = dispositivo;
                        this.CodeDispDeleteAtualizar = dispositivo.Code;
                    }
                }
            }
            catch (Exception ERRO)
            {
                AuditoriaErroFormat(ERRO.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), ERRO, true);
            }
        }

        private void gvDispositivo_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                var dispositivo = (PRT_DispositivoDTO)gvDispositivo.GetRow(e.RowHandle);
                if (dispositivo != null)
                {
                    // Highlights devices with no vehicle linked (CodigoVeiculo 0 or less) in
                    // orange with black text.
                    if (dispositivo.CodigoVeiculo <= 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            catch (Exception ERRO)
            {
                AuditoriaErroFormat(ERRO.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoVeiculo, CodigoCliente), ERRO, false);
            }
        }
        private void ckUtilizaModuloGuarita_CheckedChanged(object sender, EventArgs e)
        {
            // The eight receptor boxes follow the module checkbox. They are usable only while it
            // is checked, matching their disabled designer default.
            ckReceptor1.Enabled =
             ckReceptor2.Enabled =
              ckReceptor3.Enabled =
               ckReceptor4.Enabled =
                ckReceptor5.Enabled =
                 ckReceptor6.Enabled =
                  ckReceptor7.Enabled =
                   ckReceptor8.Enabled =
            ckUtilizaModuloGuarita.Checked;
            // Turning the module off also unchecks every receptor, so no receptor flag is saved
            // for a device that does not use the module.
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

        private void tmrLeitor_Tick(object sender, EventArgs e)
        {
            try
            {
                // Reads from reader index 0 on each tick. A Serial7d of 0 or less means no card
                // was read, and the editor is left unchanged.
                SAcionador retorno = LeitoraUSB.LerAcionador(0);

                if (retorno.Serial7d > 0)
                    Invoke(new MethodInvoker(delegate
                    {
                        // The code box is cleared first, so a reading of any other type leaves it
                        // empty.
                        txtCode.Text = "";
                        if (retorno.Tipo == (int)SAcionador.TipoLeitura.Mohler)
                        {
                            // Formats the serial as 7 hex digits, keeps the last 4, and shows them
                            // as a 5-digit decimal. For example, 0x12ABCD → "012ABCD" → "ABCD" →
                            // 43981 → "43981", and 0x1F4 → "01F4" → "00500".
                            txtCode.Text = int.Parse(retorno.Serial7d.ToString("X7").Substring(retorno.Serial7d.ToString("X7").Length - 4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000");
                        }
                        else if (retorno.Tipo == (int)SAcionador.TipoLeitura.ControlID)
                        {
                            // Control ID readings are shown as the full 7-digit upper-case hex
                            // serial, e.g. 0x1F4 → "00001F4".
                            txtCode.Text = retorno.Serial7d.ToString("X7");
                        }
                    }));
            }
            catch { }
        }

        private void frmDispositivoVeiculo_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Stops polling so no reading tries to write into the editors while the form closes.
            tmrLeitor.Enabled = false;
            tmrLeitor.Stop();
        }
    }
}
