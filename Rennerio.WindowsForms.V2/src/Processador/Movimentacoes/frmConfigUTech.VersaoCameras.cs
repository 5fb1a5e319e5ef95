/*
 * Builds the configuration form's layout, nesting panels for cameras, equipment, LPR, barrier and
 * interface settings, and wires key, click and selection events to the form's handlers.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Negocios;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraTreeList;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using MVLangBhnSdkNet;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UCSAPICOMLib;
using DevExpress.Utils;
using DevExpress.Data;
using Rennerio.Integracoes;
using System.Runtime.Remoting.Contexts;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Every container's layout is suspended before its properties are set and resumed at the
        /// end, so controls are not re-laid out after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigUTech));
            this.txtFone = new System.Windows.Forms.TextBox();
            this.btnReiniciar = new DevExpress.XtraEditors.SimpleButton();
            this.grbConfigInterface = new System.Windows.Forms.GroupBox();
            this.tlpCamposInterface = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlConfig = new System.Windows.Forms.Panel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.grbConfig = new System.Windows.Forms.GroupBox();
            this.tlpNomes = new System.Windows.Forms.TableLayoutPanel();
            this.lblTurno = new System.Windows.Forms.Label();
            this.lblRota = new System.Windows.Forms.Label();
            this.lblEstacao = new System.Windows.Forms.Label();
            this.txtEstacao = new System.Windows.Forms.TextBox();
            this.txtRota = new System.Windows.Forms.TextBox();
            this.txtTurno = new System.Windows.Forms.TextBox();
            this.tlpCameras = new System.Windows.Forms.TableLayoutPanel();
            this.grbCameraImagem = new System.Windows.Forms.GroupBox();
            this.pnlConfiguracoesImagem = new System.Windows.Forms.Panel();
            this.lblAtualIP = new System.Windows.Forms.Label();
            this.btnConectarWebCam = new DevExpress.XtraEditors.SimpleButton();
            this.label11 = new System.Windows.Forms.Label();
            this.photoCapture = new System.Windows.Forms.PictureBox();
            this.grbCameraImagemTipo = new System.Windows.Forms.GroupBox();
            this.cmbImagemTipo = new System.Windows.Forms.ComboBox();
            this.grbCameraVideo = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.chkBoxImagemDigital = new System.Windows.Forms.CheckBox();
            this.cmbCamera5 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkBoxCamera3 = new System.Windows.Forms.CheckBox();
            this.cmbCamera3 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkBoxCamera4 = new System.Windows.Forms.CheckBox();
            this.cmbCamera4 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkBoxCamera1 = new System.Windows.Forms.CheckBox();
            this.cmbCamera1 = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkBoxCamera2 = new System.Windows.Forms.CheckBox();
            this.cmbCamera2 = new System.Windows.Forms.ComboBox();
            this.grbCameraSensor = new System.Windows.Forms.GroupBox();
            this.pnlCameraSensor = new System.Windows.Forms.Panel();
            this.cmbSessorPorta = new System.Windows.Forms.ComboBox();
            this.pnlConfiguracoesImagemDigital = new System.Windows.Forms.Panel();
            this.lbDevice = new System.Windows.Forms.Label();
            this.lblTempoLeitura = new System.Windows.Forms.Label();
            this.txtTempoLeitura = new System.Windows.Forms.TextBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tlpConfigUTech = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtUrlExportaImagem = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tlpVeiculo = new System.Windows.Forms.TableLayoutPanel();
            this.tlpChecvkBox = new System.Windows.Forms.TableLayoutPanel();
            this.chkBoxRestrito = new System.Windows.Forms.CheckBox();
            this.chkBoxCaminhao = new System.Windows.Forms.CheckBox();
            this.chkBoxMoto = new System.Windows.Forms.CheckBox();
            this.chkBoxFurto = new System.Windows.Forms.CheckBox();
            this.chkBoxPassivo = new System.Windows.Forms.CheckBox();
            this.chkBoxAvulso = new System.Windows.Forms.CheckBox();
            this.chkBoxVenda = new System.Windows.Forms.CheckBox();
            this.chkBoxReceb = new System.Windows.Forms.CheckBox();
            this.chkBoxManutencao = new System.Windows.Forms.CheckBox();
            this.chkBoxQcbSPR = new System.Windows.Forms.CheckBox();
            this.chkBoxInvalido = new System.Windows.Forms.CheckBox();
            this.chkBoxCartaoAntiquado = new System.Windows.Forms.CheckBox();
            this.chkBoxGeradaIndevidamente = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblEqpBarreira = new System.Windows.Forms.Label();
            this.lstComunicaoEqpBarreira = new System.Windows.Forms.ListBox();
            this.txtConfigEquipamentoBarreira = new System.Windows.Forms.TextBox();
            this.chkBoxLimparNome = new System.Windows.Forms.CheckBox();
            this.lblEquipseg = new System.Windows.Forms.Label();
            this.pnlEqpSeguranca = new System.Windows.Forms.Panel();
            this.cmbEqpSeguranca = new System.Windows.Forms.ComboBox();
            this.chkBoxUniEqpSeguranca = new System.Windows.Forms.CheckBox();
            this.chkBoxAvisoFusion = new System.Windows.Forms.CheckBox();
            this.lblEquipamentoLPR = new System.Windows.Forms.Label();
            this.cmbEquipamentoLPR = new System.Windows.Forms.ComboBox();
            this.lblPorta = new System.Windows.Forms.Label();
            this.txtPortaLPR = new System.Windows.Forms.TextBox();
            this.lblURL = new System.Windows.Forms.Label();
            this.txtUrlLPR = new System.Windows.Forms.TextBox();
            this.lblAPIKey = new System.Windows.Forms.Label();
            this.txtApiKeyLPR = new System.Windows.Forms.TextBox();
            this.lblTag = new System.Windows.Forms.Label();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.lblBoxTempDownload = new System.Windows.Forms.Label();
            this.txtBoxTempDownload = new System.Windows.Forms.TextBox();
            this.lblBoxTempDerrub = new System.Windows.Forms.Label();
            this.txtBoxTempDerrub = new System.Windows.Forms.TextBox();
            this.chkBoxOrdemManual = new System.Windows.Forms.CheckBox();
            this.chkBoxOrdemManualAbrirTudo = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbProcessamento = new System.Windows.Forms.ComboBox();
            this.lblPortaMinimo = new System.Windows.Forms.Label();
            this.txtPortaMinimo = new System.Windows.Forms.TextBox();
            this.chkBoxMensalistaComSaldo = new System.Windows.Forms.CheckBox();
            this.lblTipoEquipamentoPagamento = new System.Windows.Forms.Label();
            this.cmbTipoEquipamentoAutoresponsivo = new System.Windows.Forms.ComboBox();
            this.chkBoxAgruparPorCPF = new System.Windows.Forms.CheckBox();
            this.lblOperacaoAutoresponsivo = new System.Windows.Forms.Label();
            this.cmbOperacaoAutoresponsivo = new System.Windows.Forms.ComboBox();
            this.lblNomeLib = new System.Windows.Forms.Label();
            this.txtNomeLib = new System.Windows.Forms.TextBox();
            this.chkBoxSendLPRDataAutoResponsive = new System.Windows.Forms.CheckBox();
            this.chkBoxFormatarNumero = new System.Windows.Forms.CheckBox();
            this.grbConfigInterface.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlConfig.SuspendLayout();
            this.grbConfig.SuspendLayout();
            this.tlpNomes.SuspendLayout();
            this.tlpCameras.SuspendLayout();
            this.grbCameraImagem.SuspendLayout();
            this.pnlConfiguracoesImagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoCapture)).BeginInit();
            this.grbCameraImagemTipo.SuspendLayout();
            this.grbCameraVideo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grbCameraSensor.SuspendLayout();
            this.pnlCameraSensor.SuspendLayout();
            this.pnlConfiguracoesImagemDigital.SuspendLayout();
            this.tlpConfigUTech.SuspendLayout();
            this.tlpVeiculo.SuspendLayout();
            this.tlpChecvkBox.SuspendLayout();
            this.pnlEqpSeguranca.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFone
            // 
            this.txtFone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.txtFone, "Captura da Placa");
            this.helpProvider1.SetHelpNavigator(this.txtFone, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.helpProvider1.SetHelpString(this.txtFone, "%FilialCod%, %EquipamentoCod%, %EquipamentoNome%,/n%OperadorCod%, %OperadorNome%," +
        "/n%OperadorCracha%, %Data(YYYY-MM-DD,-0)%, %Hora(HH:mm:ss)%");
            this.txtFone.Location = new System.Drawing.Point(1, 1);
            this.txtFone.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(779, 20);
            this.txtFone.TabIndex = 1;
            this.txtFone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFone_KeyDown);
            this.txtFone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFone_KeyUp);
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReiniciar.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnReiniciar.Appearance.Options.UseFont = true;
            this.btnReiniciar.Appearance.Options.UseForeColor = true;
            this.btnReiniciar.Appearance.Options.UseTextOptions = true;
            this.btnReiniciar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReiniciar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReiniciar.Location = new System.Drawing.Point(25, 2);
            this.btnReiniciar.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new System.Drawing.Size(174, 23);
            this.btnReiniciar.TabIndex = 17;
            this.btnReiniciar.Text = "Reiniciar Sistema";
            this.btnReiniciar.Click += new System.EventHandler(this.btnReiniciar_Click);
            // 
            // grbConfigInterface
            // 
            this.grbConfigInterface.Controls.Add(this.tlpCamposInterface);
            this.grbConfigInterface.Location = new System.Drawing.Point(1, 327);
            this.grbConfigInterface.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.grbConfigInterface.Name = "grbConfigInterface";
            this.grbConfigInterface.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tlpConfigUTech.SetRowSpan(this.grbConfigInterface, 2);
            this.grbConfigInterface.Size = new System.Drawing.Size(624, 163);
            this.grbConfigInterface.TabIndex = 19;
            this.grbConfigInterface.TabStop = false;
            this.grbConfigInterface.Text = "Configurações da Inteface";
            // 
            // tlpCamposInterface
            // 
            this.tlpCamposInterface.ColumnCount = 2;
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCamposInterface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCamposInterface.Location = new System.Drawing.Point(1, 14);
            this.tlpCamposInterface.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tlpCamposInterface.Name = "tlpCamposInterface";
            this.InitializeComponentPart26();
            this.tlpCamposInterface.Size = new System.Drawing.Size(622, 148);
            this.tlpCamposInterface.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.helpProvider1.SetHelpKeyword(this.label1, "Captura da Placa");
            this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.label1.Location = new System.Drawing.Point(781, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "%FilialCod%, %EquipamentoCod%, %EquipamentoNome%,\r\n%OperadorCod%, %OperadorNome%,\r\n%OperadorCracha%, %Data(YYYY-MM-DD,-0)%, %Hora(HH:mm:ss)%";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 0;
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grbConfigInterface);
            this.panel1.Controls.Add(this.pnlConfig);
            this.panel1.Controls.Add(this.grbConfig);
            this.panel1.Controls.Add(this.tlpCameras);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(781, 553);
            this.panel1.TabIndex = 21;
            // 
            // pnlConfig
            // 
            this.pnlConfig.Controls.Add(this.btnSalvar);
            this.pnlConfig.Controls.Add(this.btnReiniciar);
            this.pnlConfig.Location = new System.Drawing.Point(552, 187);
            this.pnlConfig.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new System.Drawing.Size(224, 57);
            this.pnlConfig.TabIndex = 22;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Appearance.Options.UseForeColor = true;
            this.btnSalvar.Appearance.Options.UseTextOptions = true;
            this.btnSalvar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvar.Location = new System.Drawing.Point(25, 30);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(174, 23);
            this.btnSalvar.TabIndex = 19;
            this.btnSalvar.Text = "Salvar Alterações";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // grbConfig
            // 
            this.grbConfig.Controls.Add(this.tlpNomes);
            this.grbConfig.Location = new System.Drawing.Point(1, 187);
            this.grbConfig.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.grbConfig.Name = "grbConfig";
            this.grbConfig.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tlpConfigUTech.SetRowSpan(this.grbConfig, 2);
            this.grbConfig.Size = new System.Drawing.Size(550, 139);
            this.grbConfig.TabIndex = 18;
            this.grbConfig.TabStop = false;
            this.grbConfig.Text = "Configurações do Equipamento";
            // 
            // tlpNomes
            // 
            this.tlpNomes.ColumnCount = 3;
            this.tlpNomes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.47838F));
            this.tlpNomes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.76101F));
            this.tlpNomes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.76101F));
            this.tlpNomes.Controls.Add(this.lblTurno, 2, 0);
            this.tlpNomes.Controls.Add(this.lblRota, 1, 0);
            this.tlpNomes.Controls.Add(this.lblEstacao, 0, 0);
            this.tlpNomes.Controls.Add(this.txtEstacao, 0, 1);
            this.tlpNomes.Controls.Add(this.txtRota, 1, 1);
            this.tlpNomes.Controls.Add(this.txtTurno, 2, 1);
            this.tlpNomes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNomes.Location = new System.Drawing.Point(1, 14);
            this.tlpNomes.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tlpNomes.Name = "tlpNomes";
            this.tlpNomes.RowCount = 2;
            this.tlpNomes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpNomes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpNomes.Size = new System.Drawing.Size(548, 124);
            this.tlpNomes.TabIndex = 4;
            // 
            // lblTurno
            // 
            this.lblTurno.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lblTurno, "%FilialCod%, %EquipamentoCod%, %EquipamentoNome%,\r\n%OperadorCod%, %OperadorNome%," +
    "\r\n%OperadorCracha%, %Data(YYYY-MM-DD,-0)%, %Hora(HH:mm:ss)%");
            this.helpProvider1.SetHelpNavigator(this.lblTurno, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.lblTurno.Location = new System.Drawing.Point(349, 1);
            this.lblTurno.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblTurno.Name = "lblTurno";
            this.lblTurno.Size = new System.Drawing.Size(37, 13);
            this.lblTurno.TabIndex = 4;
            this.lblTurno.Text = "Turno";
            this.lblTurno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRota
            // 
            this.lblRota.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lblRota, "%FilialCod%, %EquipamentoCod%, %EquipamentoNome%,\r\n%OperadorCod%, %OperadorNome%," +
    "\r\n%OperadorCracha%, %Data(YYYY-MM-DD,-0)%, %Hora(HH:mm:ss)%");
            this.helpProvider1.SetHelpNavigator(this.lblRota, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.lblRota.Location = new System.Drawing.Point(174, 1);
            this.lblRota.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblRota.Name = "lblRota";
            this.lblRota.Size = new System.Drawing.Size(31, 13);
            this.lblRota.TabIndex = 5;
            this.lblRota.Text = "Rota";
            this.lblRota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEstacao
            // 
            this.lblEstacao.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lblEstacao, "%FilialCod%, %EquipamentoCod%, %EquipamentoNome%,\r\n%OperadorCod%, %OperadorNome%," +
    "\r\n%OperadorCracha%, %Data(YYYY-MM-DD,-0)%, %Hora(HH:mm:ss)%");
            this.helpProvider1.SetHelpNavigator(this.lblEstacao, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.lblEstacao.Location = new System.Drawing.Point(1, 1);
            this.lblEstacao.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblEstacao.Name = "lblEstacao";
            this.lblEstacao.Size = new System.Drawing.Size(45, 13);
            this.lblEstacao.TabIndex = 3;
            this.lblEstacao.Text = "Estação";
            this.lblEstacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEstacao
            // 
            this.txtEstacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtEstacao.Location = new System.Drawing.Point(1, 18);
            this.txtEstacao.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txtEstacao.Name = "txtEstacao";
            this.txtEstacao.Size = new System.Drawing.Size(169, 20);
            this.txtEstacao.TabIndex = 6;
            this.txtEstacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEstacao_KeyDown);
            // 
            // txtRota
            // 
            this.txtRota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRota.Location = new System.Drawing.Point(174, 18);
            this.txtRota.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txtRota.Name = "txtRota";
            this.txtRota.Size = new System.Drawing.Size(172, 20);
            this.txtRota.TabIndex = 7;
            this.txtRota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRota_KeyDown);
            // 
            // txtTurno
            // 
            this.txtTurno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTurno.Location = new System.Drawing.Point(349, 18);
            this.txtTurno.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txtTurno.Name = "txtTurno";
            this.txtTurno.Size = new System.Drawing.Size(186, 20);
            this.txtTurno.TabIndex = 8;
            this.txtTurno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTurno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTurno_KeyDown);
            // 
            // tlpCameras
            // 
            this.tlpCameras.ColumnCount = 2;
            this.tlpCameras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlpCameras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpCameras.Controls.Add(this.grbCameraImagem, 0, 0);
            this.tlpCameras.Controls.Add(this.grbCameraImagemTipo, 0, 1);
            this.tlpCameras.Controls.Add(this.grbCameraVideo, 1, 0);
            this.tlpCameras.Controls.Add(this.grbCameraSensor, 0, 2);
            this.tlpCameras.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpCameras.Location = new System.Drawing.Point(0, 0);
            this.tlpCameras.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCameras.Name = "tlpCameras";
            this.tlpCameras.RowCount = 3;
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 194F));
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpCameras.Size = new System.Drawing.Size(781, 291);
            this.tlpCameras.TabIndex = 23;
            // 
            // grbCameraImagem
            // 
            this.grbCameraImagem.Controls.Add(this.pnlConfiguracoesImagem);
            this.grbCameraImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbCameraImagem.Location = new System.Drawing.Point(1, 1);
            this.grbCameraImagem.Margin = new System.Windows.Forms.Padding(1);
            this.grbCameraImagem.Name = "grbCameraImagem";
            this.grbCameraImagem.Padding = new System.Windows.Forms.Padding(1);
            this.tlpCameras.SetRowSpan(this.grbCameraImagem, 3);
            this.grbCameraImagem.Size = new System.Drawing.Size(427, 289);
            this.grbCameraImagem.TabIndex = 14;
            this.grbCameraImagem.TabStop = false;
            this.grbCameraImagem.Text = "Imagens";
            // 
            // pnlConfiguracoesImagem
            // 
            this.pnlConfiguracoesImagem.Controls.Add(this.lblAtualIP);
            this.pnlConfiguracoesImagem.Controls.Add(this.btnConectarWebCam);
            this.pnlConfiguracoesImagem.Controls.Add(this.label11);
            this.pnlConfiguracoesImagem.Controls.Add(this.photoCapture);
            this.pnlConfiguracoesImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConfiguracoesImagem.Location = new System.Drawing.Point(1, 14);
            this.pnlConfiguracoesImagem.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pnlConfiguracoesImagem.Name = "pnlConfiguracoesImagem";
            this.pnlConfiguracoesImagem.Size = new System.Drawing.Size(425, 274);
            this.pnlConfiguracoesImagem.TabIndex = 0;
            // 
            // lblAtualIP
            // 
            this.lblAtualIP.AutoSize = true;
            this.lblAtualIP.Location = new System.Drawing.Point(174, 2);
            this.lblAtualIP.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblAtualIP.Name = "lblAtualIP";
            this.lblAtualIP.Size = new System.Drawing.Size(123, 13);
            this.lblAtualIP.TabIndex = 14;
            this.lblAtualIP.Text = "Captura pelo Autorizador";
            // 
            // btnConectarWebCam
            // 
            this.btnConectarWebCam.Location = new System.Drawing.Point(346, 10);
            this.btnConectarWebCam.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.btnConectarWebCam.Name = "btnConectarWebCam";
            this.btnConectarWebCam.Size = new System.Drawing.Size(75, 23);
            this.btnConectarWebCam.TabIndex = 13;
            this.btnConectarWebCam.Text = "Conectar";
            this.btnConectarWebCam.Click += new System.EventHandler(this.btnConectarWebCam_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.helpProvider1.SetHelpKeyword(this.label11, "%FilialCod%, %EquipamentoCod%, %EquipamentoNome%,\r\n%OperadorCod%, %OperadorNome%," +
    "\r\n%OperadorCracha%, %Data(YYYY-MM-DD,-0)%, %Hora(HH:mm:ss)%");
            this.helpProvider1.SetHelpNavigator(this.label11, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.label11.Location = new System.Drawing.Point(2, 6);
            this.label11.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(169, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "%CameraLocalID% (Apenas USB)";
            // 
            // photoCapture
            // 
            this.photoCapture.BackColor = System.Drawing.Color.Black;
            this.photoCapture.Location = new System.Drawing.Point(125, 205);
            this.photoCapture.Margin = new System.Windows.Forms.Padding(2);
            this.photoCapture.Name = "photoCapture";
            this.photoCapture.Size = new System.Drawing.Size(194, 68);
            this.photoCapture.TabIndex = 15;
            this.photoCapture.TabStop = false;
            // 
            // grbCameraImagemTipo
            // 
            this.grbCameraImagemTipo.Controls.Add(this.label11);
            this.grbCameraImagemTipo.Controls.Add(this.cmbImagemTipo);
            this.grbCameraImagemTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbCameraImagemTipo.Location = new System.Drawing.Point(1, 196);
            this.grbCameraImagemTipo.Margin = new System.Windows.Forms.Padding(1);
            this.grbCameraImagemTipo.Name = "grbCameraImagemTipo";
            this.grbCameraImagemTipo.Padding = new System.Windows.Forms.Padding(1);
            this.grbCameraImagemTipo.Size = new System.Drawing.Size(427, 56);
            this.grbCameraImagemTipo.TabIndex = 19;
            this.grbCameraImagemTipo.TabStop = false;
            this.grbCameraImagemTipo.Text = "Tipo de capturar da imagem";
            // 
            // cmbImagemTipo
            // 
            this.cmbImagemTipo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbImagemTipo.FormattingEnabled = true;
            this.cmbImagemTipo.Location = new System.Drawing.Point(1, 14);
            this.cmbImagemTipo.Margin = new System.Windows.Forms.Padding(1);
            this.cmbImagemTipo.Name = "cmbImagemTipo";
            this.cmbImagemTipo.Size = new System.Drawing.Size(425, 21);
            this.cmbImagemTipo.TabIndex = 20;
            this.cmbImagemTipo.SelectedIndexChanged += new System.EventHandler(this.cmbImagemTipo_SelectedIndexChanged);
            // 
            // grbCameraVideo
            // 
            this.grbCameraVideo.Controls.Add(this.panel2);
            this.grbCameraVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbCameraVideo.Location = new System.Drawing.Point(430, 1);
            this.grbCameraVideo.Margin = new System.Windows.Forms.Padding(1);
            this.grbCameraVideo.Name = "grbCameraVideo";
            this.grbCameraVideo.Padding = new System.Windows.Forms.Padding(1);
            this.tlpCameras.SetRowSpan(this.grbCameraVideo, 2);
            this.grbCameraVideo.Size = new System.Drawing.Size(350, 251);
            this.grbCameraVideo.TabIndex = 15;
            this.grbCameraVideo.TabStop = false;
            this.grbCameraVideo.Text = "Câmeras";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.chkBoxImagemDigital);
            this.panel2.Controls.Add(this.cmbCamera5);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 14);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 157);
            this.panel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.label3.Location = new System.Drawing.Point(165, 114);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Digital";
            // 
            // chkBoxImagemDigital
            // 
            this.chkBoxImagemDigital.Location = new System.Drawing.Point(129, 109);
            this.chkBoxImagemDigital.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxImagemDigital.Name = "chkBoxImagemDigital";
            this.chkBoxImagemDigital.Size = new System.Drawing.Size(34, 20);
            this.chkBoxImagemDigital.TabIndex = 2;
            this.chkBoxImagemDigital.UseVisualStyleBackColor = true;
            // 
            // cmbCamera5
            // 
            this.cmbCamera5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCamera5.FormattingEnabled = true;
            this.cmbCamera5.Location = new System.Drawing.Point(205, 110);
            this.cmbCamera5.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCamera5.Name = "cmbCamera5";
            this.cmbCamera5.Size = new System.Drawing.Size(143, 21);
            this.cmbCamera5.TabIndex = 16;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkBoxCamera3);
            this.groupBox2.Controls.Add(this.cmbCamera3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 55);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.groupBox2.Size = new System.Drawing.Size(348, 24);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Câmera 3";
            // 
            // chkBoxCamera3
            // 
            this.chkBoxCamera3.Location = new System.Drawing.Point(129, 0);
            this.chkBoxCamera3.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxCamera3.Name = "chkBoxCamera3";
            this.chkBoxCamera3.Size = new System.Drawing.Size(34, 20);
            this.chkBoxCamera3.TabIndex = 10;
            this.chkBoxCamera3.UseVisualStyleBackColor = true;
            // 
            // cmbCamera3
            // 
            this.cmbCamera3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCamera3.FormattingEnabled = true;
            this.cmbCamera3.Location = new System.Drawing.Point(205, 1);
            this.cmbCamera3.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCamera3.Name = "cmbCamera3";
            this.cmbCamera3.Size = new System.Drawing.Size(143, 21);
            this.cmbCamera3.TabIndex = 11;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkBoxCamera4);
            this.groupBox3.Controls.Add(this.cmbCamera4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 79);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.groupBox3.Size = new System.Drawing.Size(348, 24);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Câmera 4";
            // 
            // chkBoxCamera4
            // 
            this.chkBoxCamera4.Location = new System.Drawing.Point(129, 0);
            this.chkBoxCamera4.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxCamera4.Name = "chkBoxCamera4";
            this.chkBoxCamera4.Size = new System.Drawing.Size(34, 20);
            this.chkBoxCamera4.TabIndex = 6;
            this.chkBoxCamera4.UseVisualStyleBackColor = true;
            // 
            // cmbCamera4
            // 
            this.cmbCamera4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCamera4.FormattingEnabled = true;
            this.cmbCamera4.Location = new System.Drawing.Point(205, 1);
            this.cmbCamera4.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCamera4.Name = "cmbCamera4";
            this.cmbCamera4.Size = new System.Drawing.Size(143, 21);
            this.cmbCamera4.TabIndex = 7;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkBoxCamera1);
            this.groupBox4.Controls.Add(this.cmbCamera1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.groupBox4.Size = new System.Drawing.Size(348, 29);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Câmera 1";
            // 
            // chkBoxCamera1
            // 
            this.chkBoxCamera1.Checked = true;
            this.chkBoxCamera1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxCamera1.Enabled = false;
            this.chkBoxCamera1.Location = new System.Drawing.Point(129, 5);
            this.chkBoxCamera1.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxCamera1.Name = "chkBoxCamera1";
            this.chkBoxCamera1.Size = new System.Drawing.Size(34, 20);
            this.chkBoxCamera1.TabIndex = 2;
            this.chkBoxCamera1.UseVisualStyleBackColor = true;
            // 
            // cmbCamera1
            // 
            this.cmbCamera1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCamera1.FormattingEnabled = true;
            this.cmbCamera1.Location = new System.Drawing.Point(205, 7);
            this.cmbCamera1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCamera1.Name = "cmbCamera1";
            this.cmbCamera1.Size = new System.Drawing.Size(143, 21);
            this.cmbCamera1.TabIndex = 3;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkBoxCamera2);
            this.groupBox5.Controls.Add(this.cmbCamera2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 31);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.groupBox5.Size = new System.Drawing.Size(348, 24);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Câmera 2";
            // 
            // chkBoxCamera2
            // 
            this.chkBoxCamera2.Location = new System.Drawing.Point(129, 0);
            this.chkBoxCamera2.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxCamera2.Name = "chkBoxCamera2";
            this.chkBoxCamera2.Size = new System.Drawing.Size(34, 20);
            this.chkBoxCamera2.TabIndex = 8;
            this.chkBoxCamera2.UseVisualStyleBackColor = true;
            // 
            // cmbCamera2
            // 
            this.cmbCamera2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCamera2.FormattingEnabled = true;
            this.cmbCamera2.Location = new System.Drawing.Point(205, 1);
            this.cmbCamera2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbCamera2.Name = "cmbCamera2";
            this.cmbCamera2.Size = new System.Drawing.Size(143, 21);
            this.cmbCamera2.TabIndex = 9;
            // 
            // grbCameraSensor
            // 
            this.grbCameraSensor.Controls.Add(this.pnlCameraSensor);
            this.grbCameraSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbCameraSensor.Location = new System.Drawing.Point(429, 253);
            this.grbCameraSensor.Margin = new System.Windows.Forms.Padding(1);
            this.grbCameraSensor.Name = "grbCameraSensor";
            this.grbCameraSensor.Padding = new System.Windows.Forms.Padding(1);
            this.grbCameraSensor.Size = new System.Drawing.Size(351, 37);
            this.grbCameraSensor.TabIndex = 18;
            this.grbCameraSensor.TabStop = false;
            // 
            // pnlCameraSensor
            // 
            this.pnlCameraSensor.Controls.Add(this.cmbSessorPorta);
            this.pnlCameraSensor.Controls.Add(this.pnlConfiguracoesImagemDigital);
            this.pnlCameraSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCameraSensor.Location = new System.Drawing.Point(1, 14);
            this.pnlCameraSensor.Margin = new System.Windows.Forms.Padding(1);
            this.pnlCameraSensor.Name = "pnlCameraSensor";
            this.pnlCameraSensor.Size = new System.Drawing.Size(349, 22);
            this.pnlCameraSensor.TabIndex = 0;
            // 
            // cmbSessorPorta
            // 
            this.cmbSessorPorta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbSessorPorta.FormattingEnabled = true;
            this.cmbSessorPorta.Location = new System.Drawing.Point(128, 1);
            this.cmbSessorPorta.Margin = new System.Windows.Forms.Padding(1);
            this.cmbSessorPorta.Name = "cmbSessorPorta";
            this.cmbSessorPorta.Size = new System.Drawing.Size(131, 21);
            this.cmbSessorPorta.TabIndex = 21;
            // 
            // pnlConfiguracoesImagemDigital
            // 
            this.pnlConfiguracoesImagemDigital.Controls.Add(this.lbDevice);
            this.pnlConfiguracoesImagemDigital.Controls.Add(this.lblTempoLeitura);
            this.pnlConfiguracoesImagemDigital.Controls.Add(this.txtTempoLeitura);
            this.pnlConfiguracoesImagemDigital.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConfiguracoesImagemDigital.Location = new System.Drawing.Point(1, 1);
            this.pnlConfiguracoesImagemDigital.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pnlConfiguracoesImagemDigital.Name = "pnlConfiguracoesImagemDigital";
            this.pnlConfiguracoesImagemDigital.Size = new System.Drawing.Size(347, 20);
            this.pnlConfiguracoesImagemDigital.TabIndex = 20;
            // 
            // lbDevice
            // 
            this.lbDevice.AutoSize = true;
            this.lbDevice.ForeColor = System.Drawing.Color.DarkBlue;
            this.helpProvider1.SetHelpKeyword(this.lbDevice, "%FilialCod%, %EquipamentoCod%, %EquipamentoNome%,\r\n%OperadorCod%, %OperadorNome%," +
    "\r\n%OperadorCracha%, %Data(YYYY-MM-DD,-0)%, %Hora(HH:mm:ss)%");
            this.helpProvider1.SetHelpNavigator(this.lbDevice, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.lbDevice.Location = new System.Drawing.Point(1, 5);
            this.lbDevice.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbDevice.Name = "lbDevice";
            this.lbDevice.Size = new System.Drawing.Size(76, 13);
            this.lbDevice.TabIndex = 9;
            this.lbDevice.Text = "Tempo Leitura";
            // 
            // lblTempoLeitura
            // 
            this.lblTempoLeitura.AutoSize = true;
            this.helpProvider1.SetHelpNavigator(this.lblTempoLeitura, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.lblTempoLeitura.Location = new System.Drawing.Point(301, 6);
            this.lblTempoLeitura.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblTempoLeitura.Name = "lblTempoLeitura";
            this.lblTempoLeitura.Size = new System.Drawing.Size(16, 13);
            this.lblTempoLeitura.TabIndex = 16;
            this.lblTempoLeitura.Text = "ms";
            // 
            // txtTempoLeitura
            // 
            this.txtTempoLeitura.Location = new System.Drawing.Point(245, 2);
            this.txtTempoLeitura.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txtTempoLeitura.Name = "txtTempoLeitura";
            this.txtTempoLeitura.Size = new System.Drawing.Size(54, 20);
            this.txtTempoLeitura.TabIndex = 15;
            this.txtTempoLeitura.Text = "2000";
            this.txtTempoLeitura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTempoLeitura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTempoLeitura_KeyDown);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "C:\\Rennerio\\Conversor\\%FilialCod%_%EquipamentoCod%_%EquipamentoNome%_%OperadorCod%" +
    "__%OperadorNome%_%OperadorCracha%_%Data(YYYY-MMLD,-0)%_%Hora(HH^mm^ss)%.step";
            // 
            // tlpConfigUTech
            // 
            this.tlpConfigUTech.ColumnCount = 3;
            this.tlpConfigUTech.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.48258F));
            this.tlpConfigUTech.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.06616F));
            this.tlpConfigUTech.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.45126F));
            this.tlpConfigUTech.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpConfigUTech.Controls.Add(this.panel1, 0, 0);
            this.tlpConfigUTech.Controls.Add(this.label4, 0, 2);
            this.tlpConfigUTech.Controls.Add(this.label5, 0, 4);
            this.tlpConfigUTech.Controls.Add(this.txtUrlExportaImagem, 0, 3);
            this.tlpConfigUTech.Controls.Add(this.label6, 0, 6);
            this.tlpConfigUTech.Controls.Add(this.tlpVeiculo, 1, 0);
            this.tlpConfigUTech.Controls.Add(this.txtFone, 0, 5);
            this.tlpConfigUTech.Controls.Add(this.chkBoxFormatarNumero, 2, 5);
            this.tlpConfigUTech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConfigUTech.Location = new System.Drawing.Point(0, 0);
            this.tlpConfigUTech.Margin = new System.Windows.Forms.Padding(0);
            this.tlpConfigUTech.Name = "tlpConfigUTech";
            this.tlpConfigUTech.RowCount = 7;
            this.tlpConfigUTech.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpConfigUTech.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpConfigUTech.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpConfigUTech.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpConfigUTech.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpConfigUTech.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpConfigUTech.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpConfigUTech.Size = new System.Drawing.Size(1181, 576);
            this.tlpConfigUTech.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.label4.Location = new System.Drawing.Point(1, 557);
            this.label4.Margin = new System.Windows.Forms.Padding(1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "URL para exportar imagem";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.label5.Location = new System.Drawing.Point(1, 534);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Telefone para realizar";
            // 
            // txtUrlExportaImagem
            // 
            this.txtUrlExportaImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUrlExportaImagem.Location = new System.Drawing.Point(1, 513);
            this.txtUrlExportaImagem.Margin = new System.Windows.Forms.Padding(1);
            this.txtUrlExportaImagem.Name = "txtUrlExportaImagem";
            this.txtUrlExportaImagem.Size = new System.Drawing.Size(779, 20);
            this.txtUrlExportaImagem.TabIndex = 25;
            this.txtUrlExportaImagem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUrlExportaImagem_KeyDown);
            this.txtUrlExportaImagem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUrlExportaImagem_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.label6.Location = new System.Drawing.Point(1, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "URL para Script BeforeCapture";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpVeiculo
            // 
            this.tlpVeiculo.ColumnCount = 2;
            this.tlpVeiculo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVeiculo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVeiculo.Controls.Add(this.tlpChecvkBox, 0, 3);
            this.tlpVeiculo.Controls.Add(this.label16, 0, 0);
            this.tlpVeiculo.Controls.Add(this.lblEqpBarreira, 0, 14);
            this.tlpVeiculo.Controls.Add(this.lstComunicaoEqpBarreira, 0, 15);
            this.tlpVeiculo.Controls.Add(this.txtConfigEquipamentoBarreira, 1, 15);
            this.tlpVeiculo.Controls.Add(this.chkBoxLimparNome, 1, 1);
            this.tlpVeiculo.Controls.Add(this.lblEquipseg, 0, 12);
            this.tlpVeiculo.Controls.Add(this.pnlEqpSeguranca, 1, 12);
            this.tlpVeiculo.Controls.Add(this.chkBoxUniEqpSeguranca, 0, 13);
            this.tlpVeiculo.Controls.Add(this.chkBoxAvisoFusion, 0, 7);
            this.tlpVeiculo.Controls.Add(this.lblEquipamentoLPR, 0, 8);
            this.tlpVeiculo.Controls.Add(this.cmbEquipamentoLPR, 0, 9);
            this.tlpVeiculo.Controls.Add(this.lblPorta, 0, 10);
            this.tlpVeiculo.Controls.Add(this.txtPortaLPR, 1, 10);
            this.tlpVeiculo.Controls.Add(this.lblURL, 0, 11);
            this.tlpVeiculo.Controls.Add(this.txtUrlLPR, 1, 11);
            this.tlpVeiculo.Controls.Add(this.lblAPIKey, 0, 12);
            this.tlpVeiculo.Controls.Add(this.txtApiKeyLPR, 1, 13);
            this.tlpVeiculo.Controls.Add(this.lblTag, 0, 1);
            this.tlpVeiculo.Controls.Add(this.txtTag, 1, 2);
            this.tlpVeiculo.Controls.Add(this.lblBoxTempDownload, 0, 2);
            this.tlpVeiculo.Controls.Add(this.txtBoxTempDownload, 1, 15);
            this.tlpVeiculo.Controls.Add(this.lblBoxTempDerrub, 0, 14);
            this.tlpVeiculo.Controls.Add(this.txtBoxTempDerrub, 1, 13);
            this.tlpVeiculo.Controls.Add(this.chkBoxOrdemManual, 0, 3);
            this.tlpVeiculo.Controls.Add(this.chkBoxOrdemManualAbrirTudo, 1, 3);
            this.tlpVeiculo.Controls.Add(this.label12, 1, 0);
            this.tlpVeiculo.Controls.Add(this.cmbProcessamento, 1, 1);
            this.tlpVeiculo.Controls.Add(this.lblPortaMinimo, 1, 4);
            this.tlpVeiculo.Controls.Add(this.txtPortaMinimo, 1, 5);
            this.tlpVeiculo.Controls.Add(this.chkBoxMensalistaComSaldo, 0, 4);
            this.tlpVeiculo.Controls.Add(this.lblTipoEquipamentoPagamento, 0, 6);
            this.tlpVeiculo.Controls.Add(this.cmbTipoEquipamentoAutoresponsivo, 0, 7);
            this.tlpVeiculo.Controls.Add(this.chkBoxAgruparPorCPF, 0, 5);
            this.tlpVeiculo.Controls.Add(this.lblOperacaoAutoresponsivo, 1, 6);
            this.tlpVeiculo.Controls.Add(this.cmbOperacaoAutoresponsivo, 1, 7);
            this.tlpVeiculo.Controls.Add(this.lblNomeLib, 0, 10);
            this.tlpVeiculo.Controls.Add(this.txtNomeLib, 1, 9);
            this.tlpVeiculo.Controls.Add(this.chkBoxSendLPRDataAutoResponsive, 1, 8);
            this.tlpVeiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVeiculo.Location = new System.Drawing.Point(781, 0);
            this.tlpVeiculo.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVeiculo.Name = "tlpVeiculo";
            this.tlpCameras.SetRowSpan(this.tlpVeiculo, 2);
            this.tlpVeiculo.RowCount = 16;
            this.tlpConfigUTech.SetRowSpan(this.tlpVeiculo, 4);
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpVeiculo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpVeiculo.Size = new System.Drawing.Size(400, 513);
            this.tlpVeiculo.TabIndex = 26;
            // 
            // tlpChecvkBox
            // 
            this.tlpChecvkBox.ColumnCount = 3;
            this.tlpVeiculo.SetColumnSpan(this.tlpChecvkBox, 2);
            this.tlpChecvkBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpChecvkBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpChecvkBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpChecvkBox.Controls.Add(this.chkBoxRestrito, 0, 3);
            this.tlpChecvkBox.Controls.Add(this.chkBoxCaminhao, 0, 0);
            this.tlpChecvkBox.Controls.Add(this.chkBoxMoto, 0, 1);
            this.tlpChecvkBox.Controls.Add(this.chkBoxFurto, 0, 2);
            this.tlpChecvkBox.Controls.Add(this.chkBoxPassivo, 1, 0);
            this.tlpChecvkBox.Controls.Add(this.chkBoxAvulso, 1, 1);
            this.tlpChecvkBox.Controls.Add(this.chkBoxVenda, 1, 2);
            this.tlpChecvkBox.Controls.Add(this.chkBoxReceb, 2, 0);
            this.tlpChecvkBox.Controls.Add(this.chkBoxManutencao, 2, 1);
            this.tlpChecvkBox.Controls.Add(this.chkBoxQcbSPR, 2, 2);
            this.tlpChecvkBox.Controls.Add(this.chkBoxInvalido, 0, 4);
            this.tlpChecvkBox.Controls.Add(this.chkBoxCartaoAntiquado, 1, 4);
            this.tlpChecvkBox.Controls.Add(this.chkBoxGeradaIndevidamente, 2, 4);
            this.tlpChecvkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpChecvkBox.Location = new System.Drawing.Point(1, 84);
            this.tlpChecvkBox.Margin = new System.Windows.Forms.Padding(1);
            this.tlpChecvkBox.Name = "tlpChecvkBox";
            this.tlpChecvkBox.RowCount = 5;
            this.tlpChecvkBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpChecvkBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpChecvkBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpChecvkBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpChecvkBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpChecvkBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpChecvkBox.Size = new System.Drawing.Size(398, 128);
            this.tlpChecvkBox.TabIndex = 3;
            // 
            // chkBoxRestrito
            // 
            this.chkBoxRestrito.Appearance = System.Windows.Forms.Appearance.Button;
            this.tlpChecvkBox.SetColumnSpan(this.chkBoxRestrito, 2);
            this.chkBoxRestrito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxRestrito.Location = new System.Drawing.Point(1, 63);
            this.chkBoxRestrito.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxRestrito.Name = "chkBoxRestrito";
            this.chkBoxRestrito.Size = new System.Drawing.Size(264, 18);
            this.chkBoxRestrito.TabIndex = 31;
            this.chkBoxRestrito.Text = "Autoriza E3/Restritos";
            this.chkBoxRestrito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxRestrito.UseVisualStyleBackColor = true;
            // 
            // chkBoxCaminhao
            // 
            this.chkBoxCaminhao.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxCaminhao.AutoSize = true;
            this.chkBoxCaminhao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxCaminhao.Location = new System.Drawing.Point(1, 1);
            this.chkBoxCaminhao.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxCaminhao.Name = "chkBoxCaminhao";
            this.chkBoxCaminhao.Size = new System.Drawing.Size(86, 18);
            this.chkBoxCaminhao.TabIndex = 28;
            this.chkBoxCaminhao.Text = "Caminhão";
            this.chkBoxCaminhao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxCaminhao.UseVisualStyleBackColor = true;
            // 
            // chkBoxMoto
            // 
            this.chkBoxMoto.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxMoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxMoto.Location = new System.Drawing.Point(1, 21);
            this.chkBoxMoto.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxMoto.Name = "chkBoxMoto";
            this.chkBoxMoto.Size = new System.Drawing.Size(86, 18);
            this.chkBoxMoto.TabIndex = 29;
            this.chkBoxMoto.Text = "Moto";
            this.chkBoxMoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxMoto.UseVisualStyleBackColor = true;
            // 
            // chkBoxFurto
            // 
            this.chkBoxFurto.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxFurto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxFurto.Location = new System.Drawing.Point(1, 41);
            this.chkBoxFurto.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxFurto.Name = "chkBoxFurto";
            this.chkBoxFurto.Size = new System.Drawing.Size(86, 18);
            this.chkBoxFurto.TabIndex = 30;
            this.chkBoxFurto.Text = "Furto";
            this.chkBoxFurto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxFurto.UseVisualStyleBackColor = true;
            // 
            // chkBoxPassivo
            // 
            this.chkBoxPassivo.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxPassivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxPassivo.Location = new System.Drawing.Point(134, 1);
            this.chkBoxPassivo.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxPassivo.Name = "chkBoxPassivo";
            this.chkBoxPassivo.Size = new System.Drawing.Size(86, 18);
            this.chkBoxPassivo.TabIndex = 32;
            this.chkBoxPassivo.Text = "Passivo";
            this.chkBoxPassivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxPassivo.UseVisualStyleBackColor = true;
            // 
            // chkBoxAvulso
            // 
            this.chkBoxAvulso.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxAvulso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxAvulso.Location = new System.Drawing.Point(134, 21);
            this.chkBoxAvulso.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxAvulso.Name = "chkBoxAvulso";
            this.chkBoxAvulso.Size = new System.Drawing.Size(86, 18);
            this.chkBoxAvulso.TabIndex = 33;
            this.chkBoxAvulso.Text = "Avulso";
            this.chkBoxAvulso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxAvulso.UseVisualStyleBackColor = true;
            // 
            // chkBoxVenda
            // 
            this.chkBoxVenda.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxVenda.Location = new System.Drawing.Point(134, 41);
            this.chkBoxVenda.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxVenda.Name = "chkBoxVenda";
            this.chkBoxVenda.Size = new System.Drawing.Size(86, 18);
            this.chkBoxVenda.TabIndex = 34;
            this.chkBoxVenda.Text = "Venda";
            this.chkBoxVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxVenda.UseVisualStyleBackColor = true;
            // 
            // chkBoxReceb
            // 
            this.chkBoxReceb.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxReceb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxReceb.Location = new System.Drawing.Point(267, 1);
            this.chkBoxReceb.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxReceb.Name = "chkBoxReceb";
            this.chkBoxReceb.Size = new System.Drawing.Size(86, 18);
            this.chkBoxReceb.TabIndex = 35;
            this.chkBoxReceb.Text = "Recebimento";
            this.chkBoxReceb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxReceb.UseVisualStyleBackColor = true;
            // 
            // chkBoxManutencao
            // 
            this.chkBoxManutencao.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxManutencao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxManutencao.Location = new System.Drawing.Point(267, 21);
            this.chkBoxManutencao.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxManutencao.Name = "chkBoxManutencao";
            this.chkBoxManutencao.Size = new System.Drawing.Size(86, 18);
            this.chkBoxManutencao.TabIndex = 36;
            this.chkBoxManutencao.Text = "Manutenção";
            this.chkBoxManutencao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxManutencao.UseVisualStyleBackColor = true;
            // 
            // chkBoxQcbSPR
            // 
            this.chkBoxQcbSPR.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxQcbSPR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxQcbSPR.Location = new System.Drawing.Point(267, 41);
            this.chkBoxQcbSPR.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxQcbSPR.Name = "chkBoxQcbSPR";
            this.chkBoxQcbSPR.Size = new System.Drawing.Size(86, 18);
            this.chkBoxQcbSPR.TabIndex = 37;
            this.chkBoxQcbSPR.Text = "QCB / SPR";
            this.chkBoxQcbSPR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxQcbSPR.UseVisualStyleBackColor = true;
            // 
            // chkBoxInvalido
            // 
            this.chkBoxInvalido.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxInvalido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxInvalido.Location = new System.Drawing.Point(1, 83);
            this.chkBoxInvalido.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxInvalido.Name = "chkBoxInvalido";
            this.chkBoxInvalido.Size = new System.Drawing.Size(131, 18);
            this.chkBoxInvalido.TabIndex = 38;
            this.chkBoxInvalido.Text = "Ticket Inválido";
            this.chkBoxInvalido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxInvalido.UseVisualStyleBackColor = true;
            // 
            // chkBoxCartaoAntiquado
            // 
            this.chkBoxCartaoAntiquado.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxCartaoAntiquado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxCartaoAntiquado.Location = new System.Drawing.Point(134, 83);
            this.chkBoxCartaoAntiquado.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxCartaoAntiquado.Name = "chkBoxCartaoAntiquado";
            this.chkBoxCartaoAntiquado.Size = new System.Drawing.Size(131, 18);
            this.chkBoxCartaoAntiquado.TabIndex = 39;
            this.chkBoxCartaoAntiquado.Text = "Cartão Antiquado";
            this.chkBoxCartaoAntiquado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxCartaoAntiquado.UseVisualStyleBackColor = true;
            // 
            // chkBoxGeradaIndevidamente
            // 
            this.chkBoxGeradaIndevidamente.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxGeradaIndevidamente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxGeradaIndevidamente.Location = new System.Drawing.Point(267, 83);
            this.chkBoxGeradaIndevidamente.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxGeradaIndevidamente.Name = "chkBoxGeradaIndevidamente";
            this.chkBoxGeradaIndevidamente.Size = new System.Drawing.Size(130, 18);
            this.chkBoxGeradaIndevidamente.TabIndex = 40;
            this.chkBoxGeradaIndevidamente.Text = "Gerada Indevidamente";
            this.chkBoxGeradaIndevidamente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxGeradaIndevidamente.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.DarkBlue;
            this.label16.Location = new System.Drawing.Point(1, 1);
            this.label16.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Modo de Operação";
            // 
            // lblEqpBarreira
            // 
            this.lblEqpBarreira.AutoSize = true;
            this.lblEqpBarreira.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblEqpBarreira.Location = new System.Drawing.Point(1, 469);
            this.lblEqpBarreira.Margin = new System.Windows.Forms.Padding(1);
            this.lblEqpBarreira.Name = "lblEqpBarreira";
            this.lblEqpBarreira.Size = new System.Drawing.Size(171, 13);
            this.lblEqpBarreira.TabIndex = 16;
            this.lblEqpBarreira.Text = "Equipamento de Controle Barreira";
            // 
            // lstComunicaoEqpBarreira
            // 
            this.lstComunicaoEqpBarreira.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstComunicaoEqpBarreira.FormattingEnabled = true;
            this.lstComunicaoEqpBarreira.Location = new System.Drawing.Point(1, 493);
            this.lstComunicaoEqpBarreira.Margin = new System.Windows.Forms.Padding(1);
            this.lstComunicaoEqpBarreira.Name = "lstComunicaoEqpBarreira";
            this.lstComunicaoEqpBarreira.ScrollAlwaysVisible = true;
            this.lstComunicaoEqpBarreira.Size = new System.Drawing.Size(199, 19);
            this.lstComunicaoEqpBarreira.TabIndex = 19;
            // 
            // txtConfigEquipamentoBarreira
            // 
            this.txtConfigEquipamentoBarreira.BackColor = System.Drawing.SystemColors.Window;
            this.tlpVeiculo.SetColumnSpan(this.txtConfigEquipamentoBarreira, 2);
            this.txtConfigEquipamentoBarreira.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConfigEquipamentoBarreira.Location = new System.Drawing.Point(1, 513);
            this.txtConfigEquipamentoBarreira.Margin = new System.Windows.Forms.Padding(1);
            this.txtConfigEquipamentoBarreira.Multiline = true;
            this.txtConfigEquipamentoBarreira.Name = "txtConfigEquipamentoBarreira";
            this.txtConfigEquipamentoBarreira.ReadOnly = true;
            this.txtConfigEquipamentoBarreira.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtConfigEquipamentoBarreira.Size = new System.Drawing.Size(398, 42);
            this.txtConfigEquipamentoBarreira.TabIndex = 30;
            this.txtConfigEquipamentoBarreira.Visible = false;
            // 
            // chkBoxLimparNome
            // 
            this.chkBoxLimparNome.AutoSize = true;
            this.chkBoxLimparNome.Checked = true;
            this.chkBoxLimparNome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxLimparNome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxLimparNome.Location = new System.Drawing.Point(201, 21);
            this.chkBoxLimparNome.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxLimparNome.Name = "chkBoxLimparNome";
            this.chkBoxLimparNome.Size = new System.Drawing.Size(198, 18);
            this.chkBoxLimparNome.TabIndex = 28;
            this.chkBoxLimparNome.Text = "Limpar Nome no Pós-Processamento";
            this.chkBoxLimparNome.UseVisualStyleBackColor = true;
            // 
            // lblEquipseg
            // 
            this.lblEquipseg.AutoSize = true;
            this.lblEquipseg.ForeColor = System.Drawing.Color.DarkBlue;
            this.tlpVeiculo.SetColumnSpan(this.lblEquipseg, 2);
            this.lblEquipseg.Location = new System.Drawing.Point(1, 407);
            this.lblEquipseg.Margin = new System.Windows.Forms.Padding(1);
            this.lblEquipseg.Name = "lblEquipseg";
            this.lblEquipseg.Size = new System.Drawing.Size(186, 13);
            this.lblEquipseg.TabIndex = 14;
            this.lblEquipseg.Text = "Equipamento de Segurança (Modules)";
            // 
            // pnlEqpSeguranca
            // 
            this.tlpVeiculo.SetColumnSpan(this.pnlEqpSeguranca, 2);
            this.pnlEqpSeguranca.Controls.Add(this.cmbEqpSeguranca);
            this.pnlEqpSeguranca.Controls.Add(this.chkBoxUniEqpSeguranca);
            this.pnlEqpSeguranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEqpSeguranca.Location = new System.Drawing.Point(1, 427);
            this.pnlEqpSeguranca.Margin = new System.Windows.Forms.Padding(1);
            this.pnlEqpSeguranca.Name = "pnlEqpSeguranca";
            this.pnlEqpSeguranca.Size = new System.Drawing.Size(398, 21);
            this.pnlEqpSeguranca.TabIndex = 15;
            // 
            // cmbEqpSeguranca
            // 
            this.cmbEqpSeguranca.FormattingEnabled = true;
            this.cmbEqpSeguranca.Items.AddRange(new object[] {
            "-- Nenhum --",
            "Modulo (COM)",
            "Modulo (USB)",
            "TAP0002N",
            "FEDMODULEP2AB01",
            "FEDMODULEP2V2"});
            this.cmbEqpSeguranca.Location = new System.Drawing.Point(0, 0);
            this.cmbEqpSeguranca.Margin = new System.Windows.Forms.Padding(0);
            this.cmbEqpSeguranca.Name = "cmbEqpSeguranca";
            this.cmbEqpSeguranca.Size = new System.Drawing.Size(265, 21);
            this.cmbEqpSeguranca.TabIndex = 5;
            this.cmbEqpSeguranca.SelectedIndexChanged += new System.EventHandler(this.cmbEqpSeguranca_SelectedIndexChanged);
            // 
            // chkBoxUniEqpSeguranca
            // 
            this.chkBoxUniEqpSeguranca.AutoSize = true;
            this.chkBoxUniEqpSeguranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxUniEqpSeguranca.Location = new System.Drawing.Point(268, 1);
            this.chkBoxUniEqpSeguranca.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkBoxUniEqpSeguranca.Name = "chkBoxUniEqpSeguranca";
            this.chkBoxUniEqpSeguranca.Size = new System.Drawing.Size(129, 19);
            this.chkBoxUniEqpSeguranca.TabIndex = 7;
            this.chkBoxUniEqpSeguranca.Text = "Unificar Um";
            this.chkBoxUniEqpSeguranca.UseVisualStyleBackColor = true;
            // 
            // chkBoxAvisoFusion
            // 
            this.chkBoxAvisoFusion.AutoSize = true;
            this.chkBoxAvisoFusion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxAvisoFusion.Location = new System.Drawing.Point(1, 209);
            this.chkBoxAvisoFusion.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxAvisoFusion.Name = "chkBoxAvisoFusion";
            this.chkBoxAvisoFusion.Size = new System.Drawing.Size(198, 18);
            this.chkBoxAvisoFusion.TabIndex = 36;
            this.chkBoxAvisoFusion.Text = "Aviso na FusionWeb";
            this.chkBoxAvisoFusion.UseVisualStyleBackColor = true;
            // 
            // lblEquipamentoLPR
            // 
            this.lblEquipamentoLPR.AutoSize = true;
            this.lblEquipamentoLPR.ForeColor = System.Drawing.Color.DarkBlue;
            this.tlpVeiculo.SetColumnSpan(this.lblEquipamentoLPR, 2);
            this.lblEquipamentoLPR.Location = new System.Drawing.Point(1, 229);
            this.lblEquipamentoLPR.Margin = new System.Windows.Forms.Padding(1);
            this.lblEquipamentoLPR.Name = "lblEquipamentoLPR";
            this.lblEquipamentoLPR.Size = new System.Drawing.Size(111, 13);
            this.lblEquipamentoLPR.TabIndex = 7;
            this.lblEquipamentoLPR.Text = "Equipamento de LPR";
            // 
            // cmbEquipamentoLPR
            // 
            this.tlpVeiculo.SetColumnSpan(this.cmbEquipamentoLPR, 2);
            this.cmbEquipamentoLPR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEquipamentoLPR.FormattingEnabled = true;
            this.cmbEquipamentoLPR.Items.AddRange(new object[] {
            "-- Nenhum --",
            "LPR-N3",
            "LPR-GIGA",
            "ARH-CATU",
            "DIGI-SMART",
            "S-3000-VJ-01",
            "F1000"});
            this.cmbEquipamentoLPR.Location = new System.Drawing.Point(1, 249);
            this.cmbEquipamentoLPR.Margin = new System.Windows.Forms.Padding(1);
            this.cmbEquipamentoLPR.Name = "cmbEquipamentoLPR";
            this.cmbEquipamentoLPR.Size = new System.Drawing.Size(398, 21);
            this.cmbEquipamentoLPR.TabIndex = 8;
            this.cmbEquipamentoLPR.SelectedIndexChanged += new System.EventHandler(this.cmbEquipamentoLPR_SelectedIndexChanged);
            // 
            // lblPorta
            // 
            this.lblPorta.AutoSize = true;
            this.lblPorta.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblPorta.Location = new System.Drawing.Point(1, 271);
            this.lblPorta.Margin = new System.Windows.Forms.Padding(1);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(85, 13);
            this.lblPorta.TabIndex = 1;
            this.lblPorta.Text = "Porta do Serviço:";
            // 
            // txtPortaLPR
            // 
            this.tlpVeiculo.SetColumnSpan(this.txtPortaLPR, 2);
            this.txtPortaLPR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortaLPR.Location = new System.Drawing.Point(1, 291);
            this.txtPortaLPR.Margin = new System.Windows.Forms.Padding(1);
            this.txtPortaLPR.Name = "txtPortaLPR";
            this.txtPortaLPR.Size = new System.Drawing.Size(398, 20);
            this.txtPortaLPR.TabIndex = 10;
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.ForeColor = System.Drawing.Color.DarkBlue;
            this.tlpVeiculo.SetColumnSpan(this.lblURL, 2);
            this.lblURL.Location = new System.Drawing.Point(1, 313);
            this.lblURL.Margin = new System.Windows.Forms.Padding(1);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(106, 13);
            this.lblURL.TabIndex = 0;
            this.lblURL.Text = "URL de Comunicação";
            // 
            // txtUrlLPR
            // 
            this.tlpVeiculo.SetColumnSpan(this.txtUrlLPR, 2);
            this.txtUrlLPR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUrlLPR.Location = new System.Drawing.Point(1, 333);
            this.txtUrlLPR.Margin = new System.Windows.Forms.Padding(1);
            this.txtUrlLPR.Name = "txtUrlLPR";
            this.txtUrlLPR.Size = new System.Drawing.Size(398, 20);
            this.txtUrlLPR.TabIndex = 11;
            // 
            // lblAPIKey
            // 
            this.lblAPIKey.AutoSize = true;
            this.lblAPIKey.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblAPIKey.Location = new System.Drawing.Point(1, 355);
            this.lblAPIKey.Margin = new System.Windows.Forms.Padding(1);
            this.lblAPIKey.Name = "lblAPIKey";
            this.lblAPIKey.Size = new System.Drawing.Size(36, 13);
            this.lblAPIKey.TabIndex = 2;
            this.lblAPIKey.Text = "APIKey";
            // 
            // txtApiKeyLPR
            // 
            this.txtApiKeyLPR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApiKeyLPR.Location = new System.Drawing.Point(1, 375);
            this.txtApiKeyLPR.Margin = new System.Windows.Forms.Padding(1);
            this.txtApiKeyLPR.Name = "txtApiKeyLPR";
            this.txtApiKeyLPR.Size = new System.Drawing.Size(199, 20);
            this.txtApiKeyLPR.TabIndex = 12;
            // 
            // lblTag
            // 
            this.lblTag.AutoSize = true;
            this.lblTag.ForeColor = System.Drawing.Color.DarkBlue;
            this.tlpVeiculo.SetColumnSpan(this.lblTag, 2);
            this.lblTag.Location = new System.Drawing.Point(1, 39);
            this.lblTag.Margin = new System.Windows.Forms.Padding(1);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(98, 13);
            this.lblTag.TabIndex = 1;
            this.lblTag.Text = "Tags para Exportar";
            // 
            // txtTag
            // 
            this.tlpVeiculo.SetColumnSpan(this.txtTag, 2);
            this.txtTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTag.Location = new System.Drawing.Point(1, 62);
            this.txtTag.Margin = new System.Windows.Forms.Padding(1);
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(398, 20);
            this.txtTag.TabIndex = 27;
            this.txtTag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTag_KeyDown);
            // 
            // lblBoxTempDownload
            // 
            this.lblBoxTempDownload.AutoSize = true;
            this.lblBoxTempDownload.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblBoxTempDownload.Location = new System.Drawing.Point(1, 495);
            this.lblBoxTempDownload.Margin = new System.Windows.Forms.Padding(1);
            this.lblBoxTempDownload.Name = "lblBoxTempDownload";
            this.lblBoxTempDownload.Size = new System.Drawing.Size(127, 13);
            this.lblBoxTempDownload.TabIndex = 28;
            this.lblBoxTempDownload.Text = "Cancela para fechar após";
            this.lblBoxTempDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBoxTempDownload
            // 
            this.txtBoxTempDownload.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoxTempDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxTempDownload.Enabled = false;
            this.txtBoxTempDownload.Location = new System.Drawing.Point(201, 493);
            this.txtBoxTempDownload.Margin = new System.Windows.Forms.Padding(1);
            this.txtBoxTempDownload.Name = "txtBoxTempDownload";
            this.txtBoxTempDownload.ReadOnly = true;
            this.txtBoxTempDownload.Size = new System.Drawing.Size(198, 20);
            this.txtBoxTempDownload.TabIndex = 29;
            // 
            // lblBoxTempDerrub
            // 
            this.lblBoxTempDerrub.AutoSize = true;
            this.lblBoxTempDerrub.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblBoxTempDerrub.Location = new System.Drawing.Point(201, 469);
            this.lblBoxTempDerrub.Margin = new System.Windows.Forms.Padding(1);
            this.lblBoxTempDerrub.Name = "lblBoxTempDerrub";
            this.lblBoxTempDerrub.Size = new System.Drawing.Size(110, 13);
            this.lblBoxTempDerrub.TabIndex = 30;
            this.lblBoxTempDerrub.Text = "Abrir Cancela após";
            this.lblBoxTempDerrub.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBoxTempDerrub
            // 
            this.txtBoxTempDerrub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxTempDerrub.Location = new System.Drawing.Point(201, 427);
            this.txtBoxTempDerrub.Margin = new System.Windows.Forms.Padding(1);
            this.txtBoxTempDerrub.Name = "txtBoxTempDerrub";
            this.txtBoxTempDerrub.Size = new System.Drawing.Size(198, 20);
            this.txtBoxTempDerrub.TabIndex = 31;
            // 
            // chkBoxOrdemManual
            // 
            this.chkBoxOrdemManual.AutoSize = true;
            this.chkBoxOrdemManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxOrdemManual.Location = new System.Drawing.Point(1, 168);
            this.chkBoxOrdemManual.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxOrdemManual.Name = "chkBoxOrdemManual";
            this.chkBoxOrdemManual.Size = new System.Drawing.Size(198, 18);
            this.chkBoxOrdemManual.TabIndex = 32;
            this.chkBoxOrdemManual.Text = "Ordem Manual";
            this.chkBoxOrdemManual.UseVisualStyleBackColor = true;
            this.chkBoxOrdemManual.CheckedChanged += new System.EventHandler(this.chkBoxOrdemManual_CheckedChanged);
            // 
            // chkBoxOrdemManualAbrirTudo
            // 
            this.chkBoxOrdemManualAbrirTudo.AutoSize = true;
            this.chkBoxOrdemManualAbrirTudo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxOrdemManualAbrirTudo.Location = new System.Drawing.Point(201, 168);
            this.chkBoxOrdemManualAbrirTudo.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxOrdemManualAbrirTudo.Name = "chkBoxOrdemManualAbrirTudo";
            this.chkBoxOrdemManualAbrirTudo.Size = new System.Drawing.Size(198, 18);
            this.chkBoxOrdemManualAbrirTudo.TabIndex = 33;
            this.chkBoxOrdemManualAbrirTudo.TabStop = false;
            this.chkBoxOrdemManualAbrirTudo.Text = "Abrir todas a cancelas simultaneamente";
            this.chkBoxOrdemManualAbrirTudo.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.DarkBlue;
            this.label12.Location = new System.Drawing.Point(201, 1);
            this.label12.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(182, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Processamento de Movimentação";
            // 
            // cmbProcessamento
            // 
            this.cmbProcessamento.FormattingEnabled = true;
            this.cmbProcessamento.Items.AddRange(new object[] {
            "Processar Rápido (Padrão)",
            "Processar Lerdo",
            "Processar Muito Lerdo (Item não aguarda a anteceder)",
            "Processar por Exite (1º Evento a Entrar/1º a Sair)",
            "Processar Biométrico",
            "Processar Biométrico IDR-4TXN",
            "Processar Biométrico LX-25V"});
            this.cmbProcessamento.Location = new System.Drawing.Point(201, 19);
            this.cmbProcessamento.Margin = new System.Windows.Forms.Padding(1);
            this.cmbProcessamento.Name = "cmbProcessamento";
            this.cmbProcessamento.Size = new System.Drawing.Size(198, 21);
            this.cmbProcessamento.TabIndex = 27;
            // 
            // lblPortaMinimo
            // 
            this.lblPortaMinimo.AutoSize = true;
            this.lblPortaMinimo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblPortaMinimo.Location = new System.Drawing.Point(201, 206);
            this.lblPortaMinimo.Margin = new System.Windows.Forms.Padding(1);
            this.lblPortaMinimo.Name = "lblPortaMinimo";
            this.lblPortaMinimo.Size = new System.Drawing.Size(136, 13);
            this.lblPortaMinimo.TabIndex = 34;
            this.lblPortaMinimo.Text = "Porta Mínima de Controle:";
            // 
            // txtPortaMinimo
            // 
            this.txtPortaMinimo.Location = new System.Drawing.Point(201, 226);
            this.txtPortaMinimo.Margin = new System.Windows.Forms.Padding(1);
            this.txtPortaMinimo.Name = "txtPortaMinimo";
            this.txtPortaMinimo.Size = new System.Drawing.Size(53, 20);
            this.txtPortaMinimo.TabIndex = 34;
            // 
            // chkBoxMensalistaComSaldo
            // 
            this.chkBoxMensalistaComSaldo.AutoSize = true;
            this.chkBoxMensalistaComSaldo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxMensalistaComSaldo.Location = new System.Drawing.Point(1, 188);
            this.chkBoxMensalistaComSaldo.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxMensalistaComSaldo.Name = "chkBoxMensalistaComSaldo";
            this.chkBoxMensalistaComSaldo.Size = new System.Drawing.Size(198, 18);
            this.chkBoxMensalistaComSaldo.TabIndex = 35;
            this.chkBoxMensalistaComSaldo.Text = "Qualifica mensalista com saldo";
            this.chkBoxMensalistaComSaldo.UseVisualStyleBackColor = true;
            // 
            // lblTipoEquipamentoPagamento
            // 
            this.lblTipoEquipamentoPagamento.AutoSize = true;
            this.lblTipoEquipamentoPagamento.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTipoEquipamentoPagamento.Location = new System.Drawing.Point(1, 248);
            this.lblTipoEquipamentoPagamento.Margin = new System.Windows.Forms.Padding(1, 2, 1, 0);
            this.lblTipoEquipamentoPagamento.Name = "lblTipoEquipamentoPagamento";
            this.lblTipoEquipamentoPagamento.Size = new System.Drawing.Size(162, 13);
            this.lblTipoEquipamentoPagamento.TabIndex = 36;
            this.lblTipoEquipamentoPagamento.Text = "Tipo Equipamento Autoresponsiv";
            // 
            // cmbTipoEquipamentoAutoresponsivo
            // 
            this.cmbTipoEquipamentoAutoresponsivo.FormattingEnabled = true;
            this.cmbTipoEquipamentoAutoresponsivo.Location = new System.Drawing.Point(1, 270);
            this.cmbTipoEquipamentoAutoresponsivo.Margin = new System.Windows.Forms.Padding(1);
            this.cmbTipoEquipamentoAutoresponsivo.Name = "cmbTipoEquipamentoAutoresponsivo";
            this.cmbTipoEquipamentoAutoresponsivo.Size = new System.Drawing.Size(198, 21);
            this.cmbTipoEquipamentoAutoresponsivo.TabIndex = 37;
            this.cmbTipoEquipamentoAutoresponsivo.SelectedIndexChanged += new System.EventHandler(this.cmbTipoEquipamentoAutoresponsivo_SelectedIndexChanged);
            // 
            // chkBoxAgruparPorCPF
            // 
            this.chkBoxAgruparPorCPF.AutoSize = true;
            this.chkBoxAgruparPorCPF.Location = new System.Drawing.Point(3, 208);
            this.chkBoxAgruparPorCPF.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkBoxAgruparPorCPF.Name = "chkBoxAgruparPorCPF";
            this.chkBoxAgruparPorCPF.Size = new System.Drawing.Size(102, 19);
            this.chkBoxAgruparPorCPF.TabIndex = 38;
            this.chkBoxAgruparPorCPF.Text = "Agrupar por CPF";
            this.chkBoxAgruparPorCPF.UseVisualStyleBackColor = true;
            // 
            // lblOperacaoAutoresponsivo
            // 
            this.lblOperacaoAutoresponsivo.AutoSize = true;
            this.lblOperacaoAutoresponsivo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblOperacaoAutoresponsivo.Location = new System.Drawing.Point(201, 248);
            this.lblOperacaoAutoresponsivo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 0);
            this.lblOperacaoAutoresponsivo.Name = "lblOperacaoAutoresponsivo";
            this.lblOperacaoAutoresponsivo.Size = new System.Drawing.Size(156, 13);
            this.lblOperacaoAutoresponsivo.TabIndex = 39;
            this.lblOperacaoAutoresponsivo.Text = "Operação Modo Autoresponsivo";
            // 
            // cmbOperacaoAutoresponsivo
            // 
            this.cmbOperacaoAutoresponsivo.FormattingEnabled = true;
            this.cmbOperacaoAutoresponsivo.Items.AddRange(new object[] {
            "Entrada e Saida",
            "Apenas Entrada",
            "Apenas Saida"});
            this.cmbOperacaoAutoresponsivo.Location = new System.Drawing.Point(201, 270);
            this.cmbOperacaoAutoresponsivo.Margin = new System.Windows.Forms.Padding(1);
            this.cmbOperacaoAutoresponsivo.Name = "cmbOperacaoAutoresponsivo";
            this.cmbOperacaoAutoresponsivo.Size = new System.Drawing.Size(198, 21);
            this.cmbOperacaoAutoresponsivo.TabIndex = 40;
            // 
            // lblNomeLib
            // 
            this.lblNomeLib.AutoSize = true;
            this.lblNomeLib.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblNomeLib.Location = new System.Drawing.Point(1, 293);
            this.lblNomeLib.Margin = new System.Windows.Forms.Padding(1);
            this.lblNomeLib.Name = "lblNomeLib";
            this.lblNomeLib.Size = new System.Drawing.Size(68, 13);
            this.lblNomeLib.TabIndex = 29;
            this.lblNomeLib.Text = "Nome Lib DLL:";
            // 
            // txtNomeLib
            // 
            this.txtNomeLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNomeLib.Location = new System.Drawing.Point(201, 291);
            this.txtNomeLib.Margin = new System.Windows.Forms.Padding(1);
            this.txtNomeLib.Name = "txtNomeLib";
            this.txtNomeLib.Size = new System.Drawing.Size(198, 20);
            this.txtNomeLib.TabIndex = 41;
            // 
            // chkBoxSendLPRDataAutoResponsive
            // 
            this.chkBoxSendLPRDataAutoResponsive.AutoSize = true;
            this.chkBoxSendLPRDataAutoResponsive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxSendLPRDataAutoResponsive.Location = new System.Drawing.Point(201, 229);
            this.chkBoxSendLPRDataAutoResponsive.Margin = new System.Windows.Forms.Padding(1);
            this.chkBoxSendLPRDataAutoResponsive.Name = "chkBoxSendLPRDataAutoResponsive";
            this.chkBoxSendLPRDataAutoResponsive.Size = new System.Drawing.Size(198, 18);
            this.chkBoxSendLPRDataAutoResponsive.TabIndex = 42;
            this.chkBoxSendLPRDataAutoResponsive.Text = "Enviar dados de LPR Autoresponsivo";
            this.chkBoxSendLPRDataAutoResponsive.UseVisualStyleBackColor = true;
            this.chkBoxSendLPRDataAutoResponsive.CheckedChanged += new System.EventHandler(this.chkBoxSendLPRDataAutoResponsive_CheckedChanged);
            // 
            // chkBoxFormatarNumero
            // 
            this.chkBoxFormatarNumero.AutoSize = true;
            this.chkBoxFormatarNumero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBoxFormatarNumero.Location = new System.Drawing.Point(783, 535);
            this.chkBoxFormatarNumero.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkBoxFormatarNumero.Name = "chkBoxFormatarNumero";
            this.chkBoxFormatarNumero.Size = new System.Drawing.Size(146, 18);
            this.chkBoxFormatarNumero.TabIndex = 28;
            this.chkBoxFormatarNumero.Text = "Formatar Número";
            this.chkBoxFormatarNumero.UseVisualStyleBackColor = true;
            this.chkBoxFormatarNumero.Visible = false;
            this.chkBoxFormatarNumero.CheckedChanged += new System.EventHandler(this.chkBoxFormatarNumero_CheckedChanged);
            // 
            // frmConfigUTech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 553);
            this.Controls.Add(this.tlpConfigUTech);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.Name = "frmConfigUTech";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurações UTech";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_Closed);
            this.grbConfigInterface.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlConfig.ResumeLayout(false);
            this.grbConfig.ResumeLayout(false);
            this.tlpNomes.ResumeLayout(false);
            this.tlpNomes.PerformLayout();
            this.tlpCameras.ResumeLayout(false);
            this.grbCameraImagem.ResumeLayout(false);
            this.pnlConfiguracoesImagem.ResumeLayout(false);
            this.pnlConfiguracoesImagem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoCapture)).EndInit();
            this.grbCameraImagemTipo.ResumeLayout(false);
            this.grbCameraImagemTipo.PerformLayout();
            this.grbCameraVideo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.grbCameraSensor.ResumeLayout(false);
            this.pnlCameraSensor.ResumeLayout(false);
            this.pnlCameraSensor.PerformLayout();
            this.pnlConfiguracoesImagemDigital.ResumeLayout(false);
            this.pnlConfiguracoesImagemDigital.PerformLayout();
            this.tlpConfigUTech.ResumeLayout(false);
            this.tlpConfigUTech.PerformLayout();
            this.tlpVeiculo.ResumeLayout(false);
            this.tlpVeiculo.PerformLayout();
            this.tlpChecvkBox.ResumeLayout(false);
            this.tlpChecvkBox.PerformLayout();
            this.pnlEqpSeguranca.ResumeLayout(false);
            this.pnlEqpSeguranca.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Adds 400 fixed 20-pixel row styles, 8000 pixels in all.
        /// </summary>
        private void InitializeComponentPart26()
        {
            for (int indice = 0; indice < 400; indice++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
