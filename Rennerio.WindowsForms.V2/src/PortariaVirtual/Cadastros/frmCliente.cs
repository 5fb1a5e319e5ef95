/*
 * Binds a client record to the DevExpress editors of this form for a virtual gatehouse system and
 * hands saves, lookups and cancellation to ClienteNegocios, which gets the form itself as its
 * view. The Cliente property is the bridge: its setter spreads a DTO over the controls, and its
 * getter reads every control back into the same held DTO on each access. Every constructor creates
 * _negocios before it assigns Cliente, because the setter reads server parameters from it to build
 * the croqui picture address. The code box and Confirm button gate a new record: until a free code
 * is confirmed, the tabs and Save stay disabled.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmCliente : AuditoriaForm, IClienteView
    {
        #region [ PROPRIEDADES ]
        /// <summary>
        /// Created in every constructor with this form as its view, before any use of Cliente.
        /// </summary>
        private ClienteNegocios _negocios;
        /// <summary>
        /// Monitoring groups last bound to the two PABX lookups; the Cliente getter searches this
        /// list to turn a selected code back into a group.
        /// </summary>
        private List<Rennerio.Classes.ADM_GrupoMonitoramentoDTO> Grupos = new List<ADM_GrupoMonitoramentoDTO>();
        /// <summary>
        /// Caller's dashboard window, closed together with this form after a successful
        /// cancellation; null when the short constructors are used.
        /// </summary>
        Form telaDashCliente = null;
        /// <summary>
        /// Null means no stored client is loaded, which puts the form in new-client mode on load
        /// and labels the save button SALVAR.
        /// </summary>
        private PRT_ClienteDTO _cliente = null;
        /// <summary>
        /// Set only by the four-argument constructor; when true, the load handler disables Save,
        /// Delete and Cancel Client.
        /// </summary>
        private bool Cancelado = false;

        /// <summary>
        /// Each read refreshes and returns the one held DTO, so fields the getter never writes,
        /// such as ClienteCancelado or CodigoImagemCroqui, keep values assigned through an earlier
        /// read.
        /// </summary>
        public PRT_ClienteDTO Cliente
        {
            get
            {
                if (_cliente == null) _cliente = new PRT_ClienteDTO();
                // An empty or non-numeric code box makes Convert.ToInt32 throw a FormatException
                // here, before any other field is copied.
                _cliente.Codigo = Convert.ToInt32(txtCodigoCliente.Text.Trim());
                _cliente.NumeroContrato = txtNumeroContrato.Text.Trim();
                _cliente.Cnpj = txtCNPJ.Text.Trim();
                _cliente.RazaoSocial = txtRazaoSocial.Text.Trim();
                _cliente.NomeFantasia = txtNomeFantasia.Text.Trim();
                _cliente.CEP = txtCEP.Text.Trim();
                _cliente.UF = cbxUF.Text.Trim();
                _cliente.Cidade = txtCidade.Text.Trim();
                _cliente.Bairro = txtBairro.Text.Trim();
                _cliente.Logradouro = txtLogradouro.Text.Trim();
                _cliente.Numero = txtNumero.Text.Trim();
                _cliente.TelefoneUm = txtTelefone1.Text.Trim();
                _cliente.TelefoneDois = txtTelefone2.Text.Trim();
                _cliente.TelefoneTres = txtTelefone3.Text.Trim();
                _cliente.TelefoneQuatro = txtTelefone4.Text.Trim();
                _cliente.Politica = ctxtPolitica.Text.Trim();
                _cliente.Observacao = ctxtObservacoes.Text.Trim();
                _cliente.Notas = ctxtNotas.Text.Trim();
                _cliente.InformacaoEvidencia = ctxtEvidencia.Text.Trim();
                _cliente.AberturaRemota = ckUtilizaAberturaADistancia.Checked;
                _cliente.BloqueiaLojaPortal = ckBloqueiaLojaNoPortal.Checked;
                _cliente.DesabilitadoMonitoramento = ckDesabilitaMonitoramentoEventos.Checked;
                _cliente.EmEvidencia = ckEmEvidencia.Checked;
                _cliente.NaoLigarSaida = ckNaoLigarNaSaida.Checked;
                _cliente.SaidaControlada = ckUtilizaSaidaControlada.Checked;
                _cliente.UtilizaAutoCadastro = ckUtilizaAutoCadastro.Checked;
                _cliente.UtilizaBiometriaMaisCartao = ckUtilizaCartaoAssociadoABiometria.Checked;
                _cliente.UtilizaQRCode = ckUtilizaQRCode.Checked;
                _cliente.UtilizaSenha = ckUtilizaSenhaBiometria.Checked;
                _cliente.UtilizaTAGMaisFacial = ckUtilizaTAGFacial.Checked;
                _cliente.UtilizaUnicaContraSenha = ckUtilizaContraSenhaUnica.Checked;
                _cliente.ValidaAgenda = ckValidaReservas.Checked;
                _cliente.ValidaPerimetro = ckValidaPerimetroAcionamento.Checked;
                _cliente.ArmarioInteligente = ckUtilizaArmarioInteligente.Checked;
                _cliente.NomeLayoutDGuard = txtNomeLayoutDGuard1.Text.Trim();
                _cliente.NomeLayoutDGuard2 = txtNomeLayoutDGuard2.Text.Trim();
                _cliente.EmailAdministradora = txtEmailAdministradora.Text.Trim();
                _cliente.Status = cbxStatusCliente.Text.Trim();
                _cliente.TipoDePortaria = cbxTipoDePortaria.Text.Trim();
                _cliente.TipoEntradaVisitante = cbxTipoEntradaVisitante.Text.Trim();
                _cliente.TempoMinimoRelatorioLigacao = cbxTempoMinRelatorio.Text.Trim();
                _cliente.SenhaDeltaOmega = txtSenha.Text.Trim();
                _cliente.ContraSenhaDeltaOmega = txtContraSenha.Text.Trim();
                _cliente.UtilizaSincronismo = ckUtilizaSincronismo.Checked;
                _cliente.UtilizaAvisoManutencaoPortao = ckUtilizaManutPortao.Checked;
                // Both gate quantities are parsed even while their boxes are hidden; their numeric
                // masks disallow null.
                _cliente.QuantidadePortaoSocial = Convert.ToInt32(txtQuantidadePortaoSocial.Text.Trim());
                _cliente.QuantidadePortaoVeiculo = Convert.ToInt32(txtQuantidadePortaoVeiculo.Text);
                _cliente.UtilizaNorriren = ckeUtilizaNorriren.Checked;


                // EditValue is cast to int, matching the integer Codigo used as ValueMember; no
                // match in Grupos falls to the default branch.
                ADM_GrupoMonitoramentoDTO grupoDiurno = null;
                if (luFilaPABXDiurno.EditValue != null) grupoDiurno = Grupos.FirstOrDefault(f => f.Codigo == (int)luFilaPABXDiurno.EditValue);
                if (grupoDiurno != null)
                {
                    _cliente.CodigoGrupoDiurno = grupoDiurno.Codigo;
                    _cliente.GrupoDescricaoDiurno = grupoDiurno.Descricao;
                    _cliente.FilaPABX = grupoDiurno.NumeroFila;
                }
                else
                {
                    // With no group chosen, the code becomes 0, the description empty and the
                    // queue a fixed number.
                    _cliente.CodigoGrupoDiurno = 0;
                    _cliente.GrupoDescricaoDiurno = "";
                    _cliente.FilaPABX = "11100";
                }
                ADM_GrupoMonitoramentoDTO grupoNoturno = null;
                // Same lookup as the daytime queue, with the same fixed-number fallback when no
                // group matches.
                if (luFilaPABXNoturno.EditValue != null) grupoNoturno = Grupos.FirstOrDefault(f => f.Codigo == (int)luFilaPABXNoturno.EditValue);
                if (grupoNoturno != null)
                {
                    _cliente.CodigoGrupoNoturno = grupoNoturno.Codigo;
                    _cliente.GrupoDescricaoNoturno = grupoNoturno.Descricao;
                    _cliente.FilaPABXNoturno = grupoNoturno.NumeroFila;
                }
                else
                {
                    _cliente.CodigoGrupoNoturno = 0;
                    _cliente.GrupoDescricaoNoturno = "";
                    _cliente.FilaPABXNoturno = "11100";
                }


                return _cliente;
            }
            set
            {
                // The raw value is kept before the null replacement, so assigning null leaves
                // _cliente null while the controls show an empty DTO.
                _cliente = value;
                if (value == null) value = new PRT_ClienteDTO();
                // For a null value the box shows 0, the default Codigo of a fresh DTO.
                txtCodigoCliente.Text = value.Codigo.ToString();
                txtNumeroContrato.Text = value.NumeroContrato;
                txtCNPJ.Text = value.Cnpj;
                txtRazaoSocial.Text = value.RazaoSocial;
                txtNomeFantasia.Text = value.NomeFantasia;
                txtCEP.Text = value.CEP;
                cbxUF.Text = value.UF;
                txtCidade.Text = value.Cidade;
                txtBairro.Text = value.Bairro;
                txtLogradouro.Text = value.Logradouro;
                txtNumero.Text = value.Numero;
                txtTelefone1.Text = value.TelefoneUm;
                txtTelefone2.Text = value.TelefoneDois;
                txtTelefone3.Text = value.TelefoneTres;
                txtTelefone4.Text = value.TelefoneQuatro;
                ctxtPolitica.Text = value.Politica;
                ctxtObservacoes.Text = value.Observacao;
                ctxtNotas.Text = value.Notas;
                ctxtEvidencia.Text = value.InformacaoEvidencia;
                ckUtilizaAberturaADistancia.Checked = value.AberturaRemota;
                ckBloqueiaLojaNoPortal.Checked = value.BloqueiaLojaPortal;
                ckDesabilitaMonitoramentoEventos.Checked = value.DesabilitadoMonitoramento;
                ckEmEvidencia.Checked = value.EmEvidencia;
                ckNaoLigarNaSaida.Checked = value.NaoLigarSaida;
                ckUtilizaSaidaControlada.Checked = value.SaidaControlada;
                ckUtilizaAutoCadastro.Checked = value.UtilizaAutoCadastro;
                ckUtilizaCartaoAssociadoABiometria.Checked = value.UtilizaBiometriaMaisCartao;
                ckUtilizaQRCode.Checked = value.UtilizaQRCode;
                ckUtilizaSenhaBiometria.Checked = value.UtilizaSenha;
                ckUtilizaTAGFacial.Checked = value.UtilizaTAGMaisFacial;
                ckUtilizaContraSenhaUnica.Checked = value.UtilizaUnicaContraSenha;
                ckValidaReservas.Checked = value.ValidaAgenda;
                ckValidaPerimetroAcionamento.Checked = value.ValidaPerimetro;
                ckUtilizaArmarioInteligente.Checked = value.ArmarioInteligente;
                txtNomeLayoutDGuard1.Text = value.NomeLayoutDGuard;
                txtNomeLayoutDGuard2.Text = value.NomeLayoutDGuard2;
                txtEmailAdministradora.Text = value.EmailAdministradora;
                cbxStatusCliente.Text = value.Status;
                // The selected index must match the designer item order COMPARTILHADA, INTEGRAL,
                // COMERCIAL. "IN" is tested first, so INTEGRAL maps to 1, and any text holding
                // neither "IN" nor "COMERCIAL" falls back to 0. A null TipoDePortaria is treated as empty.
                cbxTipoDePortaria.SelectedIndex = (value.TipoDePortaria ?? "").Contains("IN") ?  1 : ((value.TipoDePortaria ?? "").Contains("COMERCIAL") ? 2 : 0);
                // Reset first so a null TipoEntradaVisitante shows NENHUMA instead of the previous
                // client's choice.
                cbxTipoEntradaVisitante.Text = "NENHUMA";
                if(value.TipoEntradaVisitante!=null) cbxTipoEntradaVisitante.Text = value.TipoEntradaVisitante;
                cbxTempoMinRelatorio.Text = value.TempoMinimoRelatorioLigacao;
                ckeUtilizaNorriren.Checked = value.UtilizaNorriren;

                luFilaPABXDiurno.EditValue = value.CodigoGrupoDiurno;
                luFilaPABXNoturno.EditValue = value.CodigoGrupoNoturno;
                txtSenha.Text = value.SenhaDeltaOmega;
                txtContraSenha.Text = value.ContraSenhaDeltaOmega;
                ckUtilizaSincronismo.Checked = value.UtilizaSincronismo;
                ckUtilizaManutPortao.Checked = value.UtilizaAvisoManutencaoPortao;
                txtQuantidadePortaoSocial.Text = value.QuantidadePortaoSocial.ToString();
                txtQuantidadePortaoVeiculo.Text = value.QuantidadePortaoVeiculo.ToString();
                // Builds the picture address from the server host, Web API port and croqui image
                // code, so the box loads the stored picture itself; this is the line that requires
                // _negocios to exist before any assignment to Cliente.
                pbxImagem.ImageLocation = string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/P", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, value.CodigoImagemCroqui.ToString());
                // Tests the raw field, so a loaded client gets ATUALIZAR and an assigned null gets
                // SALVAR.
                btnSalvar.Text = _cliente != null ? "ATUALIZAR" : "SALVAR";

                // Repeats the CheckedChanged logic so the gate-quantity fields match the loaded
                // flag even when Checked did not change.
                if (ckUtilizaManutPortao.Checked)
                {

                    txtQuantidadePortaoSocial.Visible = true;

                    txtQuantidadePortaoVeiculo.Visible = true;

                    lblPortaoSocial.Visible = true;

                    lblPortaoVeiculo.Visible = true;
                }
                else
                {
                    txtQuantidadePortaoSocial.Visible = false;

                    txtQuantidadePortaoVeiculo.Visible = false;

                    lblPortaoSocial.Visible = false;

                    lblPortaoVeiculo.Visible = false;
                }
            }
        }
        /// <summary>
        /// Write-only: stores the list for the getter's lookups, binds it to both queue editors and
        /// preselects the first group's code in each; a null or empty list binds but selects
        /// nothing.
        /// </summary>
        public List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento 
        { 
            set 
            {
                this.Grupos = value;
                luFilaPABXDiurno.Properties.DataSource = value;
                if (value != null && value.Count > 0) luFilaPABXDiurno.EditValue = value.FirstOrDefault().Codigo;
                luFilaPABXNoturno.Properties.DataSource = value;
                if (value != null && value.Count > 0) luFilaPABXNoturno.EditValue = value.FirstOrDefault().Codigo;
            } 
        }

        /// <summary>
        /// Text shown in the warning box after SalvarOuAtualizarCliente reports failure.
        /// </summary>
        public string Mensagem { get; set; }

        #endregion
        /// <summary>
        /// String form of the picture the user loaded; stays empty until Load Image succeeds, which
        /// IsImagemCarregada relies on.
        /// </summary>
        public string Imagem = "";

        /// <summary>
        /// One dialog instance reused for every Load Image click.
        /// </summary>
        OpenFileDialog ofdImagem = new OpenFileDialog();
        /// <summary>
        /// New-client mode: assigning null clears the controls and leaves _cliente null, so the
        /// load handler unlocks code entry.
        /// </summary>
        public frmCliente()
        {
            InitializeComponent();
            _negocios = new ClienteNegocios(this);
            Cliente = null;
        }
        /// <summary>
        /// Opens a stored client; if the lookup returns null the form behaves as in new-client
        /// mode.
        /// </summary>
        public frmCliente(int pCodigo)
        {
            InitializeComponent();
            _negocios = new ClienteNegocios(this);
            Cliente =  _negocios.RetornaClientePorCodigo(pCodigo);
        }

        /// <summary>
        /// Same as the single-code constructor, and keeps the dashboard so it can be closed after
        /// cancellation.
        /// </summary>
        public frmCliente(int pCodigo,Form _telaDashcliente)
        {
            InitializeComponent();
            _negocios = new ClienteNegocios(this);
            Cliente = _negocios.RetornaClientePorCodigo(pCodigo);
            telaDashCliente = _telaDashcliente;
        }

        /// <summary>
        /// Chains to the dashboard constructor, then marks the client as already cancelled for the
        /// load handler.
        /// </summary>
        public frmCliente(int pCodigo, Form _telaDashcliente, bool pCancelado) : this(pCodigo, _telaDashcliente)
        {
            Cancelado = pCancelado;
        }

        #region [ EVENTOS ]
        private void frmCliente_Load(object sender, EventArgs e)
        {
            // Sets the WinForms BackColor over the light red given to Appearance in the designer.
            btnCancelarCliente.BackColor = Color.Red;
            // Unlocks the code box only when no stored client was loaded.
            ControlaEdicaoCodigo(_cliente == null);
            // Runs after ControlaEdicaoCodigo, because that method enables Save whenever code
            // entry is locked.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
                btnCancelarCliente.Enabled = false;
            }
        }
        /// <summary>
        /// Accepts the typed code only when no stored client uses it, then opens the tabs for data
        /// entry.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                int CodigoAtual = Convert.ToInt32(txtCodigoCliente.Text.Trim());
                PRT_ClienteDTO cliExistente = _negocios.RetornaClientePorCodigo(CodigoAtual);

                if (cliExistente != null) DevExpress.XtraEditors.XtraMessageBox.Show("Este código ja esta em uso, por favor defina outro!", "Atenção");
                else
                {
                    // cliExistente is null here, so this clears every control and resets the code
                    // box to 0; the next line restores the typed code, e.g. typing 42 goes 42,
                    // then 0, then 42.
                    Cliente = cliExistente;
                    txtCodigoCliente.Text = CodigoAtual.ToString();
                    ControlaEdicaoCodigo(false);
                }
            }
            catch (Exception ex)
            {
                // Covers a non-numeric code from Convert.ToInt32 and lookup errors: the message is
                // shown and logged, and the form stays in code-entry mode.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }
        /// <summary>
        /// True unlocks the code box and Confirm and locks the tabs and Save; false does the
        /// reverse. Clear and Delete end up disabled either way.
        /// </summary>
        private void ControlaEdicaoCodigo(Boolean pHabilitado)
        {
            lblCodigoCliente.Enabled = pHabilitado;
            txtCodigoCliente.Enabled = pHabilitado;
            btnConfirmar.Enabled = pHabilitado;
            xtcPrincipal.Enabled = !pHabilitado;
            btnSalvar.Enabled = !pHabilitado;
            // Disabled in both states.
            btnLimpar.Enabled = false;
            btnExcluir.Enabled = false;
        }
        /// <summary>
        /// Fills the address fields from a JSON postal-code lookup at the URL built by
        /// CEP.RetornaURLConsulta, upper-casing every value.
        /// </summary>
        private void btnBuscaCEP_Click(object sender, EventArgs e)
        {
            try
            {
                CEP cepRequest = JsonServices.RetornoJson<CEP>(CEP.RetornaURLConsulta(txtCEP.Text.Trim()), "", "");
                // A null reply leaves the address fields untouched; a reply with a null field
                // throws inside the block and is shown and logged below.
                if (cepRequest != null)
                {
                    cbxUF.Text = cepRequest.uf.ToUpper();
                    txtCidade.Text = cepRequest.localidade.ToUpper();
                    txtBairro.Text = cepRequest.bairro.ToUpper();
                    // A non-blank complement is joined with " - ", e.g. "Rua A" and "fundos" give
                    // "RUA A - FUNDOS"; a blank one leaves "RUA A " with a trailing space.
                    txtLogradouro.Text = (cepRequest.logradouro + (cepRequest.complemento.Trim() != string.Empty ? " - " : " ") + cepRequest.complemento).ToUpper();
                    // Focus goes to the house number, the one address part the lookup does not
                    // return.
                    txtNumero.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {

            // The fantasy name is the only field checked here; anything else is left to the
            // business layer.
            if (txtNomeFantasia.Text.Trim().Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Preencha a nome fantasia.", "Atenção");
                txtNomeFantasia.Focus();
            }
            else
            {
                // The business layer decides between insert and update; on failure it is expected
                // to have filled Mensagem.
                if (_negocios.SalvarOuAtualizarCliente())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.Mensagem, "Atenção");
                }
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Cancels the client after a Yes confirmation and a non-empty reason from the reason
        /// dialog: equipment is removed, the cancelled flag saved, the block history recorded, then
        /// this form and the dashboard close.
        /// </summary>
        private void btnCancelarCliente_Click(object sender, EventArgs e)
        {
            DialogResult resultado = DevExpress.XtraEditors.XtraMessageBox.Show("Deseja realmente CANCELAR este cliente?", "Atenção", MessageBoxButtons.YesNo);

            if (resultado == DialogResult.Yes)
            {
                try
                {
                    string motivo;
                    // The reason is read before the using block disposes the dialog.
                    using (var frmMotivo = new frmMotivoBloqueio("BLOQUEIO"))
                    {
                        frmMotivo.ShowDialog();
                        motivo = frmMotivo.Motivo;
                    }
                    if (!string.IsNullOrEmpty(motivo))
                    {
                        bool? retorno = _negocios.ExluirEquipamentosCliente(this.Cliente.Codigo);
                        // Compared with true so a null result from the equipment removal counts as
                        // failure.
                        if (retorno == true)
                        {
                            // The getter never writes ClienteCancelado, so the flag set on the
                            // held DTO survives the save's later reads of Cliente.
                            this.Cliente.ClienteCancelado = true;
                            if (_negocios.SalvarOuAtualizarCliente())
                            {
                                // Block history is written only after the client save succeeds.
                                _negocios.GravarHistoricoBloqueio(true, motivo, this.Cliente.Codigo);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Cliente cancelado com sucesso!", "Atenção");
                                Close();
                                // The null-conditional skips this when the form was opened without
                                // a dashboard.
                                telaDashCliente?.Close();
                            }
                            else DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao cancelar cliente!", "Atenção");

                        }
                        else DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao cancelar cliente!", "Atenção");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Procedimento interrompido!", "Atenção");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions here are logged, printed to debug output and shown to the user.
                    Debug.Print(ex.Message);
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                    return;
                }
            }
            else return;
        }

        /// <summary>
        /// Shows the two gate-quantity boxes and their labels only while gate-maintenance warnings
        /// are enabled.
        /// </summary>
        private void ckUtilizaManutPortao_CheckedChanged(object sender, EventArgs e)
        {

            if (ckUtilizaManutPortao.Checked)
            {

                txtQuantidadePortaoSocial.Visible = true;

                txtQuantidadePortaoVeiculo.Visible = true;

                lblPortaoSocial.Visible = true;

                lblPortaoVeiculo.Visible = true;
            }
            else
            {
                txtQuantidadePortaoSocial.Visible = false;

                txtQuantidadePortaoVeiculo.Visible = false;

                lblPortaoSocial.Visible = false;

                lblPortaoVeiculo.Visible = false;
            }
        }

        private void cbxTipoEntradaVisitante_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a picture from disk in the croqui box and keeps its string form in Imagem for the
        /// Save Image button.
        /// </summary>
        private void btnCarregarImagem_Click(object sender, EventArgs e)
        {
            if (ofdImagem.ShowDialog() == DialogResult.OK)
            {
                Image Img = Image.FromFile(ofdImagem.FileName);
                Image anterior = pbxImagem.Image;
                pbxImagem.Image = Img;
                // The box's error and initial pictures are shared, so only a loaded picture is freed.
                if (anterior != pbxImagem.ErrorImage && anterior != pbxImagem.InitialImage) anterior?.Dispose();
                // Converted from the newly loaded picture, not the one just disposed.
                Imagem = UtilForms.ConvertImageInString(Img, null);
            }
        }
        private bool IsImagemCarregada()
        {
            // The designer puts a placeholder picture in the box, so the string form must also be
            // filled, which happens only when the user loads a file.
            return pbxImagem.Image != null && !string.IsNullOrEmpty(Imagem);
        }
        /// <summary>
        /// Stores the loaded picture through the business layer, then saves the client so it points
        /// at the stored picture's code.
        /// </summary>
        private void btnSalvarImagem_Click(object sender, EventArgs e)
        {
            if (!IsImagemCarregada())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Carregue uma imagem antes de prosseguir.", "Atenção");
            }
            else
            {
                // The current croqui code is passed along with the picture and the client code;
                // each this.Cliente read here copies all controls into the DTO again.
                PRT_ImagemDTO imgretorno = _negocios.SalvarOuAtulizarImagem(this.Cliente.CodigoImagemCroqui, Imagem, this.Cliente.Codigo);
                if (imgretorno != null)
                {
                    // The getter never writes CodigoImagemCroqui, so the new code stays on the
                    // held DTO for the client save that follows.
                    this.Cliente.CodigoImagemCroqui = imgretorno.Codigo;
                    if (_negocios.SalvarOuAtualizarCliente())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao atualizar cliente.", "Atenção");
                    }
                }
                else
                {
                    // When the picture save fails, the client record is left as it was.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar imagem.", "Atenção");
                }
            }

        }

    }
}
