/*
 * Registers fingerprint records for one client and apartment. Each record has a common-access
 * template, a panic template and a card device. Saving and listing go through a
 * BiometriaAnvizNegocios built with the form as its view, and the Biometria property connects that
 * layer to the controls: its getter builds the DTO from the fields and creates a card device when
 * one is needed, and its setter fills the fields back. Templates come from three sources: a
 * terminal connection object that raises status and completion events, a desk scanner driven
 * through ScannerBiometrico that takes two samples and packs them, or a raw TCP socket. The
 * socket's asynchronous read loop stores incoming frames in device, and LerBiometriaRemoto polls
 * that field. A one-second timer copies a USB card serial into txtCode once a name has been typed.
 */
using Rennerio.Classes;
using Rennerio.Framework.Anviz;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Consultas;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    public partial class frmBiometriaAnviz : Form, IBiometriaAnvizView
    {
        #region VARIAVEIS

        /// <summary>
        /// Set once by the constructor and copied into every biometria and device DTO that the
        /// getter builds.
        /// </summary>
        private int CodigoCliente = 0;
        private string NumeroApartamento = "";
        /// <summary>
        /// Template bytes for the common finger (Biometria1) and the panic finger (Biometria2). The
        /// capture paths and the setter write them, and the getter copies them into the DTO.
        /// </summary>
        private byte[] Biometria1;
        private byte[] Biometria2;
        /// <summary>
        /// Builds terminal command frames and repacks templates. Its instance is shared by the
        /// desk, socket and message-handling code.
        /// </summary>
        private Comandos cmdAnviz = new Comandos();
        /// <summary>
        /// Two-step capture flags for the desk scanner. False means the next capture is the first
        /// sample and true means it is the second. Each capture method sets its flag after a first
        /// sample and then calls itself once more.
        /// </summary>
        public bool segundoTemplate_1 = false;
        public bool segundoTemplate_2 = false;
        /// <summary>
        /// Bitmap file name picked at random for each desk capture. The scanner writes the image to
        /// this name, and the file is then loaded for the preview box.
        /// </summary>
        private string path;
        /// <summary>
        /// ConectarHamster sets this to 94 only when the device opens; otherwise it keeps its
        /// previous value, starting at 0. Only the panic capture passes it as the last argument of
        /// AvzProcess.
        /// </summary>
        private ushort COMSType = 0;
        /// <summary>
        /// The record being edited, or null for a new one. The getter reuses this instance, so
        /// fields the controls never touch, such as Codigo, carry over into the DTO it returns.
        /// </summary>
        private PRT_BiometriaDTO _biometria = null;

        private BiometriaAnvizNegocios _negocios;

        /// <summary>
        /// Socket and stream used for panic capture from a terminal. InicializaSocket replaces
        /// them, and the form closes them when it closes.
        /// </summary>
        TcpClient tcpConect;
        NetworkStream _networkStream;
        Framework.Virdi.SessaoColeta sessaoColeta;
        byte[] buffer = new byte[1024];
        /// <summary>
        /// Holds the last frame stored by TratarMessagem. LerBiometriaRemoto polls its Data for
        /// template frames.
        /// </summary>
        private Device device = null;

        #endregion VARIAVEIS

        #region PROPRIEDADES

        /// <summary>
        /// Write-only list for the grid. The binding source is cleared and then given the new list,
        /// and the grid shows only the Responsavel column of each row.
        /// </summary>
        public List<PRT_BiometriaDTO> ListaBiometrias
        {
            set
            {
                BSBiometriaDTO.Clear();
                BSBiometriaDTO.DataSource = value;
            }
        }

        public PRT_BiometriaDTO Biometria
        {
            get
            {
                // A new DTO is created only when no record is loaded. In every other case the
                // loaded one is updated in place.
                if (_biometria == null) _biometria = new PRT_BiometriaDTO();
                _biometria.CodigoCliente = CodigoCliente;
                _biometria.NumeroApartamento = NumeroApartamento;

                _biometria.Responsavel = txtNomeResponsavel.Text.Trim();
                _biometria.PrimeiraBiometria = Biometria1;
                _biometria.SegundaBiometria = Biometria2;
                _biometria.Senha = txtSenha.Text;
                _biometria.Panico = ckPanico.Checked;
                _biometria.Observacao = txtObservacao.Text;
                // With a typed TAG code, the hex identifier joins the Tag values that the
                // EditValueChanged handlers compute, falling back to the raw code text when the
                // code has no Tag yet. For example, facility "10" and code "1234" give Tags "0A"
                // and "04D2", so the identifier is "0A04D2".
                if (txtCode.Text.Trim().Length > 0)
                {
                    _biometria.IdentificacaoHex = Convert.ToString(txtFacility.Tag) + Convert.ToString(txtCode.Tag ?? txtCode.Text);
                    //ajuste pois alguns cartões possuem esse prefixo
                    if (txtCode.Text.Length > 2)
                    {
                        // When the first two characters are "72", the hex identifier becomes the
                        // rest of the code text and the facility is ignored. For example,
                        // "72ABCDEF" becomes "ABCDEF".
                        if (txtCode.Text.Substring(0, 2).Contains("72"))
                        {
                            _biometria.IdentificacaoHex = txtCode.Text.Remove(0, 2);
                        }
                    }

                    //Verifica se já existe o dispositivo cadastrado
                    PRT_DispositivoDTO dispositivo = _negocios.RetornaDispositivoPorHexOuSerial(CodigoCliente, _biometria.IdentificacaoHex);
                    // Looks for a device of this client that matches the hex value. If there is
                    // none, a card device is built from the typed fields and saved, and the DTO it
                    // returns supplies the device code and hex that the biometria is linked to.
                    if (dispositivo == null)
                    {
                        dispositivo = new PRT_DispositivoDTO();
                        dispositivo.CodigoCliente = CodigoCliente;
                        dispositivo.NumeroApartamento = NumeroApartamento;
                        dispositivo.Tipo = "CARTÃO (TAG)";
                        dispositivo.Facility = txtFacility.Text;
                        dispositivo.Code = txtCode.Text;
                        // Here FacilityCode is the two texts joined as typed, with no padding,
                        // unlike the randomly generated card below.
                        dispositivo.FacilityCode = txtFacility.Text + txtCode.Text;
                        dispositivo.FacilityCodeHex = Convert.ToString(txtFacility.Tag) + Convert.ToString(txtCode.Tag ?? txtCode.Text);

                        //ajuste pois alguns cartões possuem esse prefixo
                        if (txtCode.Text.Length > 2)
                        {
                            if (txtCode.Text.Substring(0, 2).Contains("72"))
                            {
                                dispositivo.FacilityCodeHex = txtCode.Text.Remove(0, 2);
                            }
                        }

                        dispositivo.NumeroRota = 0;
                        // The validity window runs from two years before the current clock to
                        // thirty years after it.
                        dispositivo.DataValidadeInicial = DateTime.Now.AddYears(-2);
                        dispositivo.DataValidadeFinal = DateTime.Now.AddYears(30);
                        dispositivo.Responsavel = txtNomeResponsavel.Text.Trim();
                        dispositivo.Observacao = "Cartão ficticio para biometria";
                        dispositivo.Panico = false;
                        dispositivo.Marca = "L";
                        dispositivo.UtilizaModuloGuarita = true;
                        // All eight LeitorGuarita flags are turned on for the created card.
                        dispositivo.LeitorGuarita1 = true;
                        dispositivo.LeitorGuarita2 = true;
                        dispositivo.LeitorGuarita3 = true;
                        dispositivo.LeitorGuarita4 = true;
                        dispositivo.LeitorGuarita5 = true;
                        dispositivo.LeitorGuarita6 = true;
                        dispositivo.LeitorGuarita7 = true;
                        dispositivo.LeitorGuarita8 = true;
                        // The DTO returned by the save is the one whose Codigo and FacilityCodeHex
                        // are read next.
                        dispositivo = _negocios.SalvarOuAtualizarDispositivo(dispositivo);
                        _biometria.CodigoDispositivo = dispositivo.Codigo;
                        _biometria.IdentificacaoHex = dispositivo.FacilityCodeHex;
                    }
                    else
                    {
                        // An existing device wins: its stored hex replaces the value computed
                        // above.
                        _biometria.CodigoDispositivo = dispositivo.Codigo;
                        _biometria.IdentificacaoHex = dispositivo.FacilityCodeHex;
                    }
                }
                else
                {
                    //Adiciona um cartão ficticio
                    try
                    {
                        // With no code typed, a random card is generated so the record still gets
                        // a device. Next excludes its upper bound, so the facility is 1 to 255 and
                        // the code is 1 to 65535.
                        Random randfacility = new Random();
                        int rfac = randfacility.Next(1, 256);
                        int rser = randfacility.Next(1, 65536);
                        PRT_DispositivoDTO dispositivoFicticio = new PRT_DispositivoDTO();
                        dispositivoFicticio.CodigoCliente = CodigoCliente;
                        dispositivoFicticio.NumeroApartamento = NumeroApartamento;
                        dispositivoFicticio.Tipo = "CARTÃO (TAG)";
                        // The random facility is 1 to 255 and the code is 1 to 65535, so each is
                        // at most three or five digits. For example, 7 becomes "007" and 42
                        // becomes "00042".
                        dispositivoFicticio.Facility = rfac.ToString("000").PadLeft(3, '0');
                        dispositivoFicticio.Code = rser.ToString("00000").PadLeft(5, '0');

                        #region Cálculo do Facility Hex

                        // Tipo was just set to a text containing "CARTÃO", and Facility always has
                        // three digits here, so only the first inner branch runs for this card.
                        if (dispositivoFicticio.Tipo.Contains("CARTÃO"))
                        {
                            if (dispositivoFicticio.Facility.Trim().Length > 0)
                            {
                                dispositivoFicticio.FacilityCode = dispositivoFicticio.Facility.PadLeft(3, '0') + dispositivoFicticio.Code.PadLeft(5, '0');
                                // The facility (at most 255) fits in two hex digits and the code
                                // (at most 65535) in four. For example, facility "200" and code
                                // "04660" give FacilityCode "20004660", hex parts "C8" and "1234",
                                // and FacilityCodeHex "C81234".
                                string FacilityCodeHex0 = ulong.Parse(dispositivoFicticio.Facility).ToString("X").PadLeft(2, '0').Substring(0, 2);

                                string FacilityCodeHex1 = ulong.Parse(dispositivoFicticio.Code).ToString("X").PadLeft(4, '0').Substring(0, 4);

                                dispositivoFicticio.FacilityCodeHex = FacilityCodeHex0 + FacilityCodeHex1;
                            }
                            else
                            {
                                dispositivoFicticio.FacilityCode = dispositivoFicticio.Code;
                                dispositivoFicticio.FacilityCodeHex = dispositivoFicticio.Code;
                            }
                        }
                        else
                        {
                            dispositivoFicticio.FacilityCode = dispositivoFicticio.Code;
                            dispositivoFicticio.FacilityCodeHex = dispositivoFicticio.Code;
                        }

                        #endregion Cálculo do Facility Hex

                        dispositivoFicticio.NumeroRota = 0;
                        // This validity window starts one year back, not two as for a typed card.
                        dispositivoFicticio.DataValidadeInicial = DateTime.Now.AddYears(-1);
                        dispositivoFicticio.DataValidadeFinal = DateTime.Now.AddYears(30);
                        dispositivoFicticio.Responsavel = txtNomeResponsavel.Text.Trim();
                        dispositivoFicticio.Observacao = "Cartão ficticio para biometria";
                        dispositivoFicticio.Panico = false;
                        dispositivoFicticio.Marca = "L";
                        dispositivoFicticio.UtilizaModuloGuarita = true;
                        dispositivoFicticio.LeitorGuarita1 = true;
                        dispositivoFicticio.LeitorGuarita2 = true;
                        dispositivoFicticio.LeitorGuarita3 = true;
                        dispositivoFicticio.LeitorGuarita4 = true;
                        dispositivoFicticio.LeitorGuarita5 = true;
                        dispositivoFicticio.LeitorGuarita6 = true;
                        dispositivoFicticio.LeitorGuarita7 = true;
                        dispositivoFicticio.LeitorGuarita8 = true;
                        dispositivoFicticio = _negocios.SalvarOuAtualizarDispositivo(dispositivoFicticio);
                        _biometria.CodigoDispositivo = dispositivoFicticio.Codigo;
                        // Only this branch sets Identificacao; a typed card leaves whatever the
                        // DTO already held.
                        _biometria.Identificacao = dispositivoFicticio.FacilityCode;
                        _biometria.IdentificacaoHex = dispositivoFicticio.FacilityCodeHex;
                    }
                    catch { throw; }
                }
                // NumeroRota holds the index of the validation type, 0 to 4, or -1 when nothing is
                // selected. The setter assigns it back to the combo.
                _biometria.NumeroRota = cbxTipoValidacao.SelectedIndex;
                return _biometria;
            }
            // The previews are cleared first. A null value is read through an empty DTO while
            // _biometria stays null, so the next getter call starts a new record.
            set
            {
                _biometria = value;
                pbxDedoComum.Image = null;
                pbxDedoPanico.Image = null;
                if (value == null) value = new PRT_BiometriaDTO();
                txtNomeResponsavel.Text = value.Responsavel;
                Biometria1 = value.PrimeiraBiometria;
                Biometria2 = value.SegundaBiometria;
                txtSenha.Text = value.Senha;
                // Facility and code are filled from the stored device found by its code. A zero
                // code or a missing device clears both fields. Changing the text fires the
                // EditValueChanged handlers, which recompute Tag only for non-empty text.
                if (value.CodigoDispositivo > 0)
                {
                    PRT_DispositivoDTO dispositivo = _negocios.RetornarDispositivoCodigo(value.CodigoDispositivo);
                    if (dispositivo != null)
                    {
                        txtFacility.Text = dispositivo.Facility;
                        txtCode.Text = dispositivo.Code;
                    }
                    else
                    {
                        txtFacility.Text = "";
                        txtCode.Text = "";
                    }
                }
                else
                {
                    txtFacility.Text = "";
                    txtCode.Text = "";
                }
                cbxTipoValidacao.SelectedIndex = value.NumeroRota;
                ckPanico.Checked = value.Panico;
                try
                {
                    // When a template exists, the preview shows the apply icon instead of a
                    // fingerprint image.
                    if (Biometria1 != null && Biometria1.Length > 0) pbxDedoComum.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
                }
                catch { if (Biometria1 != null && Biometria1.Length > 0) pbxDedoComum.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16; }

                try
                {
                    if (Biometria2 != null && Biometria2.Length > 0) pbxDedoPanico.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
                }
                catch { if (Biometria2 != null && Biometria2.Length > 0) pbxDedoPanico.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16; }
                txtObservacao.Text = value.Observacao;
                // Delete is enabled only for a record with a positive Codigo, such as one loaded
                // from the grid. New and cleared records disable it.
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        #endregion PROPRIEDADES

        #region CONSTRUTOR

        /// <summary>
        /// The business object is created after InitializeComponent, so the controls exist by the
        /// time it works with this form as its view.
        /// </summary>
        public frmBiometriaAnviz(int pCodigoCliente, string pNumeroApartamento)
        {
            InitializeComponent();
            _negocios = new BiometriaAnvizNegocios(this);
            CodigoCliente = pCodigoCliente;
            NumeroApartamento = pNumeroApartamento;
        }

        #endregion CONSTRUTOR

        #region EVENTOS

        /// <summary>
        /// Setting Biometria to null clears the fields and disables Excluir. The form then asks for
        /// the records of this client and apartment and makes sure the card timer is running.
        /// </summary>
        private void frmBiometriaAnviz_Load(object sender, EventArgs e)
        {
            Biometria = null;
            _negocios.RetornaBiometriasCadastradas(CodigoCliente, NumeroApartamento);
            tmrLeitor.Start();
        }

        //Inicializa a conexão com o coletor
        public void ConectarHamster()
        {
            try
            {
                byte[] devBuffer = new byte[1024];
                // The search must give a positive result before device 0 is opened as a test.
                // COMSType is set only when opening returns 0, and the device is closed again so
                // the capture methods can reopen it. Exceptions are ignored.
                int result = ScannerBiometrico.AvzFindDevice(devBuffer);

                if (result > 0)
                {
                    ScannerBiometrico.AvzCloseDevice(0);
                    long i = ScannerBiometrico.AvzOpenDevice(0, 0);
                    byte[] DevName = new byte[512];

                    if (i == 0)
                    {
                        COMSType = 94;
                    }
                    ScannerBiometrico.AvzCloseDevice(0);
                }
            }
            catch { }
        }

        //Captura a biometria que será salvo no acesso comum.
        private void CapturarComHamsterTemplate1()
        {
            // First sample: the image is processed into gpFeatureA and the flag is set. Second
            // sample: the image goes into gpFeatureB and is matched against A. On a match both are
            // packed into gpFeatureBuf1 and stored as Biometria1.
            try
            {
                ushort iMinutiaeNum, pWidth = 0;
                int i = 0;
                try
                {
                    ScannerBiometrico.AvzOpenDevice(0, 0);
                    // Opening or setting sensitivity may throw; that is ignored and the capture
                    // still goes on.
                    ScannerBiometrico.AvzSetSensitivity(0, 65);
                }
                catch { }
                ScannerBiometrico.gpImage = new byte[75776];
                // Loops until AvzGetImage has reported pWidth 1 twice. The only other way out is
                // an exception, so the UI thread waits here until a finger is read.
                do
                {
                    ScannerBiometrico.AvzGetImage(0, ScannerBiometrico.gpImage, out pWidth);
                    if (pWidth == 1)
                    {
                        i++;
                    }
                } while (i != 2);
                if (!segundoTemplate_1)
                    ScannerBiometrico.AvzProcess(ScannerBiometrico.gpImage, ScannerBiometrico.gpFeatureA, ScannerBiometrico.gpBin, 1, 1, 94);
                else
                {
                    ScannerBiometrico.AvzProcess(ScannerBiometrico.gpImage, ScannerBiometrico.gpFeatureB, ScannerBiometrico.gpBin, 1, 1, 94);
                    // A nonzero match result counts as two different fingers. The flag and preview
                    // are reset, so the next click starts over from the first sample.
                    ushort ret0 = ScannerBiometrico.AvzMatch(ScannerBiometrico.gpFeatureA, ScannerBiometrico.gpFeatureB, 9, 60);
                    if (ret0 != 0)
                    {
                        XtraMessageBox.Show("Primeira digital diferente da segunda. Tente novamente.");
                        segundoTemplate_1 = false;
                        pbxDedoComum.Image = null;
                        ScannerBiometrico.AvzCloseLED(0);
                        ScannerBiometrico.AvzCloseDevice(0);
                        return;
                    }
                }
                // The scanner writes the image to path, and the file is loaded and copied into a
                // MemoryStream. Image.FromFile keeps its file open while the image lives, so
                // copying lets the preview image outlive the disposed one.
                ScannerBiometrico.AvzSaveHueBMPFile(path, ScannerBiometrico.gpImage);
                using (Image img = Image.FromFile(path))
                {
                    MemoryStream ms = new MemoryStream();
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    img.Dispose();
                    pbxDedoComum.Image = Image.FromStream(ms);
                }
                if (segundoTemplate_1)
                {
                    segundoTemplate_1 = false;
                    // The pack buffer is set to 512 bytes before packing. When the pack reports
                    // more than 300 bytes, the buffer is cut down to that length, so a result of
                    // 400 leaves a 400-byte template. A result of 300 or less resets the buffer
                    // and asks for a new capture.
                    Array.Resize(ref ScannerBiometrico.gpFeatureBuf1, 512);
                    iMinutiaeNum = ScannerBiometrico.AvzPackFeature(ScannerBiometrico.gpFeatureA, ScannerBiometrico.gpFeatureB, ScannerBiometrico.gpFeatureBuf1);

                    if (iMinutiaeNum > 300)
                    {
                        Array.Resize(ref ScannerBiometrico.gpFeatureBuf1, iMinutiaeNum);
                        byte[] TempFeature = new byte[512];
                        ushort Tmp2 = cmdAnviz.PackTemplate_360_To_338(ScannerBiometrico.gpFeatureBuf1, ref TempFeature);
                        Biometria1 = ScannerBiometrico.gpFeatureBuf1;
                        XtraMessageBox.Show("ScannerBiometricodo com sucesso", "Atenção");
                    }
                    else
                    {
                        Array.Resize(ref ScannerBiometrico.gpFeatureBuf1, 512);
                        XtraMessageBox.Show("Capture novamente");
                    }
                }
                else
                    segundoTemplate_1 = true;

                try
                {
                    ScannerBiometrico.AvzCloseLED(0);
                    ScannerBiometrico.AvzCloseDevice(0);
                }
                catch { }
                // The flag is true only right after a first sample, so this second call happens
                // once per click and then ends the chain.
                if (segundoTemplate_1)
                    CapturarComHamsterTemplate1();
            }
            catch { }
        }

        //Captura a biometria que será salvo no acesso pânico.
        private void CapturarComHamsterTemplate2()
        {
            // Same two-sample flow as the common finger, with sensitivity 70 and COMSType as the
            // last argument of AvzProcess. The two samples are not matched against each other
            // before packing.
            try
            {
                ushort iMinutiaeNum, pWidth = 0;
                int i = 0;
                try
                {
                    ScannerBiometrico.AvzOpenDevice(0, 0);
                    ScannerBiometrico.AvzSetSensitivity(0, 70);
                }
                catch { }
                ScannerBiometrico.gpImage = new byte[75776];
                do
                {
                    ScannerBiometrico.AvzGetImage(0, ScannerBiometrico.gpImage, out pWidth);
                    if (pWidth == 1)
                    {
                        i++;
                    }
                } while (i != 2);
                if (!segundoTemplate_2)
                    ScannerBiometrico.AvzProcess(ScannerBiometrico.gpImage, ScannerBiometrico.gpFeatureA, ScannerBiometrico.gpBin, 1, 1, COMSType);
                else
                    ScannerBiometrico.AvzProcess(ScannerBiometrico.gpImage, ScannerBiometrico.gpFeatureB, ScannerBiometrico.gpBin, 1, 1, COMSType);
                ScannerBiometrico.AvzSaveHueBMPFile(path, ScannerBiometrico.gpImage);
                using (Image img = Image.FromFile(path))
                {
                    MemoryStream ms = new MemoryStream();
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    img.Dispose();
                    pbxDedoPanico.Image = Image.FromStream(ms);
                }
                if (segundoTemplate_2)
                {
                    segundoTemplate_2 = false;
                    Array.Resize(ref ScannerBiometrico.gpFeatureBuf2, 512);
                    // The packed result goes into gpFeatureBuf2 and, when longer than 300 bytes,
                    // is cut to that length and stored as Biometria2.
                    iMinutiaeNum = ScannerBiometrico.AvzPackFeature(ScannerBiometrico.gpFeatureA, ScannerBiometrico.gpFeatureB, ScannerBiometrico.gpFeatureBuf2);

                    if (iMinutiaeNum > 300)
                    {
                        Array.Resize(ref ScannerBiometrico.gpFeatureBuf2, iMinutiaeNum);
                        Biometria2 = ScannerBiometrico.gpFeatureBuf2;
                        XtraMessageBox.Show("ScannerBiometricodo com sucesso", "Atenção");
                    }
                    else
                    {
                        Array.Resize(ref ScannerBiometrico.gpFeatureBuf1, 512);
                        XtraMessageBox.Show("Capture novamente");
                    }
                }
                else
                    segundoTemplate_2 = true;
                try
                {
                    ScannerBiometrico.AvzCloseLED(0);
                    ScannerBiometrico.AvzCloseDevice(0);
                }
                catch { }
                // Runs the second sample right after the first, as the common-finger capture does.
                if (segundoTemplate_2)
                    CapturarComHamsterTemplate2();
            }
            catch { }
        }

        //Coleta a biometria do acesso comum.
        private void btnCapturaDedoComum_Click(object sender, EventArgs e)
        {
            // Answering yes collects from a terminal picked in frmCBiometrico. Answering no offers
            // the desk scanner instead, and declining both does nothing.
            if (XtraMessageBox.Show("Deseja coletar de um terminal?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    PRO_TerminalBiometricoDTO _terminal = null;
                    using (PortariaVirtual.Consultas.frmCBiometrico frm = new Rennerio.WindowsForms.V2.PortariaVirtual.Consultas.frmCBiometrico(CodigoCliente, Framework.Util.MarcasTermBiometrico.ANVIZ))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            _terminal = frm.TerminalSelecionado;
                            csConexaoAnvizTerminal conAnviz = new csConexaoAnvizTerminal(1);
                            conAnviz.Terminal = _terminal;
                            // The handlers are attached only after the connection succeeds, and
                            // collection starts right away. The result arrives later through
                            // Anviz_ColetaFinalizada.
                            if (conAnviz.IniciaConexaoSemTimer())
                            {
                                conAnviz.ColetaStatus += Anviz_ColetaStatus;
                                conAnviz.ColetaFinalizada += Anviz_ColetaFinalizada;
                                conAnviz.ColetaBiometria(99999, byte.Parse("1"));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "ERRO");
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                }
            }
            else
            {
                if (XtraMessageBox.Show("Deseja utilizar o coletor de mesa?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ConectarHamster();
                    // The file name is a random number padded to six digits, so 42 gives
                    // "000042.bmp".
                    path = new Random().Next(1, 999999).ToString("000000") + ".bmp";
                    CapturarComHamsterTemplate1();
                }
            }
        }

        private PRT_BiometriaDTO Template { get; set; }

        private void Anviz_ColetaFinalizada(object sender, EventArgs e)
        {
            // The sender carries the collected bytes. Null means collection failed, and Biometria1
            // is then left unchanged.
            byte[] resultado = (byte[])sender;
            if (resultado != null)
            {
                XtraMessageBox.Show("Coletado com sucesso", "Atenção");
                Biometria1 = resultado;
            }
            else
            {
                XtraMessageBox.Show("Erro ao coletar. Tente novamente.", "Atenção");
            }
        }

        private void Anviz_ColetaStatus(object sender, EventArgs e)
        {
            // The sender is a status text. Progress texts are shown on the capture button.
            // "COLETADO COM SUCESSO" restores the caption, and "NÃO COLETADO" restores it and
            // warns the user. Invoke moves each caption change onto the button's UI thread.
            if (sender.ToString() != "NÃO COLETADO")
            {
                if (sender.ToString() != "COLETADO COM SUCESSO")
                    btnCapturaDedoComum.Invoke(new MethodInvoker(() => { btnCapturaDedoComum.Text = sender.ToString(); btnCapturaDedoComum.Refresh(); }));
                else
                {
                    btnCapturaDedoComum.Invoke(new MethodInvoker(() => { btnCapturaDedoComum.Text = "Dedo comum"; btnCapturaDedoComum.Refresh(); }));
                }
            }
            else
            {
                btnCapturaDedoComum.Invoke(new MethodInvoker(() => { btnCapturaDedoComum.Text = "Dedo comum"; btnCapturaDedoComum.Refresh(); }));
                XtraMessageBox.Show("Erro ao coletar. Tente novamente.", "Atenção");
            }
        }

        //Coleta a biometria do acesso pânico.
        private void btnCapturaDedoPanico_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Deseja coletar de um terminal?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Terminals of this client are listed in frmCTerminal. The chosen one gets a
                    // socket, and the method waits one second for the asynchronous connect before
                    // checking Connected.
                    List<PRO_TerminalBiometricoDTO> lista = _negocios.RetornaListaTerminaisPorCliente(CodigoCliente);
                    frmCTerminal frm = new frmCTerminal(lista, "ANVIZ");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        InicializaSocket(frm.TerminalSelecionado);
                        System.Threading.Thread.Sleep(1000);
                        if (tcpConect != null && tcpConect.Connected)
                        {
                            // LerBiometriaRemoto writes into Biometria1. The common template is
                            // therefore saved first, a successful read is moved to Biometria2, and
                            // the common one is restored. A failed read leaves Biometria2 as it
                            // was.
                            byte[] biometriaComum = Biometria1;
                            LerBiometriaRemoto();
                            if (Biometria1 != null) Biometria2 = Biometria1;
                            Biometria1 = biometriaComum;
                        }
                    }
                    // The dialog is disposed explicitly because it is not inside a using block.
                    frm.DialogResult = DialogResult.None;
                    frm.Dispose();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "ERRO");
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                }
            }
            else
            {
                if (XtraMessageBox.Show("Deseja utilizar o coletor de mesa?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ConectarHamster();
                    path = new Random().Next(1, 999999).ToString("000000") + ".bmp";
                    CapturarComHamsterTemplate2();
                }
            }
        }

        #region Métodos auxiliares do cadastro

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A name is required before saving. The save itself is requested from the business
                // object with no arguments.
                if (txtNomeResponsavel.Text.Trim().Length <= 0)
                    XtraMessageBox.Show("Digite o nome primeiro.");
                else
                {
                    _negocios.SalvarOuAtualizarBiometria();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing goes through the Biometria setter with null, which resets every field
                // and disables Excluir.
                Biometria = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void gvBiometrias_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative row handles, such as the auto-filter row, are skipped. Only a left
                // double-click loads the focused row into the fields.
                if (e.RowHandle >= 0)
                {
                    PRT_BiometriaDTO item = (PRT_BiometriaDTO)gvBiometrias.GetFocusedRow();
                    if (item != null)
                    {
                        if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                            Biometria = item;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        #endregion Métodos auxiliares do cadastro

        //Desativa o leitor de cartão
        private void frmBiometriaAnviz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops card polling and closes the socket stream and client, if either was opened.
            tmrLeitor.Stop();
            tmrLeitor.Enabled = false;
            if (_networkStream != null) _networkStream.Close();
            if (tcpConect != null) tcpConect.Close();
        }

        //Método para ler o cartão
        private void tmrLeitor_Tick(object sender, EventArgs e)
        {
            // The USB card is read only once a name is filled in. A positive serial is written
            // into txtCode as six hex digits, so 4660 becomes "001234", and the text change fires
            // txtCode_EditValueChanged.
            if (txtNomeResponsavel.Text.Trim().Length > 0) //Se preencheu o nome lê o cartão
            {
                try
                {
                    SAcionador retorno = LeitoraUSB.LerAcionador(0);
                    if (retorno.Serial7d > 0)
                        this.Invoke(new MethodInvoker(() => { txtCode.Text = retorno.Serial7d.ToString("X6"); }));
                }
                catch { }
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        //Converte o Code em Hexa
        private void txtCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The code text is parsed as a decimal number and its hex form is padded to four
                // digits, keeping the first four. "1234" gives "04D2", and "70000" (hex 11170)
                // gives "1117". Text that does not parse throws, is ignored, and leaves Tag
                // unchanged.
                if (txtCode.Text.Length > 0) txtCode.Tag = ulong.Parse(txtCode.Text).ToString("X").PadLeft(4, '0').Substring(0, 4);
            }
            catch { }
        }

        //Converte o Facility em Hexa
        private void txtFacility_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same conversion for the facility, with two hex digits: "10" gives "0A", and
                // "300" (hex 12C) gives "12".
                if (txtFacility.Text.Length > 0) txtFacility.Tag = ulong.Parse(txtFacility.Text).ToString("X").PadLeft(2, '0').Substring(0, 2);
            }
            catch { }
        }

        #endregion EVENTOS

        #region COMUNICAÇÃO COM O RELÊ E BIOMETRIA REMOTO

        //Inicializa o socket e conecta no equipamento
        private void InicializaSocket(PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                IPAddress ipAddress = null;
                try
                {
                    // The host name is resolved through DNS and the first IPv4 address is kept. If
                    // resolution throws, HostIP is parsed as a literal address. When neither gives
                    // an address, no socket is opened.
                    ipAddress = Dns.GetHostAddresses(pTerminal.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    try
                    {
                        ipAddress = IPAddress.Parse(pTerminal.HostIP);
                    }
                    catch { }
                }
                if (ipAddress != null)
                {
                    // Any previous stream and client are closed before the new client is created,
                    // so only one connection is open at a time.
                    if (_networkStream != null) { _networkStream.Close(); _networkStream = null; }
                    if (tcpConect != null) tcpConect.Close();
                    tcpConect = new TcpClient(ipAddress.AddressFamily);
                    // The connect runs asynchronously, and IniciaComunicacaoPlaca receives the
                    // client through the state argument once it completes.
                    var asyncResult = tcpConect.BeginConnect(ipAddress, Convert.ToInt32(pTerminal.Porta), new AsyncCallback(IniciaComunicacaoPlaca), tcpConect);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        //Processo para iniciar a socket
        private void IniciaComunicacaoPlaca(IAsyncResult pResult)
        {
            try
            {
                TcpClient value = (TcpClient)pResult.AsyncState;
                // Only a connected client gets a stream. The first read uses a buffer of the
                // client's receive-buffer size, and RecebeRespostaPlaca handles what arrives.
                if (value != null && value.Connected)
                {
                    _networkStream = value.GetStream();
                    byte[] buffer = new byte[value.ReceiveBufferSize];
                    _networkStream.BeginRead(buffer, 0, buffer.Length, RecebeRespostaPlaca, buffer);
                }
            }
            catch (Exception)
            {
            }
        }

        //Recebe resposta do socket
        private void RecebeRespostaPlaca(IAsyncResult pResult)
        {
            try
            {
                if (tcpConect.Connected && _networkStream != null)
                {
                    try
                    {
                        var currentFrame = pResult.AsyncState as byte[];
                        // Copies exactly the bytes read and passes them on, with byte 5 as the
                        // command code. A zero-byte read makes that index throw, which ends the
                        // loop through the catch.
                        var dataRead = _networkStream.EndRead(pResult);
                        byte[] retorno = new byte[dataRead];
                        for (int i = 0; i < dataRead; i++)
                            retorno[i] = currentFrame[i];

                        TratarMessagem(retorno, retorno.Length, retorno[5], null);

                        // The read is started again on the same buffer, so frames keep arriving
                        // until the socket fails or disconnects.
                        _networkStream.BeginRead(currentFrame, 0, currentFrame.Length, RecebeRespostaPlaca, currentFrame);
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

        //Tratar dados recebidos pelo comando de socket
        private void TratarMessagem(byte[] buffer, int tamanho, byte cmd, Struct pDevice)
        {
            // Dispatches one received frame by its command byte. Some cases store the frame in
            // device, one sends a reply, and several do nothing.
            try
            {
                byte[] b = new byte[tamanho];
                for (int i = 0; i < tamanho; i++)
                    b[i] = buffer[i];

                switch (cmd)
                {
                    case 223:
                        // The identifier is built little-endian from bytes 9 to 12: bytes 01 02 00
                        // 00 give 513. Byte 13 is then ORed into the low bits. Byte 18 is mapped
                        // to a validation label.
                        UInt32 IDPess = 0;
                        IDPess |= (uint)buffer[9];
                        IDPess |= (uint)(buffer[10] << 8);
                        IDPess |= (uint)(buffer[11] << 16);
                        IDPess |= (uint)(buffer[12] << 24);
                        IDPess |= (uint)(buffer[13]);

                        string tpValidacao = (buffer[18] == 0x03) ? "CARTÃO" : (buffer[18] == 0x02) ? "SENHA" : (buffer[18] == 0x01) ? "BIOMETRIA 1" : "BIOMETRIA 2";
                        break;

                    case 60:
                        // Commands 60 and 188 store the frame in an existing device. Only command
                        // 249 creates device when none exists.
                        device.Data = buffer;
                        break;

                    case 188:
                        device.Data = buffer;
                        break;

                    case 192:
                        break;

                    case 206:
                        break;

                    case 242:
                        break;

                    case 196:
                        break;

                    case 127:
                        // Answers command 127 by sending a record-information request back over
                        // the same socket.
                        var retorno = cmdAnviz.ANVIZ_GetRecordInformation(0);
                        if (tcpConect.Connected) tcpConect.Client.Send(retorno);
                        break;

                    case 249:
                        if (device == null) device = new Device();
                        device.Data = buffer;
                        break;

                    case 178:
                        // The device identifier is built big-endian from bytes 1 to 4: bytes 00 00
                        // 01 02 give 258.
                        pDevice.DeviceID |= (int)buffer[4];
                        pDevice.DeviceID |= (int)(buffer[3] << 8);
                        pDevice.DeviceID |= (int)(buffer[2] << 16);
                        pDevice.DeviceID |= (int)(buffer[1] << 24);
                        break;

                    default:
                        if (buffer != null)
                        {
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        //Fica lendo o buffer para ver se a biometria foi coletada corretamente.
        public RemoteCapture LerBiometriaRemoto()
        {
            // Polls device.Data for two 181-byte template frames, sending the template command on
            // each pass that has none. On success it checks the two frames against each other,
            // packs them and stores the result in Biometria1. It blocks for at least ten
            // one-second passes.
            RemoteCapture retorno = new RemoteCapture();
            try
            {
                Biometria1 = null;
                byte[][] buffer = new byte[2][];
                byte[] cmd = cmdAnviz.ANVIZ_BIO_Template(0);
                bool isSecondRead = false;
                for (int i = 0; i < 10; i++)
                {
                    // The first 181-byte frame is kept and Data is cleared. The counter is also
                    // reset to 0, which gives ten more passes to receive the second frame.
                    if (device != null && device.Data != null && device.Data.Length == 181)
                    {
                        if (!isSecondRead)
                        {
                            buffer[0] = device.Data;
                            device.Data = null;
                            isSecondRead = true;
                            i = 0;
                        }
                        else if (isSecondRead)
                        {
                            // The second frame is not cleared, so later passes store the same
                            // latest frame again until the loop ends.
                            buffer[1] = device.Data;
                        }
                    }
                    else
                    {
                        tcpConect.Client.Send(cmd);
                    }
                    System.Threading.Thread.Sleep(1000);
                }
                if (buffer[0] != null && buffer[1] != null)
                {
                    // From each frame, bytes 10 to 169 (160 bytes) are copied to positions 0 to
                    // 159 of gpFeatureA or gpFeatureB. The loop runs over 181 indexes, but the
                    // inc<170 test stops the copy early.
                    int inc = 10;
                    byte[] currentBuffer;
                    for (int index = 0; index < 2; index++)
                    {
                        if (index == 0)
                            currentBuffer = buffer[0];
                        else
                            currentBuffer = buffer[1];

                        for (int i = 0; i < buffer[0].Length; i++)
                        {
                            if (inc < 170 && index == 0)
                                ScannerBiometrico.gpFeatureA[i] = currentBuffer[inc];
                            else if (inc < 170 && index == 1)
                                ScannerBiometrico.gpFeatureB[i] = currentBuffer[inc];
                            inc++;
                        }
                        inc = 10;
                        currentBuffer = new byte[0];
                    }
                    // A nonzero result rejects the pair: Error is set to 0 and Biometria1 stays
                    // null. A zero result packs the pair just as the desk path does, keeping it
                    // only when more than 300 bytes are packed.
                    ushort ret1 = ScannerBiometrico.AvzMatch(ScannerBiometrico.gpFeatureA, ScannerBiometrico.gpFeatureB, 3, 10);
                    if (ret1 != 0)
                    {
                        retorno.Error = 0;
                    }
                    else
                    {
                        Array.Resize(ref ScannerBiometrico.gpFeatureBuf1, 512);
                        ushort iMinutiaeNum = ScannerBiometrico.AvzPackFeature(ScannerBiometrico.gpFeatureA, ScannerBiometrico.gpFeatureB, ScannerBiometrico.gpFeatureBuf1);
                        if (iMinutiaeNum > 300)
                        {
                            Array.Resize(ref ScannerBiometrico.gpFeatureBuf1, iMinutiaeNum);
                            byte[] TempFeature = new byte[512];
                            ushort Tmp2 = cmdAnviz.PackTemplate_360_To_338(ScannerBiometrico.gpFeatureBuf1, ref TempFeature);
                            XtraMessageBox.Show("Coletado com sucesso", "Atenção");
                            Biometria1 = ScannerBiometrico.gpFeatureBuf1;
                        }
                        else
                            Array.Resize(ref ScannerBiometrico.gpFeatureBuf1, 512);
                        // The shared pack buffer is cleared after each remote read. The next desk
                        // capture resizes it, which creates a new 512-byte array.
                        ScannerBiometrico.gpFeatureBuf1 = null;
                    }
                }
                else
                {
                    // A missing frame or any exception sets Error to -1.
                    retorno.Error = -1;
                }
            }
            catch (Exception)
            {
                retorno.Error = -1;
            }
            // The warning is shown whenever no template came out of the read.
            if (Biometria1 == null) XtraMessageBox.Show("Não coletado tente novamente.", "Atenção");
            return retorno;
        }

        #endregion COMUNICAÇÃO COM O RELÊ E BIOMETRIA REMOTO
    }
}
