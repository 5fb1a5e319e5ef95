/*
 * Edits toll-tag devices for one apartment unit: an editor panel on the left, a read-only grid of
 * the unit's devices on the right, and a lookup panel that fills the device code from a web
 * service. The Dispositivo property is the bridge between controls and DTO: reading it copies
 * every editor value into _dispositivo, and assigning it pushes a DTO (or blanks, for null) back
 * into the controls. DispositivoNegocios is built with this form as its IDispositvoView, and the
 * save, delete and load paths call into it. Which service is queried, and which grid rows are
 * shown, both depend on the marca field set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.Classes;
using Rennerio.Negocios;
using Newtonsoft.Json;
using Rennerio.Integracoes;
using Rennerio.Framework;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using RestSharp;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmDispositivoSemParar : AuditoriaForm, IDispositvoView
    {

        /// <summary>
        /// Holds "S" or "T", chosen from pTipo in the constructor; it is stamped on every saved
        /// device and used to filter the grid and choose the lookup service.
        /// </summary>
        private string marca;

        /// <summary>
        /// Device being edited; a Codigo of zero or less marks it as new, and it may be null until
        /// the Dispositivo getter first runs.
        /// </summary>
        private PRT_DispositivoDTO _dispositivo;
        private List<PRO_ModuloGuaritaDTO> _listaGuarita;
        private List<PRT_VeiculoDTO> _listaVeiculos;
        private DispositivoNegocios _negocios;
        /// <summary>
        /// When true, the form stays read-only: Load disables both action buttons and the
        /// Dispositivo setter keeps Excluir disabled.
        /// </summary>
        private bool Cancelado = false;

        public frmDispositivoSemParar()
        {
            InitializeComponent();
        }

        public string Tipo { get; set; }

        public PRT_DispositivoDTO Dispositivo
        {
            get
            {
                // Each read rebuilds the DTO from the controls, so the unit's client, apartment
                // and unit ids always come from Unidade rather than from whatever record was
                // loaded.
                if (_dispositivo == null) _dispositivo = new PRT_DispositivoDTO();
                _dispositivo.CodigoCliente = Unidade.CodigoCliente;
                _dispositivo.NumeroApartamento = Unidade.NumeroApartamento;
                _dispositivo.CodigoUnidade = Unidade.IDUnidade;
                _dispositivo.Code = txtCode.Text;

                if (_dispositivo.Codigo <= 0)// somente se for novo
                {
                    // Existing records keep their stored validity dates; only new ones receive
                    // this fixed range.
                    _dispositivo.DataValidadeInicial = Convert.ToDateTime("2020-01-01");
                    _dispositivo.DataValidadeFinal = Convert.ToDateTime("2060-01-01");
                }

                _dispositivo.Responsavel = txtResponsavel.Text;
                _dispositivo.Marca = marca;
                _dispositivo.CodigoRota = 0;
                _dispositivo.TipoResponsavel = "VEICULO";
                // luVeiculo's ValueMember is Codigo, so EditValue is an int id here; zero means no
                // vehicle was chosen.
                _dispositivo.CodigoVeiculo = luVeiculo.EditValue != null ? (int)luVeiculo.EditValue : 0;
                _dispositivo.Tipo = "CARTÃO (VEICULAR)";
                // Code is left-padded with zeros to twelve characters, so "1234" becomes
                // "000000001234"; codes longer than twelve pass through unchanged.
                _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');

                _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                _dispositivo.Bloqueado = ckBloqueado.Checked;
                _dispositivo.Favorito = ckFavorito.Checked;
                
                return _dispositivo;
            }
            set
            {
                // The raw value, null included, is stored first so that the next getter read
                // starts a fresh DTO; only the local copy is replaced with an empty DTO for
                // filling the controls.
                _dispositivo = value;
                if (value == null) value = new PRT_DispositivoDTO();
                txtCode.Text = value.Code;
                txtResponsavel.Text = value.Responsavel;
                luVeiculo.EditValue = null;
                // The lookup is cleared first so that a record with neither id leaves no earlier
                // selection behind; CodigoPessoa takes precedence over CodigoVeiculo when both are
                // positive.
                if (value.CodigoPessoa > 0) luVeiculo.EditValue = value.CodigoPessoa;
                else if (value.CodigoVeiculo > 0) luVeiculo.EditValue = value.CodigoVeiculo;

                ckBloqueado.Checked = value.Bloqueado;
                ckFavorito.Checked = value.Favorito;
                // Existing records switch the button caption to ATUALIZAR and can only be deleted
                // when the form is not in cancelled mode.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
                txtConsultaPlaca.Text = "";
                txtConsultaTag.Text = "";
            }
        }

        public List<PRT_DispositivoDTO> ListaDispositivo
        {
            set
            {
                BSDispositivoDTO.Clear();
                // Only vehicular cards whose Marca matches this form's marca are bound, so one
                // unit's list shows just the devices of the current tag type.
                BSDispositivoDTO.DataSource = (from w in value.Where(w => w.Tipo == "CARTÃO (VEICULAR)" && w.Marca == marca) select w).ToList();
                // Column widths are recalculated after each rebind so the visible columns fit the
                // new content.
                gvDispositivo.BestFitColumns();
            }
        }

        public List<PRT_PessoaDTO> ListaPessoas
        {
            set
            {
                
            }
        }

        public List<PRO_ModuloGuaritaDTO> ListaGuarita
        {
            get { return _listaGuarita; }
            set { _listaGuarita = value; }
        }

        public List<PRO_RotaUniversalDTO> ListaRotas
        {
            set
            {
                
            }
        }

        public PRT_ApartamentoDTO Unidade { get; set; }

        public List<PRT_VeiculoDTO> ListaVeiculos
        {
            get { return _listaVeiculos; }
            // The setter binds the list to BSVeiculoDTO, which feeds luVeiculo, shown by Placa and
            // keyed by Codigo.
            set
            {
                BSVeiculoDTO.Clear();
                BSVeiculoDTO.DataSource = value;
                
            }
        }

        public frmDispositivoSemParar(PRT_ApartamentoDTO pUnidade, string pTipo)
        {
            InitializeComponent();
            // The business object receives this form as its view, so it must be created before any
            // handler that calls _negocios runs.
            _negocios = new DispositivoNegocios(this);
            Unidade = pUnidade;
            Tipo = pTipo;
            Text = pTipo + " - UNIDADE: " + pUnidade.NumeroApartamento;
            // Any pTipo other than "TAG SEMPARAR" is treated as marca "T".
            marca = pTipo == "TAG SEMPARAR" ? "S" : "T";
            CodigoCliente = pUnidade.CodigoCliente;
        }

        public frmDispositivoSemParar(PRT_ApartamentoDTO pUnidade, string pTipo, bool pCancelado) : this(pUnidade, pTipo)
        {
            Cancelado = pCancelado;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only code stops the save and moves focus back to the code box.
            if (txtCode.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("Preencha o code.", "Atenção");
                txtCode.Focus();
            }
            else
            {
                PRT_DispositivoDTO acao = new PRT_DispositivoDTO();
                // Reading Dispositivo copies the current control values into _dispositivo before
                // the business call.
                acao = Dispositivo;
                
                if (_negocios.SalvaOuAtualizarDispositivo())
                {
                    // Both outcomes are audited with the freshly rebuilt DTO and the screen's
                    // resource text formatted with the client code.
                    salvarAuditoriaSalvar(Dispositivo, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoSemParar, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(Dispositivo, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoSemParar, CodigoCliente), true);
                }
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Dispositivo = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Audits the delete result instead of showing a message, unlike btnExcluir_Click_1.
            if (_negocios.ExcluirDispositivo())
            {               
                excluirAuditoriaErroSucesso(Dispositivo, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoSemParar, CodigoCliente), true);
            }
            else
            {                
                excluirAuditoriaErroFalha(Dispositivo, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoSemParar, CodigoCliente), true);
            }
        }

        private void gvDispositivo_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles belong to non-data rows such as the auto-filter row, so
                // they are ignored.
                if (e.RowHandle >= 0)
                {
                    PRT_DispositivoDTO modelo = (PRT_DispositivoDTO)gvDispositivo.GetRow(e.RowHandle);
                    // Only a left double-click loads the row into the editor; single clicks change
                    // nothing.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Dispositivo = modelo;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoSemParar, CodigoCliente), ex, true);
            }
        }

        private void gvDispositivo_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                var row = (PRT_DispositivoDTO)gvDispositivo.GetRow(e.RowHandle);

                // Devices without a linked vehicle (CodigoVeiculo zero or less) are painted orange
                // with black text to stand out.
                if (row != null && row.CodigoVeiculo <= 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Orange;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_DispositivoSemParar, CodigoCliente), ex, true);
            }
        }

        private void btnConsultarPlaca_Click(object sender, EventArgs e)
        {
            // With marca "S" the plate lookup result, possibly null or "INVALID", goes straight
            // into the code box.
            if (marca == "S")
                txtCode.Text = RetornaIDSemparar(txtConsultaPlaca.Text);
            else if (marca == "T")
            {
                string[] code = new string[2];
                // With marca "T" the tag number is preferred whenever it is filled; otherwise the
                // plate is sent.
                if (txtConsultaTag.Text != "")
                    code = RetornaOBUIDConectCar(txtConsultaTag.Text);
                else
                    code = RetornaOBUIDConectCar(txtConsultaPlaca.Text);

                // Element 1 carries the OBU id on success, "INVALID" on an error reply, or the
                // exception message if the call threw.
                txtCode.Text = code[1];
            }
        }

        public string RetornaIDSemparar(string placa)
        {
            // Hyphens and spaces are stripped before sending, so "ABC-1 234" is sent as "ABC1234".
            placa = placa.Replace("-", "");
            placa = placa.Replace(" ", "");

            var client = new RestClient("https://prod.apisemparar.com.br/condominio/v3/consultarIdentificador");
            var request = new RestRequest("", Method.Post);
            request.AddHeader("x-api-key", "YOUR_SEMPARAR_API_KEY");
            // The JSON body is built by concatenation, so the plate is inserted as-is, without any
            // escaping.
            string conteudo = "{\"placa\":\"" + placa + "\"}";

            request.AddJsonBody(conteudo);
            var response = client.Execute(request);
            // On HTTP 200 the first listed device's identifier is returned, "INVALID" when the
            // list is missing or empty; any other status returns null.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                System.Diagnostics.Debug.Print(response.Content.ToString());
                Rootobject status = JsonConvert.DeserializeObject<Rootobject>(response.Content);
                if (status.listaDispositivo != null && status.listaDispositivo.Length > 0)
                    return status.listaDispositivo.FirstOrDefault().numeroIdentificador;
                else
                    return "INVALID";
            }
            else
                return null;
        }

        /// <summary>
        /// Returns a two-element array: index 0 is "OK" or "Falha", index 1 the OBU id, "INVALID"
        /// or an exception message.
        /// </summary>
        public string[] RetornaOBUIDConectCar(string code)
        {
            try
            {
                var client = new RestClient("https://gateway.conectcar.com/openra/v1/cliente/tag");
                var request = new RestRequest();
                // The choice between tag and plate query reads txtConsultaTag directly, not the
                // code argument; a tag query sends the serial number together with a fixed placa
                // parameter.
                if (txtConsultaTag.Text != "")
                {
                    request.AddParameter("numeroDeSerie", code);
                    request.AddParameter("placa", "ASD1234");
                }
                else
                {
                    request.AddParameter("placa", code);
                }
                
                request.AddHeader("Ocp-Apim-Subscription-Key", "YOUR_CONECTCAR_SUBSCRIPTION_KEY");
                var response = client.Execute(request);
                string[] RET = new string[2];
                // On HTTP 200 the response's dados.obuId is converted to text and returned with
                // status "OK".
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    ObjetoConectcar numero = JsonConvert.DeserializeObject<ObjetoConectcar>(response.Content);
                    RET[0] = "OK";
                    RET[1] = numero.dados.obuId.ToString();
                }
                else
                {
                    ErroConectcar status = new ErroConectcar();
                    status = JsonConvert.DeserializeObject<ErroConectcar>(response.Content);
                    RET[0] = "Falha";
                    RET[1] = "INVALID";
                    // Uses the first notification's message when the error body has notifications,
                    // otherwise a fixed hint about invalid tag characters, and records it through
                    // AuditoriaErroFormat.
                    string mensagem = status.notificacoes != null ? mensagem = status.notificacoes[0].mensagem : "Verifique se os caracteres da tag são validos";
                    AuditoriaErroFormat("FALHA: " + mensagem, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Acionadores, CodigoCliente), "FALHA: " + mensagem, true);
                }
                return RET;
            }
            catch (Exception ex)
            {
                // Any exception, including network or JSON failures, is converted into a "Falha"
                // result instead of propagating to the click handler.
                string[] RET = new string[2];
                RET[0] = "Falha";
                RET[1] = ex.Message;
                return RET;
            }
        }

        private void frmDispositivoSemParar_Load(object sender, EventArgs e)
        {
            // Assigning null resets the editor to a blank new record before the lists are loaded.
            Dispositivo = null;
            _negocios.RetornaListaVeiculoPorClienteUnidade();
            _negocios.RetornaListaDispositivosPorClienteUnidade();
            _negocios.RetornaListaRotasporCliente();

            // The tag lookup controls serve only marca "T", so they are hidden for "S", leaving
            // plate lookup as the single option.
            if (marca == "S")
            {
                txtConsultaTag.Visible = false;
                lblTag.Visible = false;
                lblOU.Visible = false;
                ckConsultaTag.Visible = false;
            }
            // Runs after the setter call above, so in cancelled mode Salvar is disabled as well as
            // Excluir.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        #region Classes JSON
        /// <summary>
        /// JSON shapes for deserializing the service replies; Newtonsoft matches these lowercase
        /// property names to the JSON keys without regard to case.
        /// </summary>
        public class ObjetoConectcar
        {
            public bool sucesso { get; set; }
            public int statusCode { get; set; }
            public string message { get; set; }
            public Dados dados { get; set; }
        }

        public class Dados
        {
            public int obuId { get; set; }
        }

        /// <summary>
        /// Error reply shape read by RetornaOBUIDConectCar on any non-200 status.
        /// </summary>
        public class ErroConectcar
        {
            public bool sucesso { get; set; }
            public int statusCode { get; set; }
            public Notificacoes[] notificacoes { get; set; }
        }

        public class Notificacoes
        {
            public string codigo { get; set; }
            public string mensagem { get; set; }
            public string detalhes { get; set; }
        }

        /// <summary>
        /// Reply shape for RetornaIDSemparar; only listaDispositivo and its numeroIdentificador are
        /// read.
        /// </summary>
        public class Rootobject
        {
            public Status status { get; set; }
            public Listadispositivo[] listaDispositivo { get; set; }
        }

        public class Status
        {
            public int codigoRetorno { get; set; }
            public int status { get; set; }
            public string message { get; set; }
        }

        public class Listadispositivo
        {
            public string numeroIdentificador { get; set; }
            public string codigoBarraIdentificador { get; set; }
            public string tipoIdentificador { get; set; }
            public string numeroIdentificadorTid { get; set; }
            public Veiculo veiculo { get; set; }
        }

        public class Veiculo
        {
            public string placa { get; set; }
        }
        #endregion
        /// <summary>
        /// Attached to luVeiculo's EditValueChanged; the selection is read only when the
        /// Dispositivo getter runs.
        /// </summary>
        private void luResponsavel_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtCode_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Click handler for LIMPAR: clears the editor back to a blank new record without touching
        /// the grid.
        /// </summary>
        private void btnLimpar_Click_1(object sender, EventArgs e)
        {
            Dispositivo = null;
        }

        private void btnExcluir_Click_1(object sender, EventArgs e)
        {
            // Click handler for EXCLUIR: shows a message box with the result of the business
            // delete instead of auditing it.
            if (_negocios.ExcluirDispositivo())
                XtraMessageBox.Show("Excluído com successo.", "Atenção");
            else
                XtraMessageBox.Show("Erro ao salvar.", "Atenção");
        }

        private void gvDispositivo_RowClick_1(object sender, RowClickEventArgs e)
        {
            try
            {

                // Same filter as gvDispositivo_RowClick: data rows only, left double-click only.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Dispositivo = (PRT_DispositivoDTO)gvDispositivo.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Acionadores, CodigoCliente), ex, true);
            }
        }

        private void btnLimparConsulta_Click(object sender, EventArgs e)
        {
            txtConsultaPlaca.Text = "";
            txtConsultaTag.Text = "";
        }

        private void ckConsultaTag_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both query boxes are cleared, and exactly one of them is enabled: the tag box
                // when the Tag check is on, the plate box otherwise.
                txtConsultaTag.Text = "";
                txtConsultaPlaca.Text = "";
                txtConsultaPlaca.Enabled = !ckConsultaTag.Checked;
                txtConsultaTag.Enabled = ckConsultaTag.Checked;

            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Acionadores, CodigoCliente),ex, false);
            }
        }
    }
}
