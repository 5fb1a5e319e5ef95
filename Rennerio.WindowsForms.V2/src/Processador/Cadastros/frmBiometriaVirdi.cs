/*
 * Edits fingerprint records for one client's apartments and drives fingerprint capture through a
 * separate collection server over TCP. Loading fetches the apartments and selects the first one;
 * that selection loads devices, residents and existing records. Picking a resident, toggling panic
 * or double-clicking a grid row pushes one record into the controls through the Biometria setter,
 * and saving reads the Biometria getter, which rebuilds the record and derives its identification
 * fields. Capture sends a JSON command and then polls from a background thread, while an async
 * read callback stores the latest server reply in sessao and sessaoColeta, which the polling loop
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.Framework.Utils;
using System.Threading;
using Newtonsoft.Json;
using Rennerio.Framework.Virdi;
using System.Net.Sockets;
using System.Net;
using System.Text;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    public partial class frmBiometriaVirdi : Form, IBiometriaVirdiView
    {
        /// <summary>
        /// Created with this form as its view, so the business object and the form are tied one to
        /// one.
        /// </summary>
        private BiometriaVirdiNegocios _negocios;
        /// <summary>
        /// Guard set while a record is pushed into the controls. The setter changes ckPanico and
        /// cbxResidente, and their change handlers would otherwise look up another record and
        /// overwrite the one being loaded.
        /// </summary>
        private bool _carregandoBiometria = false;

        /// <summary>
        /// The client code scopes every query and is written into each record. The terminal code is
        /// sent as the parameter of the capture command.
        /// </summary>
        private int _codigoCliente = 0;
        private int _codigoTerminal = 0;

        private frmVirdiServer _frmVirdiServer = null;
        private PRT_BiometriaDTO _biometria = null;
        private List<PRT_ApartamentoDTO> listaApartamentos = null;

        /// <summary>
        /// Connection state shared between the UI thread, the polling thread and the read callback.
        /// sessaoColeta holds only the most recent parsed reply.
        /// </summary>
        TcpClient tcpConect;
        NetworkStream _networkStream;
        SessaoColeta sessaoColeta;

        /// <summary>
        /// Templates from the latest capture or the loaded record; the getter copies them into the
        /// DTO.
        /// </summary>
        private byte[] PrimeiraBiometria = null;
        private byte[] SegundaBiometria = null;

        byte[] buffer = new byte[1024];
        
        /// <summary>
        /// Session id from the latest reply. It is empty until the server answers and is cleared
        /// before each capture and on disconnect.
        /// </summary>
        private string sessao = "";

        /// <summary>
        /// All parameters are optional and default to null or zero.
        /// </summary>
        public frmBiometriaVirdi(frmVirdiServer pVirdiServer = null, int pCodigoCliente = 0, int pCodigoTerminal = 0)
        {
            InitializeComponent();
            _negocios = new BiometriaVirdiNegocios(this);
            _frmVirdiServer = pVirdiServer;
            _codigoCliente = pCodigoCliente;
            _codigoTerminal = pCodigoTerminal;
        }

        #region Propriedades

        List<PRT_DispositivoDTO> ListaDispositivos = null;
        List<PRT_ResidenteDTO> ListaResidentes = null;

        /// <summary>
        /// The getter does not just return the cached object: on every read it rewrites the object
        /// from the controls and fills in the derived fields. luApartamentos must hold a value,
        /// because its EditValue is converted with ToString without a null check.
        /// </summary>
        public PRT_BiometriaDTO Biometria
        {
            get
            {
                if (_biometria == null)
                    _biometria = new PRT_BiometriaDTO();

                _biometria.CodigoCliente = _codigoCliente;
                _biometria.NumeroApartamento = luApartamentos.EditValue.ToString();
                _biometria.CodigoResidente = 0;
                _biometria.Responsavel = cbxResidente.Text;
                _biometria.CodigoDispositivo = Convert.ToInt32(luCartao.EditValue);
                _biometria.Observacao = txtObservacao.Text.Trim();

                // A stored password is kept when the password lookup's value converts to 0.
                // Otherwise the lookup's displayed text becomes the password.
                if(_biometria.Senha.Trim().Length > 0 && Convert.ToInt32(luSenha.EditValue) == 0)
                    _biometria.Senha = _biometria.Senha;
                else
                    _biometria.Senha = luSenha.Text.Trim();

                // An existing position inside the apartment is reused; only a record without one
                // asks the business object for the next free position.
                var posicao = 0;
                if (_biometria.NumeroPosicaoApartamento > 0)
                    posicao = _biometria.NumeroPosicaoApartamento;
                else
                    posicao = _negocios.ProximaPosicaoBiometriaClienteApartamento(_biometria.CodigoCliente, _biometria.NumeroApartamento);

                // With no card chosen, an identification is generated once: apartment code, a
                // panic digit (0 or 1) and a two-digit position, padded to 12. For example,
                // apartment "101", no panic and position 3 give "00101" + "0" + "03", which
                // becomes "000000101003".
                if (_biometria.CodigoDispositivo <= 0)
                {
                    if(_biometria.Identificacao == string.Empty)
                    {
                        _biometria.NumeroPosicaoApartamento = posicao;
                        _biometria.Identificacao = (AlgoritimoCartao(luApartamentos.EditValue.ToString()) + Convert.ToInt32(_biometria.Panico).ToString() + posicao.ToString("00")).PadLeft(12, '0');
                    }
                }
                else
                {
                    _biometria.Identificacao = luCartao.Text;
                    if (((PRT_DispositivoDTO)luCartao.GetSelectedDataRow()).Facility.Length > 0)
                        _biometria.NumeroPosicaoApartamento = posicao;
                }

                // The hex form takes three digits starting eight from the end and the last five
                // digits. Tracing "000000101003": "001" becomes 1, which gives "01"; "01003"
                // becomes 1003, which gives "3EB" and then "03EB". The result is "0000000103EB".
                // Only the first two and first four hex digits are kept, and an identification
                // shorter than eight characters makes Substring throw.
                if (_biometria.CodigoDispositivo <= 0 || ((PRT_DispositivoDTO)luCartao.GetSelectedDataRow()).Facility.Length > 0)
                {
                    string identificacao1 = (ulong.Parse(_biometria.Identificacao.Substring(_biometria.Identificacao.Length - 8, 3)).ToString("X")).PadLeft(2, '0').Substring(0, 2);
                    string identificacao2 = (ulong.Parse(_biometria.Identificacao.Substring(_biometria.Identificacao.Length - 5, 5)).ToString("X")).PadLeft(4, '0').Substring(0, 4);
                    _biometria.IdentificacaoHex = (identificacao1 + identificacao2).PadLeft(12, '0');
                }
                else
                {
                    _biometria.IdentificacaoHex = luCartao.Text;
                }
                    

                // This client-wide position is the ID shown to the user in txtIDBiometria and in
                // the save message.
                if (_biometria.NumeroPosicao <= 0)
                    _biometria.NumeroPosicao = _negocios.ProximaPosicaoBiometriaCliente(_biometria.CodigoCliente);

                _biometria.PrimeiraBiometria = PrimeiraBiometria;
                _biometria.SegundaBiometria = SegundaBiometria;

                return _biometria;
            }
            // The possibly null value is cached, and an empty DTO is used only to fill the
            // controls. A null value therefore clears the form, and the next getter read starts
            // from a fresh object.
            set
            {
                _biometria = value;

                if (value == null)
                    value = new PRT_BiometriaDTO();

                cbxResidente.EditValue = value.Responsavel;
                ckPanico.Checked = value.Panico;
                luCartao.EditValue = value.CodigoDispositivo;
                // Only passwords of four or more characters are shown as text; otherwise the first
                // lookup entry is selected.
                if(value.Senha != string.Empty && value.Senha.Trim().Length >= 4)
                    luSenha.Text = value.Senha;
                else
                    luSenha.ItemIndex = 0;

                PrimeiraBiometria = value.PrimeiraBiometria;
                SegundaBiometria = value.SegundaBiometria;
                txtIDBiometria.Text = value.NumeroPosicao.ToString("000");
               

                // The capture button shows "done" as soon as either template is present.
                if(value.PrimeiraBiometria == null && value.SegundaBiometria ==  null)
                {
                    btnColetarBiometria.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
                    btnColetarBiometria.Text = "COLETAR BIOMETRIA";
                }
                else
                {
                    btnColetarBiometria.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
                    btnColetarBiometria.Text = "COLETA CONCLUIDA";
                }

                txtObservacao.Text = value.Observacao;
                Refresh();
            }
        }

        /// <summary>
        /// Digits are collected in order, and each non-digit is replaced by the code UtilForms
        /// returns for it, so only the last letter counts. With a letter, the result is its code
        /// plus the digits padded to 3; without one, the digits are padded to 5. For example, "101"
        /// gives "00101".
        /// </summary>
        private string AlgoritimoCartao(string pNumeroApartamento)
        {
            string letra = string.Empty;
            try
            {
                string valor = pNumeroApartamento;
                string entrada = string.Empty;

                for (int i = 0; i < valor.Length; i++)
                {
                    if (UtilForms.ValidaNumero(valor.Substring(i, 1)))
                        entrada = entrada + valor.Substring(i, 1);
                    else
                        letra = UtilForms.RetornaAlgoritimoLetra(valor.Substring(i, 1));
                }

                if (letra != string.Empty)
                    letra += entrada.PadLeft(3, '0');
                else
                    letra = entrada.PadLeft(5, '0');
            }
            catch (Exception)
            {
                throw;
            }
            return letra;
        }

        /// <summary>
        /// Write-only. The handlers below cast BSBiometriaDTO.List to PRT_BiometriaDTO, so this
        /// list must hold that type.
        /// </summary>
        public List<PRT_BiometriaDTO> ListaBiometrias
        {
            set
            {
                BSBiometriaDTO.Clear();
                BSBiometriaDTO.DataSource = value;
                gvBiometrias.BestFitColumns();
            }
        }

        #endregion

        #region Controles

        /// <summary>
        /// Selecting index 0 fires luApartamente_EditValueChanged, which loads the rest of the
        /// form. The socket setup runs on its own thread.
        /// </summary>
        private void frmBiometriaVirdi_Load(object sender, EventArgs e)
        {
            try
            {

                listaApartamentos = _negocios.RetornarApartamentoPorCliente(_codigoCliente);

                luApartamentos.Properties.DataSource = listaApartamentos;
                luApartamentos.ItemIndex = 0;

                new Thread(InicializaSocket).Start();

            }
            catch (Exception ex)
            {

                throw ex;
            }


            
        }

        /// <summary>
        /// Session state is cleared before sending, so the poller cannot act on a reply from an
        /// earlier capture. Polling runs off the UI thread because StatusColeta sleeps between
        /// rounds.
        /// </summary>
        private void btnColetarBiometria_Click(object sender, EventArgs e)
        {
            if (tcpConect != null && tcpConect.Connected)
            {
                Comando comando = new Comando();
                comando.Tipo = "Coleta";
                comando.Parametro = _codigoTerminal.ToString();

                var json = JsonConvert.SerializeObject(comando);

                sessao = "";
                sessaoColeta = null;

                tcpConect.Client.Send(Encoding.UTF8.GetBytes(json));

                new Thread(t =>
                {
                    StatusColeta();
                }).Start();
            }
            else
            {
                XtraMessageBox.Show("Não foi possivel conectar ao servidor virdi.", "Atenção");
            }
        }

        /// <summary>
        /// Each round sends a status request and then inspects whatever reply the read callback
        /// last stored, which may answer an earlier request. UI changes go through BeginInvoke
        /// because this runs on a background thread.
        /// </summary>
        public void StatusColeta(bool pPrimeiraTentativa = false)
        {
            Thread.Sleep(100);
            if (tcpConect.Connected)
            {
                Comando comando = new Comando();
                
                if (sessao.Length == 0)
                    Thread.Sleep(300);

                comando.Tipo = "StatusColeta";
                comando.Parametro = sessao;

                var json = JsonConvert.SerializeObject(comando);

                tcpConect.Client.Send(Encoding.UTF8.GetBytes(json));

                if (sessaoColeta != null && sessaoColeta.Retorno is string)
                {
                    // A text reply is a progress message and is shown as the button caption.
                    var textoRetorno = sessaoColeta.Retorno.ToString().ToUpper();
                    BeginInvoke(new MethodInvoker(() => {
                        btnColetarBiometria.Text = textoRetorno;
                        btnColetarBiometria.Refresh();
                    }));
                }
                else if (sessaoColeta != null && sessaoColeta.Retorno != null)
                {
                    // Any other non-null reply is taken as the finished capture and carries the
                    // two templates.
                    var retorno = JsonConvert.DeserializeObject<RetornoColetaBiometria>(sessaoColeta.Retorno.ToString());

                    if (retorno != null)
                    {
                        PrimeiraBiometria = retorno.FingerA;
                        SegundaBiometria = retorno.FingerB;
                    }

                    BeginInvoke(new MethodInvoker(() => {
                        btnColetarBiometria.Text = "COLETA CONCLUIDA";
                        btnColetarBiometria.Refresh();
                        btnColetarBiometria.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
                    }));
                }

                // Polling continues while a session exists and the reply is null or contains
                // "tentativa", "1º" or "2º". When that fails, one more round runs with the flag
                // set, and if it fails again the loop ends. If the server has not answered by then
                // (about 800 ms after the click), sessaoColeta is still null and polling stops.
                if(sessaoColeta != null && sessaoColeta.Session.Length > 0 &&
                    (!(sessaoColeta.Retorno != null && (!sessaoColeta.Retorno.ToString().Contains("tentativa") && !sessaoColeta.Retorno.ToString().Contains("1º"))) || sessaoColeta.Retorno.ToString().Contains("2º")))
                    StatusColeta();
                else
                {
                    if (!pPrimeiraTentativa)
                        StatusColeta(true);
                }
            }
        }

        /// <summary>
        /// The host comes from the business parameters and the port is fixed at 1605. The socket's
        /// address family follows the parsed address so that IPv4 and IPv6 hosts both work, and
        /// parse or socket errors are only written to the console.
        /// </summary>
        private void InicializaSocket()
        {
            try
            {
                tcpConect = new TcpClient(System.Net.IPAddress.Parse(_negocios.Parametro.HostServidor).AddressFamily);

                tcpConect.BeginConnect(System.Net.IPAddress.Parse(_negocios.Parametro.HostServidor), 1605, new AsyncCallback(IniciaComunicacaoPlaca), tcpConect);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Connect callback. When connected, it starts the first read into a buffer the size of the
        /// client's receive buffer, and that same buffer is passed as state and reused for every
        /// later read.
        /// </summary>
        private void IniciaComunicacaoPlaca(IAsyncResult pResult)
        {
            try
            {
                TcpClient pConexao = (TcpClient)pResult.AsyncState;

                if(pConexao != null && pConexao.Connected)
                {
                    _networkStream = pConexao.GetStream();

                    var buferTeste = new byte[pConexao.ReceiveBufferSize];

                    _networkStream.BeginRead(buferTeste, 0, buferTeste.Length, new AsyncCallback(RecebeRespostaPlaca), buferTeste);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Each completed read is treated as one whole JSON reply. A reply split across reads, or
        /// two replies in one read, fails to parse and is skipped.
        /// </summary>
        private void RecebeRespostaPlaca(IAsyncResult pResult)
        {
            try
            {
                if (tcpConect.Connected && _networkStream != null)
                {
                    try
                    {
                        var tst = pResult.AsyncState as byte[];

                        int byteLen = _networkStream.EndRead(pResult);

                        // A zero-byte read means the server closed the connection, so the state
                        // is cleared and reading stops.
                        if (byteLen == 0)
                        {
                            sessaoColeta = null;
                            sessao = "";
                            return;
                        }

                        // Only the bytes of this read are decoded, so leftovers from a longer
                        // earlier reply in the reused buffer are ignored.
                        byte[] formatted = new byte[byteLen];

                        for (int i = 0; i < byteLen; i++)
                            formatted[i] = tst[i];

                        string data = Encoding.UTF8.GetString(formatted);

                        if (data != null)
                        {
                            try
                            {
                                var resposta = JsonConvert.DeserializeObject<SessaoColeta>(data);

                                if (resposta != null)
                                {
                                    // Both shared fields are replaced together, and they are read
                                    // by the polling thread without locking.
                                    sessaoColeta = resposta;
                                    sessao = resposta.Session;
                                }
                            }
                            catch (JsonException ex)
                            {
                                Console.WriteLine(ex.Message);
                            }

                        }

                        // The read is re-armed only after the reply is processed, so replies are
                        // handled one at a time in arrival order. A reply that cannot be parsed is
                        // skipped; any other exception stops further reads.
                        _networkStream.BeginRead(tst, 0, tst.Length, new AsyncCallback(RecebeRespostaPlaca), tst);
                    }
                    catch (Exception)
                    {
                        
                    }
                }
                
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Reading Biometria here runs the getter, which fills the derived fields and may ask for
        /// the next positions before saving. The ID in the message is taken before the save, and
        /// the cursor is reset only when no exception occurs.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                var MensagemId = Biometria.NumeroPosicao;

                if (_negocios.SalvarBiometria())
                {
                    XtraMessageBox.Show("Biometria salva com suceso. O ID da sua biometria é " + MensagemId + ".", "Sucesso");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Setting Biometria to null first clears the controls, so nothing from the previous
        /// apartment remains.
        /// </summary>
        private void luApartamente_EditValueChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                var APSelecionado = listaApartamentos.Where(w => w.NumeroApartamento == luApartamentos.EditValue.ToString()).FirstOrDefault();

                Biometria = null;

                if (APSelecionado != null)
                {
                    _negocios.RetornaBiometriasPorClienteApartamento(APSelecionado.CodigoCliente, APSelecionado.NumeroApartamento);

                    luCartao.Properties.DataSource = null;
                    luSenha.Properties.DataSource = null;

                    ListaDispositivos = _negocios.RetornarDispositivosPorClienteApartamento(APSelecionado.CodigoCliente, APSelecionado.NumeroApartamento);
                    // One entry with only Tipo set is added for each type, so each lookup has an
                    // entry besides the apartment's real devices.
                    ListaDispositivos.Add(new PRT_DispositivoDTO { Tipo = "SENHA" });
                    ListaDispositivos.Add(new PRT_DispositivoDTO { Tipo = "CARTÃO (TAG)" });
                    luCartao.Properties.DataSource =  ListaDispositivos.Where(w => w.Tipo == "CARTÃO (TAG)").ToList();
                    luSenha.Properties.DataSource = ListaDispositivos.Where(w => w.Tipo == "SENHA").ToList();

                    // A value of 0 is what the getter treats as no device chosen, which makes it
                    // generate the identification itself.
                    luCartao.EditValue = 0;
                    luSenha.EditValue = 0;

                    ListaResidentes = _negocios.RetornarResidentesPorClienteApartamento(APSelecionado.CodigoCliente, APSelecionado.NumeroApartamento);

                    cbxResidente.Properties.Items.Clear();

                    // Residents' names are listed only when the apartment uses per-user devices
                    // and has residents. Otherwise 30 generic entries from "Usuário 01" to
                    // "Usuário 30" are listed.
                    if (APSelecionado.UtilizaDispositivoPorUsuario && ListaResidentes != null && ListaResidentes.Count > 0)
                    {
                        foreach (var residente in ListaResidentes)
                            cbxResidente.Properties.Items.Add(residente.Nome);
                    }
                    else
                    {
                        for (int i = 0; i < 30; i++)
                        {
                            cbxResidente.Properties.Items.Add("Usuário " + Convert.ToString(i + 1).PadLeft(2, '0'));

                        }
                    }
                    // This fires cbxResidente_SelectedIndexChanged, which loads the first user's
                    // record.
                    cbxResidente.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A record matches on the resident's name plus the current panic flag; with no match, a
        /// new record carrying only the name is loaded.
        /// </summary>
        private void cbxResidente_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                var APSelecionado = listaApartamentos.Where(w => w.NumeroApartamento == luApartamentos.EditValue.ToString()).FirstOrDefault();

                if (APSelecionado != null && !_carregandoBiometria)
                {
                    var listaBiometriaPorClienteApartamento = BSBiometriaDTO.List.Cast<PRT_BiometriaDTO>().ToList();

                    _carregandoBiometria = true;
                    var biometria = listaBiometriaPorClienteApartamento.Where(w => w.Responsavel == cbxResidente.Text && w.Panico == ckPanico.Checked).FirstOrDefault();

                    if (biometria == null)
                        biometria = new PRT_BiometriaDTO { Responsavel = cbxResidente.Text };

                    Biometria = biometria;
                    _carregandoBiometria = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Panic records carry no card, so the card lookup is hidden and reset to 0, which makes
        /// the getter generate the identification.
        /// </summary>
        private void ckPanico_CheckedChanged(object sender, EventArgs e)
        {

            lblCartaoTAG.Visible = !ckPanico.Checked;
            luCartao.Visible = !ckPanico.Checked;
            if (ckPanico.Checked)
                luCartao.EditValue = 0;


            if (!_carregandoBiometria)
            {
                var listaBiometriaPorClienteApartamento = BSBiometriaDTO.List.Cast<PRT_BiometriaDTO>().ToList();

                var biometria = listaBiometriaPorClienteApartamento.Where(w => w.Responsavel == cbxResidente.Text && w.Panico == ckPanico.Checked).FirstOrDefault();

                // Unlike the resident handler, the new record here also keeps the panic flag.
                if (biometria == null)
                    biometria = new PRT_BiometriaDTO { Responsavel = cbxResidente.Text, Panico = ckPanico.Checked };
                Biometria = biometria;
            }
        }
        #endregion

        /// <summary>
        /// Only a left double-click on a data row loads a record; a negative handle excludes rows
        /// such as the auto-filter row. The grid's own object becomes _biometria, so later getter
        /// reads write into that row's object.
        /// </summary>
        private void gvBiometrias_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        _carregandoBiometria = true;
                        Biometria = (PRT_BiometriaDTO)gvBiometrias.GetFocusedRow();
                        _carregandoBiometria = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shutdown runs only while connected; the client is closed whenever it exists, and any
        /// error is rethrown.
        /// </summary>
        private void frmBiometriaVirdi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try 
            { 
                if (tcpConect != null && tcpConect.Client != null && tcpConect.Connected)
                    tcpConect.Client.Shutdown(SocketShutdown.Both);
                if (tcpConect != null)
                    tcpConect.Close();
            } 
            catch (Exception) 
            { 
                throw; 
            }
        }
    }
}
