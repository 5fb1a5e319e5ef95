/*
 * Windows Forms screen for editing a customer record and its dependent data, such as apartments,
 * trigger devices and access questions. It implements IClienteView and creates a ClienteNegocios
 * object that receives the form itself, then hands lookups, saves and permission queries to that
 * object. Property setters push DTOs into the controls, and getters rebuild DTOs from the current
 * control values. Loading a customer calls ValidaClienteComoCadastrado, which enables or disables
 * the tabs that need a saved customer; each tab then loads its own data when it is selected. A UI
 * timer, started when the apartments tab opens, polls a USB reader and fills the device fields; it
 * is stopped when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Framework.Masks;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using System.Drawing.Drawing2D;
using Rennerio.Framework;
using Rennerio.Framework.Griffon;
using Rennerio.Framework.Locktronics;
using System.Threading;
using CenterDialogHandle;
using System.Reflection;
using Rennerio.Framework.Facial;
using System.Globalization;
using Rennerio.WindowsForms.Monitoramento.Cadastros;
using ZXing;
using Rennerio.WindowsForms.Relatorios;
using Rennerio.Framework.Linear;
using Rennerio.WindowsForms.Monitoramento.Consultas;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCliente : Form, IClienteView
    {
        #region [ VARIAVEIS GLOBAIS ]

        /// <summary>
        /// Backing field for the Cliente view property; most tab handlers read Cliente.Codigo, so
        /// it must hold a customer before those tabs are used.
        /// </summary>
        private PRT_ClienteDTO _cliente = null;
        /// <summary>
        /// When true, the next apartment save renders the flpMosaico panel into a bitmap and passes
        /// it to the business layer; each successful save resets it to false.
        /// </summary>
        private bool gravarMosaico = false;
        private PRT_ApartamentoDTO _apartamento = null;
        
        /// <summary>
        /// Backing fields for the other view properties, each holding the DTO currently shown on
        /// its tab.
        /// </summary>
        private PRT_ResidenteDTO _residente = null;
        private PRT_FuncionarioDTO _funcionario = null;
        private PRT_AutorizadoDTO _autorizado = null;
        private PRT_DispositivoDTO _dispositivo = null;
        private PRT_BiometriaDTO _biometria = null;
        private PRT_VeiculoDTO _veiculo = null;
        private PRT_Int_UsuarioDTO _usuarioIntelbras = null;
        private PRT_UTechUserDTO _usuarioUtech = null;
        private PRT_ParticaoDTO _particao = null;
        private PRT_ZonaDTO _zona = null;
        private PRT_SetoresDTO _setores = null;
        private PRT_InformacaoClienteDTO _informacoes = null;
        private PRO_PlacaDTO _placa = null;
        private PRO_TerminalBiometricoDTO _terminalBiometrico = null;
        private APT_AreaComumDTO _areaComum = null;
        private PRT_TelefonesDTO _telefone = null;

        /// <summary>
        /// Cached instance reused by the Acionador getter, which fills and returns the same object
        /// on every read.
        /// </summary>
        private PRT_FuncionarioDTO _funcionarioCliente = null;
        private PRT_AcionadorDTO _acionador = null;

        private IContainer components = null;
         
        #endregion

        #region [ CONSTRUTOR ]

        /// <summary>
        /// A code greater than zero loads that customer and enables the dependent tabs; zero or a
        /// negative code starts with an empty customer and those tabs disabled. With pAutoShow
        /// false the caller must show the form itself.
        /// </summary>
        public frmCliente(int pCodigoCliente = 0, bool pAutoShow = true)
        {
            InitializeComponent();
            // The business object gets this form as its view, so it must exist before the Cliente
            // property and the permission checks below are used.
            _negocios = new ClienteNegocios(this);
            if (pCodigoCliente > 0)
            {
                Cliente = _negocios.RetornaClientePorCodigo(pCodigoCliente);
                ValidaClienteComoCadastrado(true);
            }
            else
            {
                Cliente = null;
                ValidaClienteComoCadastrado(false);
            }
            ctxtCodigoCliente.Focus();
            // The access check runs after the controls are filled; when it is denied, the form is
            // closed from inside its own constructor and never shown.
            if (!_negocios.PermiteAcessoTela("CLIENTES"))
            {
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA ACESSAR ESTÁ TELA.", Text, false, false, false);
                Close();
            }
            else if (pAutoShow)
                ShowDialog();
        }

        #endregion

        #region [ IACIONADORVIEW ] 

        /// <summary>
        /// Getter rebuilds the trigger DTO from the controls; the setter does the reverse. The
        /// getter changes the cached object only when an equipment item is selected; otherwise it
        /// returns the cached object, or a new empty one, unchanged.
        /// </summary>
        public Rennerio.Classes.PRT_AcionadorDTO Acionador
        {
            get
            {
                // Created once and then reused, so any field the chosen branch below does not set
                // keeps the value it held from an earlier read or assignment.
                if (_acionador == null)
                    _acionador = new Classes.PRT_AcionadorDTO();
                // EditValue is cast to int in every branch, so it must hold a boxed int when it is
                // not null.
                var equipamento = paluEquipamento.EditValue;
                if (equipamento != null)
                {
                    _acionador.CodigoCliente = Cliente.Codigo;
                    // Branches match by substring of the type text, and the first match wins. Each
                    // one sets Modelo to the string that the setter's switch maps back to a combo
                    // index.
                    if (pacbxTipo.Text.Contains("LINEAR - PLACA CONTROLADORA"))
                    {
                        _acionador.Modelo = "LINEAR";
                        var placa = _negocios.RetornaPlacaPorCodigo((int)equipamento);
                        if (placa != null)
                        {
                            _acionador.CodigoEquipamento = placa.Codigo;
                            _acionador.Host = placa.HostIP;
                            _acionador.Porta = placa.PortaTCPDois;
                            _acionador.Endereco = placa.Endereco;
                        }
                    }
                    else if (pacbxTipo.Text.Contains("LINEAR - MODULO GUARITA"))
                    {
                        _acionador.Modelo = "MODULO GUARITA";
                        var modulo = _negocios.RetornaModuloGuarita((int)equipamento);
                        if (modulo != null)
                        {
                            _acionador.CodigoEquipamento = modulo.Codigo;
                            _acionador.Host = modulo.HostIP;
                            _acionador.Porta = modulo.PortaTCPDois;
                            _acionador.Usuario = cbxTipoGuarita.Text.Trim();
                            // Convert.ToInt32 throws a FormatException when the receiver text is
                            // not numeric; the exception reaches the caller of the getter.
                            _acionador.Endereco = Convert.ToInt32(cbxReceptor.Text);
                        }
                    }
                    else if (pacbxTipo.Text.Contains("CONTROL ID - TERM. BIOMETRICO"))
                    {
                        _acionador.Modelo = "CONTROL ID";
                        var terminal = _negocios.RetornaTerminalBiometrico((int)equipamento);
                        if (terminal != null)
                        {
                            _acionador.CodigoEquipamento = terminal.Codigo;
                            _acionador.Host = terminal.HostIP;
                            _acionador.Porta = terminal.Porta;
                        }
                    }
                    else if (pacbxTipo.Text.Contains("VIRDI - TERM. BIOMETRICO"))
                    {
                        _acionador.Modelo = "VIRDI";
                        var terminal = _negocios.RetornaTerminalBiometrico((int)equipamento);
                        if (terminal != null)
                        {
                            _acionador.CodigoEquipamento = terminal.Codigo;
                            _acionador.Host = terminal.HostIP;
                            _acionador.Porta = terminal.Porta;
                            _acionador.Endereco = terminal.IDTerminal;
                        }
                    }
                    else if (pacbxTipo.Text.Contains("UTECH - PORTEIRO"))
                    {
                        _acionador.Modelo = "UTECH - PORT.";
                        // UTECH stores only the equipment code. Host, port and credentials are
                        // reset to the empty DTO values.
                        _acionador.CodigoEquipamento = (int)equipamento;
                        // A new DTO supplies default values for host, port, user and password,
                        // which replace any values carried over from an earlier model.
                        var vazio = new Classes.PRT_AcionadorDTO();
                        _acionador.Host = vazio.Host;
                        _acionador.Porta = vazio.Porta;
                        _acionador.Usuario = vazio.Usuario;
                        _acionador.Senha = vazio.Senha;
                    }
                    else if (pacbxTipo.Text.Contains("INTELBRAS - PORTEIRO"))
                    {
                        _acionador.Modelo = "INTEL - PORT.";
                        var porteiro = _negocios.RetornaPorteiroIntelbrasPorCodigo((int)equipamento);
                        if (porteiro != null)
                        {
                            _acionador.CodigoEquipamento = porteiro.Codigo;
                            _acionador.Host = porteiro.HostIP;
                            _acionador.Porta = porteiro.Porta;
                            _acionador.Usuario = porteiro.Usuario;
                            _acionador.Senha = porteiro.Senha;
                        }
                    }
                    else if (pacbxTipo.Text.Contains("INTELBRAS - REMOTE (MIP)"))
                    {
                        _acionador.Modelo = "INTEL - REMOTE";
                        _acionador.CodigoEquipamento = (int)equipamento;
                        _acionador.Endereco = Convert.ToInt32(cbxReceptor.Text);
                    }
                    else if (pacbxTipo.Text.Contains("HIKVISION"))
                    {
                        _acionador.Modelo = "HIKFACIAL";
                        _acionador.CodigoEquipamento = (int)equipamento;
                        // HIKVISION devices get the fixed address ushort.MaxValue (65535) instead
                        // of a value read from the form.
                        _acionador.Endereco = ushort.MaxValue;
                    }
                    else if (pacbxTipo.Text.Contains("3I - GRIFFON"))
                    {
                        _acionador.Modelo = "GRIFFON";
                        _acionador.CodigoEquipamento = (int)equipamento;
                    }
                    // These fields are set for every model. Order and relay text go through
                    // Convert.ToInt32, so empty or non-numeric text throws here.
                    _acionador.HabilitaApp = pckHabilitaNoAPP.Checked;
                    _acionador.HabilitaAppVisitante = pckHabilitaNoAPPVisitante.Checked;
                    _acionador.Ordem = Convert.ToInt32(patxtOrdem.Text.Trim());
                    _acionador.Retencao = ckRetemAcionamento.Checked;
                    _acionador.Rele = Convert.ToInt32(pacbxRele.Text);
                    _acionador.Descricao = patxtDescricao.Text;
                }
                return _acionador;
            }
            set
            {
                // The field keeps the value as given, including null, so the next read of the
                // getter creates a fresh DTO. The local copy below is replaced by an empty DTO
                // only so the controls can still be filled.
                _acionador = value;
                if (value == null)
                    value = new PRT_AcionadorDTO();

                //LINEAR 
                // 0 = PLACA CONTROLADORA | 1 = MODULO GUARITA | 2 = CONTROL ID | 3 = VIRDI | 4 = UTECH 
                //INTELBRAS 
                // 5 = PORTEIRO INTELBRAS | 6 = REMOTE INTELBRAS

                int index = 0;
                // Indexes 7 and 8 are used for GRIFFON and HIKFACIAL. Any unknown or null Modelo
                // falls to index 0, the same one used for LINEAR.
                switch (value.Modelo)
                {
                    case "LINEAR":
                        index = 0;
                        break;
                    case "CONTROL ID":
                        index = 2;
                        break;
                    case "GRIFFON":
                        index = 7;
                        break;
                    case "MODULO GUARITA":
                        index = 1;
                        // Only MODULO GUARITA restores the receiver and guard-type combos, which
                        // match the two fields its getter branch reads.
                        cbxReceptor.Text = value.Endereco.ToString();
                        cbxTipoGuarita.Text = value.Usuario;
                        break;
                    case "VIRDI":
                        index = 3;
                        break;
                    case "INTEL - PORT.":
                        index = 5;
                        break;
                    case "INTEL - REMOTE":
                        index = 6;
                        break;
                    case "UTECH - PORT.":
                        index = 4;
                        break;
                    case "HIKFACIAL":
                        index = 8;
                        break;
                    default:
                        index = 0;
                        break;
                }
                pacbxTipo.SelectedIndex = index;
                pacbxTipo.Refresh();

                // Called directly so its work happens even when the index did not change, and
                // before the equipment value is assigned below.
                pacbxTipo_SelectedIndexChanged(null, null);

                paluEquipamento.EditValue = value.CodigoEquipamento;
                pacbxRele.Text = value.Rele.ToString();
                patxtDescricao.Text = value.Descricao;
                pckHabilitaNoAPP.Checked = value.HabilitaApp;
                pckHabilitaNoAPPVisitante.Checked = value.HabilitaAppVisitante;
                patxtOrdem.Text = value.Ordem.ToString();
                ckRetemAcionamento.Checked = value.Retencao;
                // Button text and the enabled state of delete and QR depend on the record code, so
                // a new, unsaved trigger shows the save wording and cannot be deleted.
                pabtnAdicionar.Text = value.Codigo.SalvarOuAtualizarTexto();
                pabtnExcluir.Enabled = value.Codigo.HabilitaBotaoExcluir();
                btnGerarQR.Enabled = value.Codigo.HabilitaBotaoExcluir();
            }
        }

        #endregion

        #region [ IFACIALVIEW ]

        /// <summary>
        /// Write-only property that fills the same list of question texts into six combos, three
        /// per group.
        /// </summary>
        public List<ADM_PerguntasAcessoDTO> Perguntas
        {
            set
            {
                artxtPergunta1.Properties.Items.Clear();
                artxtPergunta2.Properties.Items.Clear();
                artxtPergunta3.Properties.Items.Clear();
                aftxtPergunta1.Properties.Items.Clear();
                aftxtPergunta2.Properties.Items.Clear();
                aftxtPergunta3.Properties.Items.Clear();

                // A null or empty list is replaced with a single placeholder entry, so each combo
                // has at least one item and setting SelectedIndex to 0 below cannot go out of
                // range.
                if (value == null || !(value.Count > 0))
                {
                    value = new List<ADM_PerguntasAcessoDTO>() { new ADM_PerguntasAcessoDTO() { Pergunta = "Sem perguntas cadastradas." } };
                }
                foreach (var pergunta in value)
                {
                    artxtPergunta1.Properties.Items.Add(pergunta.Pergunta);
                    artxtPergunta2.Properties.Items.Add(pergunta.Pergunta);
                    artxtPergunta3.Properties.Items.Add(pergunta.Pergunta);

                    aftxtPergunta1.Properties.Items.Add(pergunta.Pergunta);
                    aftxtPergunta2.Properties.Items.Add(pergunta.Pergunta);
                    aftxtPergunta3.Properties.Items.Add(pergunta.Pergunta);
                }
                artxtPergunta1.SelectedIndex = 0;
                artxtPergunta2.SelectedIndex = 0;
                artxtPergunta3.SelectedIndex = 0;

                aftxtPergunta1.SelectedIndex = 0;
                aftxtPergunta2.SelectedIndex = 0;
                aftxtPergunta3.SelectedIndex = 0;
            }
        }

        #endregion

        #region [ EVENTOS DO FORMULARIO ]

        /// <summary>
        /// Passes the current Cliente value back through its own setter once the form is displayed.
        /// </summary>
        private void frmCliente_Shown(object sender, EventArgs e)
        {
            Cliente = Cliente;
        }

        /// <summary>
        /// Fills the numeric combos with the strings "1" up to each loop bound (416, 64 and 128).
        /// It creates the reader timer without starting it and asks the business layer to load
        /// monitoring groups and questions. Any failure is shown in a message box, and the form
        /// stays open.
        /// </summary>
        private void frmCliente_Load(object sender, EventArgs e)
        {
            try
            {
                for (int numero = 1; numero <= 416; numero++)
                {
                    prcbxRota.Properties.Items.Add(Convert.ToString(numero));
                    pgcbxNumeroRota.Properties.Items.Add(Convert.ToString(numero));
                }

                for (int numero = 1; numero <= 64; numero++)
                {
                    pgcbxJornada.Properties.Items.Add(Convert.ToString(numero));
                    pgcbxJornadaL1.Properties.Items.Add(Convert.ToString(numero));
                    pgcbxJornadaL2.Properties.Items.Add(Convert.ToString(numero));
                    pgcbxJornadaL3.Properties.Items.Add(Convert.ToString(numero));
                    pgcbxJornadaL4.Properties.Items.Add(Convert.ToString(numero));
                }

                for (int numero = 1; numero <= 128; numero++)
                {
                    pgcbxCodigoTurno.Properties.Items.Add(Convert.ToString(numero));
                    pgcboxSegunda.Properties.Items.Add(Convert.ToString(numero));
                    pgcboxTerca.Properties.Items.Add(Convert.ToString(numero));
                    pgcboxQuarta.Properties.Items.Add(Convert.ToString(numero));
                    pgcboxQuinta.Properties.Items.Add(Convert.ToString(numero));
                    pgcboxSexta.Properties.Items.Add(Convert.ToString(numero));
                    pgcboxSabado.Properties.Items.Add(Convert.ToString(numero));
                    pgcboxDomingo.Properties.Items.Add(Convert.ToString(numero));
                    pgcboxFeriados.Properties.Items.Add(Convert.ToString(numero));
                }

                // Interval is 1500 ms. The timer starts only when the apartments tab is selected.
                tmrLeitor = new System.Windows.Forms.Timer();
                tmrLeitor.Tick += TmrLeitor_Tick;
                tmrLeitor.Interval = 1500;

                _negocios.RetornaTodosGrupoMonitoramento();
                _negocios.RetornaListaPerguntas();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
            }
        }

        /// <summary>
        /// Each tick reads the USB reader once. A serial greater than zero fills the device fields;
        /// type 3 splits it into facility and code, and type 1 shows the raw hex.
        /// </summary>
        private void TmrLeitor_Tick(object sender, EventArgs e)
        {
            try
            {
                SAcionador retorno = LeitoraUSB.LerAcionador(0);
                if (retorno.Serial7d > 0)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        adtxtFacility.Text = "";
                        adtxtCode.Text = "";
                        // X7 gives at least seven hex digits. For example, serial 1193046 becomes
                        // "0123456", so the facility is hex 012 = 18, shown as "018", and the code
                        // is hex 3456 = 13398, shown as "13398".
                        string serialHex = retorno.Serial7d.ToString("X7");
                        if (retorno.Tipo == 3)
                        {
                            adcbxTipo.SelectedIndex = 0;
                            adtxtFacility.Text = int.Parse(serialHex.Substring(serialHex.Length - 7, 3), NumberStyles.HexNumber).ToString("000");
                            adtxtCode.Text = int.Parse(serialHex.Substring(serialHex.Length - 4, 4), NumberStyles.HexNumber).ToString("00000");
                            axtpDispositivos.Refresh();
                        }
                        else if (retorno.Tipo == 1)
                        {
                            adcbxTipo.SelectedIndex = 1;
                            adtxtCode.Text = serialHex;
                        }
                    }));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stops the reader timer so it does not keep polling after the form closes.
        /// </summary>
        private void frmCliente_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (tmrLeitor != null && tmrLeitor.Enabled)
            {
                tmrLeitor.Stop();
                tmrLeitor.Enabled = false;
            }
        }

        /// <summary>
        /// Runs before the new tab is shown and loads that tab's data. Every branch except the
        /// phones tab reads Cliente.Codigo or customer-dependent lists, which is why
        /// ValidaClienteComoCadastrado keeps those tabs disabled until a customer is loaded.
        /// </summary>
        private void xtcPrincipal_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (e.Page == xtpApartamentos)
            {
                BSRotaUniversalDTO.Clear();
                // The route list is cleared and reloaded each time the tab opens. When it has
                // entries, the first route's NumeroRota is preselected in adluRota.
                BSRotaUniversalDTO.DataSource = _negocios.RetornarRotaUniversalCliente(Cliente.Codigo);
                if (BSRotaUniversalDTO.Count > 0)
                    adluRota.EditValue = BSRotaUniversalDTO.List.Cast<PRT_RotaUniversalDTO>().FirstOrDefault().NumeroRota;
                // The reader timer starts only here and is stopped only in FormClosed, so it keeps
                // polling after the user leaves this tab.
                if (!tmrLeitor.Enabled)
                {
                    tmrLeitor.Enabled = true;
                    tmrLeitor.Start();
                }
            }
            else if (e.Page == xtpTelefones)
            {
                CarregaListaTelefones();
            }
            else if (e.Page == xtpPaticoesZonas)
            {
                pzcbxNumeroParticao_SelectedIndexChanged(sender, new EventArgs());
            }
            else if (e.Page == xtpOutrasInformacoes)
            {
                CarregaListaInformacoes();
            }
            else if (e.Page == xtpFuncionariosC)
            {
                CarregaFuncionariosCliente();
            }
            else if (e.Page == xtpParametros)
            {
                // The parameters tab loads nothing on selection.
                return;
            }
            else if (e.Page == xtpAcionadores)
            {
                // The type handler runs first so the type-dependent controls are set before the
                // trigger list is loaded.
                pacbxTipo_SelectedIndexChanged(sender, e);
                CarregaAcionadores();
            }
            else if (e.Page == xtpPlacas)
            {
                prcbxRota.SelectedIndex = 0;
                pxtcPlacas_SelectedPageChanged(sender, e);
            }
            else if (e.Page == xtpAplicativo)
            {
                BSAreaComumDTO.Clear();
                BSAreaComumDTO.DataSource = _negocios.RetornaListaAreaComumPorCliente(Cliente.Codigo);
            }
        }

        #endregion

        #region [ CLIENTE ]

        /// <summary>
        /// Opens the customer lookup dialog with argument 1. Only an OK result replaces the current
        /// customer; errors show a generic message.
        /// </summary>
        private void cbtnConsultaCliente_Click(object sender, EventArgs e)
        {
            try
            {
                var consulta = new frmCCliente(1);
                if (consulta.ShowDialog() == DialogResult.OK)
                {
                    Cliente = consulta.ClienteSelecionado;
                    ValidaClienteComoCadastrado(true);
                }
            }
            catch
            {
                MBoxUtil.Abrir("ATENÇÃO", "ERRO AO CONSULTAR.", Text, false, false, false);
            }
        }

        /// <summary>
        /// The tabs are enabled first and then disabled again on the paths that end without a
        /// stored customer. A non-numeric code makes Convert.ToInt32 throw, which the catch
        /// reports. e.Cancel is never set, so focus can always leave the field.
        /// </summary>
        private void ctxtCodigoCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ValidaClienteComoCadastrado(true);
                int codigo = Convert.ToInt32(ctxtCodigoCliente.Text);
                // Under monitoring-group mode this branch loads only customers in the allowed
                // list. It disables the dependent tabs and warns when the code is outside it.
                if ((_negocios.Mesa != null && _negocios.Mesa.UtilizaGrupoMonitoramento) || _negocios.UsuarioConectado.UtilizaGrupoMonitoramento)
                {
                    // Tabs stay disabled unless the code is in the allowed list and a stored
                    // customer with a non-zero code is found. A code that is not found leaves
                    // Cliente unchanged.
                    ValidaClienteComoCadastrado(false);
                    if (!_negocios.ListaCodigoCliente.Contains(codigo))
                        MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA ACESSAR ESTE CLIENTE.", Text, false, false, false);
                    else
                    {
                        var cliente = _negocios.RetornaClientePorCodigo(codigo);
                        if (cliente != null && cliente.Codigo != 0)
                        {
                            Cliente = cliente;
                            ValidaClienteComoCadastrado(true);
                        }
                    }
                }
                else
                {
                    // Outside group mode an unknown code is not an error: a new DTO carrying the
                    // typed code is shown, with tabs disabled, so it can be filled in and saved.
                    var cliente = _negocios.RetornaClientePorCodigo(codigo);
                    if (cliente == null || cliente.Codigo == 0)
                    {
                        cliente = new PRT_ClienteDTO(codigo);
                        ValidaClienteComoCadastrado(false);
                    }
                    Cliente = cliente;
                }
            }
            catch
            {
                MBoxUtil.Abrir("ATENÇÃO", "ERRO AO CONSULTAR.", Text, false, false, false);
            }
        }

        /// <summary>
        /// Fetches address data for the typed postal code as JSON and copies it, in upper case,
        /// into the address fields. A null field in the response throws, and the catch reports it
        /// as a lookup error.
        /// </summary>
        private void cbtnBuscaCEP_Click(object sender, EventArgs e)
        {
            try
            {
                var cep = JsonServices.RetornoJson<CEP>(CEP.RetornaURLConsulta(ctxtCEP.Text.Trim()), "", "");
                if (cep != null)
                {
                    ccbxUF.Text = cep.uf.ToUpper();
                    ctxtCidade.Text = cep.localidade.ToUpper();
                    ctxtBairro.Text = cep.bairro.ToUpper();
                    // The complement is joined with " - " only when it is not blank. For example,
                    // street "Rua A" with complement "Lado par" gives "RUA A - LADO PAR"; with an
                    // empty complement it gives "RUA A ".
                    ctxtLogradouro.Text = (cep.logradouro + (cep.complemento.Trim() != string.Empty ? " - " : " ") + cep.complemento).ToUpper();
                    ctxtNumero.Focus();
                }
            }
            catch
            {
                MBoxUtil.Abrir("ATENÇÃO", "ERRO AO CONSULTAR.", Text, false, false, false);
            }
        }

        /// <summary>
        /// Clears the customer and disables the dependent tabs, then moves focus back to the code
        /// field for a new entry.
        /// </summary>
        private void cbtnNovoRegistro_Click(object sender, EventArgs e)
        {
            try
            {
                Cliente = null;
                ValidaClienteComoCadastrado(false);
                ctxtCodigoCliente.Focus();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
            }
        }

        /// <summary>
        /// Needs write permission on CLIENTES and a customer code greater than zero. After saving,
        /// the dependent tabs are enabled. The denial message reads the caption of the clicked
        /// SimpleButton.
        /// </summary>
        private void cbtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("CLIENTES"))
            {
                try
                {
                    if (Cliente.Codigo > 0)
                    {
                        _negocios.SalvarAtualizarCliente();
                        ValidaClienteComoCadastrado(true);
                        MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", Text, false, false, false);
                    }
                    else
                        MBoxUtil.Abrir("ATENÇÃO", "CÓDIGO 0 NÃO É VÁLIDO.", Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, Text, false, false, false);
        }

        /// <summary>
        /// Saves through the same business call as the main save button but checks the parameters
        /// permission, and it does not check for a positive customer code.
        /// </summary>
        private void pbtnSalvarParametros_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("CLIENTES - PARÂMETROS"))
            {
                try
                {
                    _negocios.SalvarAtualizarCliente();
                    MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, Text, false, false, false);
        }

        /// <summary>
        /// Only the delete permission check is made here; a warning appears when it is denied.
        /// </summary>
        private void cbtnExcluir_Click(object sender, EventArgs e)
        {
            if (!_negocios.PermiteExcluirTela("CLIENTES"))
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", Text, false, false, false);
        }

        /// <summary>
        /// pHabilita controls which tabs are enabled, while visibility mostly comes from per-screen
        /// access permissions. Phones and parameters are always disabled and hidden by this method.
        /// The triggers and boards tabs are shown only when pHabilita is true.
        /// </summary>
        private void ValidaClienteComoCadastrado(bool pHabilita = false)
        {
            try
            {
                cbtnExcluir.Enabled = pHabilita;
                // The delete button is hidden without delete permission, whatever pHabilita is.
                cbtnExcluir.Visible = _negocios.PermiteExcluirTela("CLIENTES");

                xtpApartamentos.PageEnabled = pHabilita;
                xtpTelefones.PageEnabled = false;
                xtpPaticoesZonas.PageEnabled = pHabilita;
                xtpOutrasInformacoes.PageEnabled = pHabilita;
                xtpParametros.PageEnabled = false;
                xtpFuncionariosC.PageEnabled = pHabilita;
                xtpAcionadores.PageEnabled = pHabilita;
                xtpPlacas.PageEnabled = pHabilita;
                xtpAplicativo.PageEnabled = pHabilita;

                xtpApartamentos.PageVisible = _negocios.PermiteAcessoTela("APARTAMENTOS");
                xtpTelefones.PageVisible = false;
                xtpPaticoesZonas.PageVisible = _negocios.PermiteAcessoTela("PARTIÇÕES / ZONAS");
                xtpOutrasInformacoes.PageVisible = _negocios.PermiteAcessoTela("INFORMAÇÕES");
                xtpAcionadores.PageVisible = pHabilita;
                xtpFuncionariosC.PageVisible = _negocios.PermiteAcessoTela("FUNCINÁRIOS");
                xtpParametros.PageVisible = false;
                xtpPlacas.PageVisible = pHabilita;
                xtpAplicativo.PageVisible = _negocios.PermiteAcessoTela("CLIENTES - APLICATIVOS");
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
            }
        }

        #endregion

        #region [ APARTAMENTO ]

        /// <summary>
        /// Needs write permission, a customer code above zero and a non-blank apartment number. The
        /// mosaic bitmap is captured only when gravarMosaico is set.
        /// </summary>
        private void abtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("APARTAMENTOS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        if (gravarMosaico)
                        {
                            // Renders the panel at its current size into a bitmap, which is
                            // disposed when the using block ends, after the save call returns.
                            using (var mosaico = new Bitmap(flpMosaico.Width, flpMosaico.Height))
                            {
                                flpMosaico.DrawToBitmap(mosaico, new Rectangle(0, 0, mosaico.Width, mosaico.Height));
                                _negocios.SalvarAtualizarApartamento(mosaico);
                            }
                        }
                        else
                            _negocios.SalvarAtualizarApartamento((Bitmap)null);
                        gravarMosaico = false;
                        ValidaApartamentoComoCadastrado(true);
                        MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", Text, false, false, false);
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE SALVAR SEM NUMERO DE APARTAMENTO.", Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, Text, false, false, false);
        }

        /// <summary>
        /// Looks up the apartment by customer code and trimmed number. When none is found, or the
        /// number comes back empty, a new DTO with those two values is shown and the apartment is
        /// marked as not registered. Cliente must be set, or Cliente.Codigo throws and the catch
        /// reports it.
        /// </summary>
        private void atxtNumeroApartamento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ValidaApartamentoComoCadastrado(true);
                string numeroApartamento = atxtNumeroApartamento.Text.Trim();
                var apartamento = _negocios.RetornaApartamentoPorCodigo(Cliente.Codigo, numeroApartamento);
                if (apartamento == null || apartamento.NumeroApartamento == string.Empty)
                {
                    apartamento = new PRT_ApartamentoDTO() { CodigoCliente = Cliente.Codigo, NumeroApartamento = numeroApartamento };
                    ValidaApartamentoComoCadastrado(false);
                }
                Apartamento = apartamento;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
            }
        }

        /// <summary>
        /// Opens the apartment lookup only when a customer with a positive code is loaded;
        /// otherwise the click does nothing. An OK result loads the chosen apartment and marks it
        /// as registered.
        /// </summary>
        private void abtnConsultaApartamento_Click(object sender, EventArgs e)
        {
            try
            {
                if (Cliente != null && Cliente.Codigo > 0)
                {
                    var consulta = new frmCApartamento(0, Cliente.Codigo);
                    if (consulta.ShowDialog() == DialogResult.OK)
                    {
                        Apartamento = consulta.ApartamentoSelecionado;
                        ValidaApartamentoComoCadastrado(true);
                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, Text, false, false, true);
            }
        }

        #endregion

    }
}
