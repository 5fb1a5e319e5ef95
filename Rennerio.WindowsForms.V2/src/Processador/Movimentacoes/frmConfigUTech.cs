/*
 * Loads, shows and changes the setup and user list of one UTech device, the one described by the
 * PRO_PorteiroUTechDTO passed to the constructor, and copies users between that device and the
 * database. The constructor builds the device base URL and a user:password credential once, and
 * every handler that talks to the device passes both, with a fixed request query, to the static
 * UtechPorteiro helpers. Database users reach BSUTechUserDTO through ListaUsuarioBanco and are
 * sent from there to the device. Users read from the device fill gcUsuariosEquipamento, and the
 * selected ones are saved per client through ConfigUTechNegocios. A fetched setup reaches the
 * labels, check boxes, track bars and combo boxes only through the Config setter.
 */
using static Rennerio.Framework.Utech.UtechPorteiro;
using static Rennerio.Framework.Utech.UtechPorteiro.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using System;
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Classes;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Backing field for Config; after the first assignment through Config it holds an object,
        /// never null.
        /// </summary>
        private RetornoBuscarConfiguracao _configs = null;
        /// <summary>
        /// Client code copied from the device record; it filters the database user list and is
        /// stamped on users saved from the device.
        /// </summary>
        int CodigoCliente = 0;
        ConfigUTechNegocios _negocios;
        PRO_PorteiroUTechDTO _porteiro;
        String url = "";
        /// <summary>
        /// Credential in the form "user:password", built from the integration user and password and
        /// passed unchanged as the third argument of every device call.
        /// </summary>
        String basic = "";
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpUsuarioEquipamento;
        private DevExpress.XtraTab.XtraTabPage xtpUsuarioBanco;
        private System.Windows.Forms.TableLayoutPanel tlpUsuarioEquipamento;
        private DevExpress.XtraGrid.GridControl gcUsuariosEquipamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuariosEquipamento;
        private DevExpress.XtraEditors.SimpleButton btnBuscarUsuariosEquipamento;
        private System.Windows.Forms.TableLayoutPanel tlpUsuarioBanco;
        private DevExpress.XtraEditors.SimpleButton btnEnviarUsuariosParaEquipamento;
        private DevExpress.XtraGrid.GridControl gcUsuarioBanco;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuarioBanco;
        private DevExpress.XtraEditors.SimpleButton btnCarregarUsuariosBanco;
        private DevExpress.XtraTab.XtraTabPage xtpSetup;
        private DevExpress.XtraEditors.SimpleButton btnCarregarSetup;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private DevExpress.XtraEditors.SimpleButton btnSalvarSetup;
        private DevExpress.XtraEditors.PanelControl pnlCamposSetup;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl lblRelease;
        private DevExpress.XtraEditors.LabelControl lblMac;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private System.Windows.Forms.TableLayoutPanel tlpCampoSetup;
        private DevExpress.XtraEditors.TrackBarControl tbcAutoFalante;
        private DevExpress.XtraEditors.TrackBarControl tbcMicrofone;
        private DevExpress.XtraEditors.LabelControl lblVolumeAutoFalante;
        private DevExpress.XtraEditors.LabelControl lblVolumeMicrofone;
        private DevExpress.XtraEditors.CheckEdit ckTecladoHabilitado;
        private DevExpress.XtraEditors.CheckEdit ckDHCPHabilitado;
        private DevExpress.XtraTab.XtraTabPage xtpInterface;
        private System.Windows.Forms.TableLayoutPanel tlpInterface;
        private DevExpress.XtraEditors.SimpleButton btnCarregarInterface;
        private DevExpress.XtraEditors.SimpleButton btnSalvarInterface;
        private DevExpress.XtraEditors.PanelControl pnlCamposInterface;
        private System.Windows.Forms.TableLayoutPanel tlpCamposInterface;
        private DevExpress.XtraEditors.SimpleButton btnBaixarUsuarioBanco;
        private DevExpress.XtraEditors.GroupControl gcpInterface1;
        private DevExpress.XtraEditors.LabelControl lblInterface1TempoAcionamento;
        private DevExpress.XtraEditors.TextEdit txtInterface1TempoAcionamento;
        private DevExpress.XtraEditors.LabelControl lblInterface1TipoDeControle;
        private DevExpress.XtraEditors.ComboBoxEdit cbxInterface1TipoControle;
        private DevExpress.XtraEditors.CheckEdit ckInterface1AcionaRele;
        private DevExpress.XtraEditors.CheckEdit ckInterface1AcionamentoBotoeira;
        private DevExpress.XtraEditors.CheckEdit ckInterface1PanicoBotoeira;
        private DevExpress.XtraEditors.CheckEdit ckInterface1Botoeira;
        private DevExpress.XtraEditors.CheckEdit ckInterface1SensorArrobamento;
        private DevExpress.XtraEditors.CheckEdit ckInterface1SensorPortaAberta;
        private DevExpress.XtraEditors.CheckEdit ckInterface1SensorPanico;
        private DevExpress.XtraEditors.CheckEdit ckInterface1Sensor;
        private DevExpress.XtraEditors.CheckEdit ckInterface1Interlocking;
        private DevExpress.XtraEditors.LabelControl lblInterface1TempoAcionamentoPCD;
        private DevExpress.XtraEditors.TextEdit txtInterface1TempoAcionamentoPCD;
        private DevExpress.XtraEditors.GroupControl gpcInterface2;
        private DevExpress.XtraEditors.CheckEdit ckInterface2AcionamentoBotoeira;
        private DevExpress.XtraEditors.CheckEdit ckInterface2PanicoBotoeira;
        private DevExpress.XtraEditors.CheckEdit ckInterface2Botoeira;
        private DevExpress.XtraEditors.CheckEdit ckInterface2SensorArrobamento;
        private DevExpress.XtraEditors.CheckEdit ckInterface2SensorPortaAberta;
        private DevExpress.XtraEditors.CheckEdit ckInterface2SensorPanico;
        private DevExpress.XtraEditors.CheckEdit ckInterface2Sensor;
        private DevExpress.XtraEditors.CheckEdit ckInterface2Interlocking;
        private DevExpress.XtraEditors.LabelControl lblInterface2TempoAcionamentoPCD;
        private DevExpress.XtraEditors.TextEdit txtInterface2TempoAcionamentoPCD;
        private DevExpress.XtraEditors.LabelControl lblInterface2TempoAcionamento;
        private DevExpress.XtraEditors.TextEdit txtInterface2TempoAcionamento;
        private DevExpress.XtraEditors.LabelControl lblInterface2TipoDeControle;
        private DevExpress.XtraEditors.ComboBoxEdit cbxInterface2TipoControle;
        private DevExpress.XtraEditors.CheckEdit ckInterface2AcionaRele;
        private DevExpress.XtraEditors.LabelControl lblInterface2Botoeira;
        private DevExpress.XtraEditors.ComboBoxEdit cbxInterface2Botoeira;
        private DevExpress.XtraEditors.LabelControl lblInterface1Botoeira;
        private DevExpress.XtraEditors.ComboBoxEdit cbxInterface1Botoeira;
        private DevExpress.XtraEditors.LabelControl lblIPPorteiro;
        private DevExpress.XtraEditors.LabelControl lblNetMask;
        private DevExpress.XtraEditors.LabelControl lblGateway;
        private DevExpress.XtraEditors.LabelControl lblDNS;
        private DevExpress.XtraEditors.LabelControl lblNTP;
        private DevExpress.XtraEditors.LabelControl lblServerSIP;
        private DevExpress.XtraEditors.LabelControl lblPortSIP;
        private DevExpress.XtraEditors.LabelControl lblStunSIP;
        private DevExpress.XtraEditors.LabelControl lblExten;
        private DevExpress.XtraEditors.LabelControl lblPasswordSIP;
        private DevExpress.XtraEditors.LabelControl lblHotline;
        private DevExpress.XtraEditors.LabelControl lblHttpClienteIP;
        private DevExpress.XtraEditors.LabelControl lblHttpClientePort;
        private DevExpress.XtraEditors.LabelControl lblHttpClienteUsername;
        private DevExpress.XtraEditors.LabelControl lblHttpClientePassword;
        private DevExpress.XtraEditors.LabelControl lblHttpClienteUrl;
        private DevExpress.XtraEditors.LabelControl lblHttpClienteTimeOut;
        private DevExpress.XtraEditors.LabelControl lblHttpClienteRetries;
        private DevExpress.XtraEditors.LabelControl lblHttpServerUsername;
        private DevExpress.XtraEditors.LabelControl lblHttpServerPassword;
        private DevExpress.XtraEditors.LabelControl lblHttpServerPort;
        private DevExpress.XtraEditors.LabelControl lblHttpServerTimeOut;
        private DevExpress.XtraEditors.LabelControl lblHttpServerAuth;
        private DevExpress.XtraEditors.LabelControl lblDoublePass;
        private DevExpress.XtraTab.XtraTabPage xtpComandos;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarFirmware;
        private DevExpress.XtraEditors.SimpleButton btnReiniciarEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colQrCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRFCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditos;
        private DevExpress.XtraGrid.Columns.GridColumn colAcessibilidade;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colVisitante;
        private System.Windows.Forms.BindingSource BSUTechUserDTO;

        /// <summary>
        /// Assigning a setup fills every control on the Setup and Interface tabs in one pass, so a
        /// fetched setup has to go through this setter to be shown.
        /// </summary>
        public RetornoBuscarConfiguracao Config
        {
            get { return _configs; }
            set
            {
                // A null reply (a refused login) is kept as an empty setup, and every control below
                // reads from that field.
                if (value == null)
                    value = new RetornoBuscarConfiguracao();
                _configs = value;
                // Each label is a fixed caption plus the raw value, so an empty field shows only
                // the caption, for example "Modelo: ".
                lblModelo.Text = "Modelo: " + _configs.Model;
                lblSerial.Text = "Serial: " + _configs.Serial;
                lblMac.Text = "MAC: " + _configs.Mac;
                lblRelease.Text = "Release: " + _configs.Release;
                // Volumes are cast to int for the track bars, so a fractional value is truncated
                // toward zero before display.
                tbcMicrofone.Value = (int)_configs.Volmicrophone;
                tbcAutoFalante.Value =(int)_configs.Volspeaker;
                // Switch values arrive as text; a box is checked when the text contains "on" or
                // "true". "on" and "true" check it, while "off", "false" and "1" leave it clear.
                ckTecladoHabilitado.Checked = _configs.Keyboard.Contains("on") || _configs.Keyboard.Contains("true");
                ckDHCPHabilitado.Checked = _configs.Dhcp.Contains("on") || _configs.Dhcp.Contains("true");

                lblIPPorteiro.Text="IP: "+ _configs.Ip;
                lblNetMask.Text = "NetMask: " + _configs.Netmask;
                lblGateway.Text = "Gateway: " + _configs.Gateway;
                lblDNS.Text = "DNS: " + _configs.Dns;
                lblNTP.Text = "NTP: " + _configs.Ntp;
                lblDoublePass.Text = "DoublePass: " + _configs.DoublepassTimeout;

                lblServerSIP.Text = "IP SIP: " + _configs.Server;
                lblPortSIP.Text = "Porta SIP: " + _configs.Port;
                lblStunSIP.Text = "Stun SIP: " + _configs.Stun;
                lblExten.Text = "Exten SIP: " + _configs.Exten;
                lblPasswordSIP.Text = "Password SIP: " + _configs.Password;
                lblHotline.Text = "Hotline SIP: " + _configs.Hotline;

                lblHttpClienteIP.Text = "Cliente IP: " + _configs.HttpServer;
                lblHttpClientePort.Text = "Cliente Port: " + _configs.HttpPort;
                lblHttpClienteUsername.Text = "Cliente Usuário: " + _configs.HttpUsername;
                lblHttpClientePassword.Text = "Cliente Senha: " + _configs.HttpPassword;
                lblHttpClienteUrl.Text = "Cliente Url: " + _configs.HttpUrl;
                lblHttpClienteTimeOut.Text = "Cliente TimeOut: " + _configs.HttpTimeout;
                lblHttpClienteRetries.Text = "Cliente Retries: " + _configs.HttpRetries;

                lblHttpServerUsername.Text = "Server Usuário: " + _configs.HttpdUsername;
                lblHttpServerPassword.Text = "Server Senha: " + _configs.HttpdPassword;
                lblHttpServerPort.Text = "Server Port: " + _configs.HttpdPort;
                lblHttpServerTimeOut.Text = "Server TimeOut: " + _configs.HttpdTimeout;
                lblHttpServerAuth.Text="Server Auth: "+_configs.HttpdAuth;

                ckInterface1AcionaRele.Checked = _configs.Interface1ControlEnable.Contains("on") || _configs.Interface1ControlEnable.Contains("true");
                // The type text is converted to a number and used as a list position, so "0"
                // selects the first item and "2" selects the third.
                cbxInterface1TipoControle.SelectedIndex =Convert.ToInt32(_configs.Interface1ControlType);
                txtInterface1TempoAcionamento.Text = _configs.Interface1ControlTime;
                txtInterface1TempoAcionamentoPCD.Text = _configs.Interface1ControlAccTime;
                ckInterface1Interlocking.Checked= _configs.Interface1Interlocking.Contains("on") || _configs.Interface1Interlocking.Contains("true");

                ckInterface1Sensor.Checked = _configs.Interface1SensorEnable.Contains("on") || _configs.Interface1SensorEnable.Contains("true");
                ckInterface1SensorPanico.Checked = _configs.Interface1SensorPanic.Contains("on") || _configs.Interface1SensorPanic.Contains("true");
                ckInterface1SensorPortaAberta.Checked= _configs.Interface1SensorAlarm.Contains("on") || _configs.Interface1SensorAlarm.Contains("true");
                ckInterface1SensorArrobamento.Checked = _configs.Interface1SensorBreakin.Contains("on") || _configs.Interface1SensorBreakin.Contains("true");

                ckInterface1Botoeira.Checked= _configs.Interface1ButtonEnable.Contains("on") || _configs.Interface1ButtonEnable.Contains("true");
                ckInterface1PanicoBotoeira.Checked= _configs.Interface1ButtonPanic.Contains("on") || _configs.Interface1ButtonPanic.Contains("true");
                ckInterface1AcionamentoBotoeira.Checked = _configs.Interface1ButtonRelay.Contains("on") || _configs.Interface1ButtonRelay.Contains("true");
                // Same conversion as the control type: the button's interface number picks the
                // combo position directly.
                cbxInterface1Botoeira.SelectedIndex= Convert.ToInt32(_configs.Interface1ButtonInterface);

                ckInterface2AcionaRele.Checked = _configs.Interface2ControlEnable.Contains("on") || _configs.Interface2ControlEnable.Contains("true");
                cbxInterface2TipoControle.SelectedIndex = Convert.ToInt32(_configs.Interface2ControlType);
                txtInterface2TempoAcionamento.Text = _configs.Interface2ControlTime;
                txtInterface2TempoAcionamentoPCD.Text = _configs.Interface2ControlAccTime;
                ckInterface2Interlocking.Checked = _configs.Interface2Interlocking.Contains("on") || _configs.Interface2Interlocking.Contains("true");

                ckInterface2Sensor.Checked = _configs.Interface2SensorEnable.Contains("on") || _configs.Interface2SensorEnable.Contains("true");
                ckInterface2SensorPanico.Checked = _configs.Interface2SensorPanic.Contains("on") || _configs.Interface2SensorPanic.Contains("true");
                ckInterface2SensorPortaAberta.Checked = _configs.Interface2SensorAlarm.Contains("on") || _configs.Interface2SensorAlarm.Contains("true");
                ckInterface2SensorArrobamento.Checked = _configs.Interface2SensorBreakin.Contains("on") || _configs.Interface2SensorBreakin.Contains("true");

                ckInterface2Botoeira.Checked = _configs.Interface2ButtonEnable.Contains("on") || _configs.Interface2ButtonEnable.Contains("true");
                ckInterface2PanicoBotoeira.Checked = _configs.Interface2ButtonPanic.Contains("on") || _configs.Interface2ButtonPanic.Contains("true");
                ckInterface2AcionamentoBotoeira.Checked = _configs.Interface2ButtonRelay.Contains("on") || _configs.Interface2ButtonRelay.Contains("true");
                cbxInterface2Botoeira.SelectedIndex= Convert.ToInt32(_configs.Interface2ButtonInterface);
            }
        }
        /// <summary>
        /// Write-only entry point for the database user list; the source is cleared before the new
        /// list is bound. BSUTechUserDTO is also what the send button walks, so the list set here
        /// is what goes to the device.
        /// </summary>
        public List<PRT_UTechUserDTO> ListaUsuarioBanco { set { BSUTechUserDTO.Clear();BSUTechUserDTO.DataSource =value;  } }
        /// <summary>
        /// Everything derived from the device record is computed once here; changing the record
        /// later does not change url, basic or CodigoCliente.
        /// </summary>
        public frmConfigUTech(PRO_PorteiroUTechDTO pPorteiro)
        {
            InitializeComponent();
            _porteiro = pPorteiro;
            // The form hands itself to the business object as its view, so results from _negocios
            // can reach this form through IConfigUTechView.
            _negocios = new ConfigUTechNegocios((IConfigUTechView)this);
            CodigoCliente = pPorteiro.CodigoCliente;
            url = "http://" + pPorteiro.IP + ":" + pPorteiro.PortaIntegracao;
            basic = pPorteiro.UsuarioIntegracao + ":" + pPorteiro.SenhaIntegracao;
        }

        /// <summary>
        /// The Comandos tab ends hidden for every model. Setup and Interface are hidden only when
        /// the model text contains "MLI", a case-sensitive substring match.
        /// </summary>
        private void frmConfigUTech_Load(object sender, EventArgs e)
        {
            if(_porteiro.Modelo.Contains("MLI"))
            {
                xtpSetup.PageVisible = false;
                xtpInterface.PageVisible = false;
                xtpComandos.PageVisible=false;
            }
            xtpComandos.PageVisible = false;
        }

        private void btnBuscarUsuariosEquipamento_Click(object sender, EventArgs e)
        {
            // The device list is bound straight to the grid, not through BSUTechUserDTO;
            // btnBaixarUsuarioBanco_Click relies on these rows being RetornoListarUsuario objects.
            gcUsuariosEquipamento.DataSource = Rennerio.Framework.Utech.UtechPorteiro.RetornoClassePorParametro<List<RetornoListarUsuario>>(url, "?request=users", basic);
        }

        private void btnEnviarUsuariosParaEquipamento_Click(object sender, EventArgs e)
        {
            // Walks whatever the database list last bound, so nothing is sent until the database
            // users have been loaded; an empty source sends nothing.
            foreach (var item in BSUTechUserDTO.List)
            {
                // The try sits inside the loop, so a failure for one user shows its message and
                // the loop goes on with the next user.
                try
                {
                    PRT_UTechUserDTO user = (PRT_UTechUserDTO)item;
                    EnvioUsuario envios = new EnvioUsuario();
                    envios.Name=user.Nome;
                    // User and password are sent empty; the device record is built only from the
                    // credential fields the database user carries.
                    envios.User = "";
                    envios.Password = "";
                    envios.Card = user.TAG;
                    envios.Qrcode = user.QrCode;
                    envios.Rfcode = user.RFCode;
                    envios.Fingerprint = user.Biometria;
                    envios.Validity = 0;
                    envios.Lifecount = user.Creditos;
                    envios.Accessibility = user.Acessibilidade;
                    // The database code becomes the device key as text, for example 57 becomes
                    // "57". btnBaixarUsuarioBanco_Click parses it back to find the same database
                    // row.
                    envios.Key = user.Codigo.ToString();
                    envios.Interface = "0000007f";
                    // The reply text is not checked; only an exception shows an error for this
                    // user.
                    Rennerio.Framework.Utech.UtechPorteiro.RetornoStringClasseAutomatico(url, "?request=adduser", basic, envios);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,"ERRO");
                }
            }
        }

        private void btnCarregarSetup_Click(object sender, EventArgs e)
        {
            // The Setup and Interface buttons run the same request; assigning through Config
            // refreshes both tabs at once.
            Config = Rennerio.Framework.Utech.UtechPorteiro.RetornoClassePorParametro<RetornoBuscarConfiguracao>(url, "?request=getconfig", basic);
            if (Config != null)
            {

            }
        }

        private void btnCarregarInterface_Click(object sender, EventArgs e)
        {
            // Same request and assignment as the Setup button, so either button loads both tabs.
            Config = Rennerio.Framework.Utech.UtechPorteiro.RetornoClassePorParametro<RetornoBuscarConfiguracao>(url, "?request=getconfig", basic);
            if (Config != null)
            {

            }
        }

        private void btnSalvarInterface_Click(object sender, EventArgs e)
        {

        }

        private void btnReiniciarEquipamento_Click(object sender, EventArgs e)
        {
            // Success is judged only by the reply text: any reply containing "200" counts as
            // rebooted, and anything else shows the warning.
            String retorno = Rennerio.Framework.Utech.UtechPorteiro.RetornoStrigPorParametro(url, "?request=reboot", basic);
            if (retorno.Contains("200"))
                DevExpress.XtraEditors.XtraMessageBox.Show("Reiniciado com sucesso", "Sucesso");
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possivel reiniciar", "Atenção");
        }

        private void btnAtualizarFirmware_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Carrega a lista de usuários do banco
        /// </summary>
        private void btnCarregarUsuariosBanco_Click(object sender, EventArgs e)
        {
            // The client code set in the constructor selects which database users are fetched. The
            // return value, if any, is not used here.
            _negocios.RetornaListaUsuariosPorCliente(CodigoCliente);
        }

        private void btnBaixarUsuarioBanco_Click(object sender, EventArgs e)
        {
            // One try covers all selected rows, so the first exception stops the rows after it;
            // rows already saved stay saved.
            try
            {
                // Only the rows selected in the device grid are processed; an empty selection does
                // nothing.
                int[] rows = gvUsuariosEquipamento.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    foreach (var item in rows)
                    {
                        // Rows that give no object are skipped by the null check below.
                        RetornoListarUsuario linha = (RetornoListarUsuario)gvUsuariosEquipamento.GetRow(item);
                        if (linha != null)
                        {
                            int codigo = 0;
                            // The device key is parsed back into the database code. "57" gives 57,
                            // while a non-numeric key such as "abc" leaves codigo at 0 for the
                            // lookup.
                            int.TryParse(linha.Key, out codigo);
                            PRT_UTechUserDTO usuario = _negocios.RetornaUsuarioUtech(codigo, _porteiro.CodigoCliente);
                            // When no database user matches the code and client, a new record is
                            // created and the raw device key is kept in Observacao, so a key that
                            // could not be matched is still recorded.
                            if (usuario == null)
                            {
                                usuario = new PRT_UTechUserDTO();
                                usuario.Observacao = linha.Key;
                            }
                            // The fields below overwrite the database values with the device
                            // values on both found and new users; the device copy takes
                            // precedence.
                            usuario.CodigoCliente = _porteiro.CodigoCliente;
                            usuario.Acessibilidade = linha.Accessibility;
                            usuario.Administrador = linha.Administrator;
                            usuario.Biometria = linha.Fingerprint;
                            // Lifecount is cast to int before it is stored as credits.
                            usuario.Creditos = (int)linha.Lifecount;
                            usuario.QrCode = linha.Qrcode;
                            usuario.RFCode = linha.Rfcode;
                            usuario.TAG = linha.Card;
                            usuario.Panico = linha.Panic;
                            usuario.Nome = linha.Name;
                            // The same call covers both cases; the found or new state of the
                            // object decides whether it updates or inserts.
                            _negocios.SalvarOuAtualizarUsuarioUtech(usuario);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is shown before the error is logged with the product and form type
                // names.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Standard form disposal: designer components are released only on an explicit dispose,
        /// and the base class then disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
