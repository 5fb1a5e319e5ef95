namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigUTech
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCampos = new System.Windows.Forms.Panel();
            this.tctConfiguracao = new DevExpress.XtraTab.XtraTabControl();
            this.pggPropriedadesServico = new DevExpress.XtraTab.XtraTabPage();
            this.grbSincronizacao = new System.Windows.Forms.GroupBox();
            this.tlpSincronizacao = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudQuantidadeAcessoSincronizacao = new System.Windows.Forms.NumericUpDown();
            this.nudIntervaloSincronizarLogs = new System.Windows.Forms.NumericUpDown();
            this.nudIntervaloSincronizarUsuarios = new System.Windows.Forms.NumericUpDown();
            this.nudIntervaloSincronizarLocais = new System.Windows.Forms.NumericUpDown();
            this.grbIntervalos = new System.Windows.Forms.GroupBox();
            this.tlpIntervalosExecucaoRotinas = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudIntervaloTentativaEnviarLeitura = new System.Windows.Forms.NumericUpDown();
            this.nudIntervaloCaptaoEventos = new System.Windows.Forms.NumericUpDown();
            this.nudIntervaloBuscarColetorOperacional = new System.Windows.Forms.NumericUpDown();
            this.nudIntervaloPingColetor = new System.Windows.Forms.NumericUpDown();
            this.nudIntervaloCaptuarLeituras = new System.Windows.Forms.NumericUpDown();
            this.grbConfiguracaoApiAcesso = new System.Windows.Forms.GroupBox();
            this.txtChaveApiCadastroAcesso = new System.Windows.Forms.TextBox();
            this.lblChaveCadastroAcesso = new System.Windows.Forms.Label();
            this.gbxFeatures = new System.Windows.Forms.GroupBox();
            this.cbFeatureFoto = new System.Windows.Forms.CheckBox();
            this.tlpFeatures = new System.Windows.Forms.TableLayoutPanel();
            this.cbFeatureDigitais = new System.Windows.Forms.CheckBox();
            this.cbFeatureExDeficiente = new System.Windows.Forms.CheckBox();
            this.cbFeatureOCR = new System.Windows.Forms.CheckBox();
            this.cbFeatureFacial = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pggPropriedadesDispositivo = new DevExpress.XtraTab.XtraTabPage();
            this.tlpConfigDispositivoRedirecionador = new System.Windows.Forms.TableLayoutPanel();
            this.grbConfigDispositivoCatracaXPTO = new System.Windows.Forms.GroupBox();
            this.tlpConfigDispositivoCatracaGenerica = new System.Windows.Forms.TableLayoutPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.txtCatracaGenericaSenhaCJFP30 = new System.Windows.Forms.TextBox();
            this.grbConfigDispositivoLeitorDigitalIDRU = new System.Windows.Forms.GroupBox();
            this.tlpConfigurarAmbidestra = new System.Windows.Forms.TableLayoutPanel();
            this.chkIDRUConfigurarDigitalAmbidestra = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.nudIDRUTimesToReadFinger = new System.Windows.Forms.NumericUpDown();
            this.grbConfigDispositivoLeitorCodigoBarras = new System.Windows.Forms.GroupBox();
            this.tlpCodigoBarras = new System.Windows.Forms.TableLayoutPanel();
            this.cboPipeCodigoBarras = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbRetirarZerosAntesCodBarras = new System.Windows.Forms.CheckBox();
            this.grbConfigDispositivoBiometriaUSB = new System.Windows.Forms.GroupBox();
            this.tlpConfigDispositivoBiometriaUSB = new System.Windows.Forms.TableLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.nudSecurityLevelBiometriaUSB = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.nudTimesToReadFingerBiometriaUSB = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.nudTimeOutBiometriaUSB = new System.Windows.Forms.NumericUpDown();
            this.chkNamingConventionBiometriaUSB = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lipTemplateTypeBiometriaUSB = new System.Windows.Forms.ListBox();
            this.lipFingerformatBiometriaUSB = new System.Windows.Forms.ListBox();
            this.grbConfigDispositivoImpressoraTermica = new System.Windows.Forms.GroupBox();
            this.tlpConfigDispositivoImpressoraTermica = new System.Windows.Forms.TableLayoutPanel();
            this.tlpCamposInterface = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAreaButtons.SuspendLayout();
            this.pnlCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tctConfiguracao)).BeginInit();
            this.tctConfiguracao.SuspendLayout();
            this.pggPropriedadesServico.SuspendLayout();
            this.grbSincronizacao.SuspendLayout();
            this.tlpSincronizacao.SuspendLayout();
            this.grbIntervalos.SuspendLayout();
            this.tlpIntervalosExecucaoRotinas.SuspendLayout();
            this.grbConfiguracaoApiAcesso.SuspendLayout();
            this.gbxFeatures.SuspendLayout();
            this.pggPropriedadesDispositivo.SuspendLayout();
            this.grbConfigDispositivoCatracaXPTO.SuspendLayout();
            this.grbConfigDispositivoLeitorDigitalIDRU.SuspendLayout();
            this.grbConfigDispositivoLeitorCodigoBarras.SuspendLayout();
            this.grbConfigDispositivoBiometriaUSB.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbrRodape
            // 
            this.sbrRodape.Location = new System.Drawing.Point(0, 498);
            this.sbrRodape.Size = new System.Drawing.Size(734, 0);
            // 
            // lblAreaDesenvolvimento
            // 
            this.lblAreaDesenvolvimento.Size = new System.Drawing.Size(700, 35);
            this.lblAreaDesenvolvimento.Text = "<h1>Configura??es UTech</h1>";
            // 
            // pnlRodapePadrao
            // 
            this.pnlRodapePadrao.Location = new System.Drawing.Point(0, 486);
            // 
            // pnlAreaButtons
            // 
            this.pnlAreaButtons.Controls.Add(this.tlpConfigDispositivoImpressoraTermica);
            this.pnlAreaButtons.Controls.Add(this.tlpConfigDispositivoBiometriaUSB);
            this.pnlAreaButtons.Controls.Add(this.tlpCodigoBarras);
            this.pnlAreaButtons.Controls.Add(this.tlpConfigDispositivoCatracaGenerica);
            this.pnlAreaButtons.Controls.Add(this.tlpFeatures);
            this.pnlAreaButtons.Controls.Add(this.tlpConfigurarAmbidestra);
            this.pnlAreaButtons.Controls.Add(this.tlpConfigDispositivoRedirecionador);
            this.pnlAreaButtons.Controls.Add(this.tlpIntervalosExecucaoRotinas);
            this.pnlAreaButtons.Controls.Add(this.tlpSincronizacao);
            this.pnlAreaButtons.Size = new System.Drawing.Size(250, 484);
            // 
            // pnlCampos
            // 
            this.pnlCampos.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlCampos.Controls.Add(this.tctConfiguracao);
            this.pnlCampos.Size = new System.Drawing.Size(734, 458);
            // 
            // tctConfiguracao
            // 
            this.tctConfiguracao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctConfiguracao.Location = new System.Drawing.Point(0, 0);
            this.tctConfiguracao.Name = "tctConfiguracao";
            this.tctConfiguracao.SelectedTabPage = this.pggPropriedadesServico;
            this.tctConfiguracao.Size = new System.Drawing.Size(734, 458);
            this.tctConfiguracao.TabIndex = 0;
            this.tctConfiguracao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pggPropriedadesServico,
            this.pggPropriedadesDispositivo});
            // 
            // pggPropriedadesServico
            // 
            this.pggPropriedadesServico.Controls.Add(this.grbSincronizacao);
            this.pggPropriedadesServico.Controls.Add(this.grbIntervalos);
            this.pggPropriedadesServico.Controls.Add(this.grbConfiguracaoApiAcesso);
            this.pggPropriedadesServico.Controls.Add(this.gbxFeatures);
            this.pggPropriedadesServico.Name = "pggPropriedadesServico";
            this.pggPropriedadesServico.Size = new System.Drawing.Size(732, 430);
            this.pggPropriedadesServico.Text = "Propriedades Servi?o";
            // 
            // grbSincronizacao
            // 
            this.grbSincronizacao.Controls.Add(this.tlpSincronizacao);
            this.grbSincronizacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSincronizacao.Location = new System.Drawing.Point(0, 200);
            this.grbSincronizacao.Name = "grbSincronizacao";
            this.grbSincronizacao.Size = new System.Drawing.Size(732, 100);
            this.grbSincronizacao.TabIndex = 3;
            this.grbSincronizacao.TabStop = false;
            this.grbSincronizacao.Text = "Sincroniza??o";
            // 
            // tlpSincronizacao
            // 
            this.tlpSincronizacao.ColumnCount = 2;
            this.tlpSincronizacao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpSincronizacao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSincronizacao.Controls.Add(this.label6, 0, 0);
            this.tlpSincronizacao.Controls.Add(this.label7, 0, 1);
            this.tlpSincronizacao.Controls.Add(this.label8, 0, 2);
            this.tlpSincronizacao.Controls.Add(this.label9, 0, 3);
            this.tlpSincronizacao.Controls.Add(this.nudQuantidadeAcessoSincronizacao, 1, 1);
            this.tlpSincronizacao.Controls.Add(this.nudIntervaloSincronizarLogs, 1, 2);
            this.tlpSincronizacao.Controls.Add(this.nudIntervaloSincronizarUsuarios, 1, 3);
            this.tlpSincronizacao.Controls.Add(this.nudIntervaloSincronizarLocais, 1, 0);
            this.tlpSincronizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSincronizacao.Location = new System.Drawing.Point(3, 18);
            this.tlpSincronizacao.Name = "tlpSincronizacao";
            this.tlpSincronizacao.RowCount = 4;
            this.tlpSincronizacao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSincronizacao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSincronizacao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSincronizacao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSincronizacao.Size = new System.Drawing.Size(726, 79);
            this.tlpSincronizacao.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Intervalo para Sincronizar Locais (s):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Quantidade de Acessos (s):";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Intervalo para Sincronizar Logs (s):";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(190, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Intervalo para Sincronizar Usuarios (s):";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudQuantidadeAcessoSincronizacao
            // 
            this.nudQuantidadeAcessoSincronizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudQuantidadeAcessoSincronizacao.Location = new System.Drawing.Point(203, 23);
            this.nudQuantidadeAcessoSincronizacao.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudQuantidadeAcessoSincronizacao.Name = "nudQuantidadeAcessoSincronizacao";
            this.nudQuantidadeAcessoSincronizacao.Size = new System.Drawing.Size(101, 20);
            this.nudQuantidadeAcessoSincronizacao.TabIndex = 4;
            // 
            // nudIntervaloSincronizarLogs
            // 
            this.nudIntervaloSincronizarLogs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIntervaloSincronizarLogs.Location = new System.Drawing.Point(203, 43);
            this.nudIntervaloSincronizarLogs.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudIntervaloSincronizarLogs.Name = "nudIntervaloSincronizarLogs";
            this.nudIntervaloSincronizarLogs.Size = new System.Drawing.Size(101, 20);
            this.nudIntervaloSincronizarLogs.TabIndex = 5;
            // 
            // nudIntervaloSincronizarUsuarios
            // 
            this.nudIntervaloSincronizarUsuarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIntervaloSincronizarUsuarios.Location = new System.Drawing.Point(203, 63);
            this.nudIntervaloSincronizarUsuarios.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudIntervaloSincronizarUsuarios.Name = "nudIntervaloSincronizarUsuarios";
            this.nudIntervaloSincronizarUsuarios.Size = new System.Drawing.Size(101, 20);
            this.nudIntervaloSincronizarUsuarios.TabIndex = 6;
            // 
            // nudIntervaloSincronizarLocais
            // 
            this.nudIntervaloSincronizarLocais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIntervaloSincronizarLocais.Location = new System.Drawing.Point(203, 3);
            this.nudIntervaloSincronizarLocais.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudIntervaloSincronizarLocais.Name = "nudIntervaloSincronizarLocais";
            this.nudIntervaloSincronizarLocais.Size = new System.Drawing.Size(101, 20);
            this.nudIntervaloSincronizarLocais.TabIndex = 4;
            // 
            // grbIntervalos
            // 
            this.grbIntervalos.Controls.Add(this.tlpIntervalosExecucaoRotinas);
            this.grbIntervalos.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbIntervalos.Location = new System.Drawing.Point(0, 108);
            this.grbIntervalos.Name = "grbIntervalos";
            this.grbIntervalos.Size = new System.Drawing.Size(732, 92);
            this.grbIntervalos.TabIndex = 2;
            this.grbIntervalos.TabStop = false;
            this.grbIntervalos.Text = "Intervalos";
            // 
            // tlpIntervalosExecucaoRotinas
            // 
            this.tlpIntervalosExecucaoRotinas.ColumnCount = 2;
            this.tlpIntervalosExecucaoRotinas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpIntervalosExecucaoRotinas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.label5, 0, 4);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.label4, 0, 3);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.label3, 0, 2);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.label2, 0, 1);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.label1, 0, 0);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.nudIntervaloTentativaEnviarLeitura, 1, 4);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.nudIntervaloCaptaoEventos, 1, 3);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.nudIntervaloBuscarColetorOperacional, 1, 2);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.nudIntervaloPingColetor, 1, 1);
            this.tlpIntervalosExecucaoRotinas.Controls.Add(this.nudIntervaloCaptuarLeituras, 1, 0);
            this.tlpIntervalosExecucaoRotinas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIntervalosExecucaoRotinas.Location = new System.Drawing.Point(3, 18);
            this.tlpIntervalosExecucaoRotinas.Name = "tlpIntervalosExecucaoRotinas";
            this.tlpIntervalosExecucaoRotinas.RowCount = 5;
            this.tlpIntervalosExecucaoRotinas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIntervalosExecucaoRotinas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIntervalosExecucaoRotinas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIntervalosExecucaoRotinas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIntervalosExecucaoRotinas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpIntervalosExecucaoRotinas.Size = new System.Drawing.Size(726, 71);
            this.tlpIntervalosExecucaoRotinas.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(195, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Intervalo Tentativa de Enviar Leitura (s):";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Intervalo para Captar Eventos (s):";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Intervalo para Buscar Coletor Op (s):";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Intervalo Ping Coletor (s):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Intervalo Captura Leituras (s):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIntervaloTentativaEnviarLeitura
            // 
            this.nudIntervaloTentativaEnviarLeitura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIntervaloTentativaEnviarLeitura.Location = new System.Drawing.Point(203, 83);
            this.nudIntervaloTentativaEnviarLeitura.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudIntervaloTentativaEnviarLeitura.Name = "nudIntervaloTentativaEnviarLeitura";
            this.nudIntervaloTentativaEnviarLeitura.Size = new System.Drawing.Size(101, 20);
            this.nudIntervaloTentativaEnviarLeitura.TabIndex = 2;
            // 
            // nudIntervaloCaptaoEventos
            // 
            this.nudIntervaloCaptaoEventos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIntervaloCaptaoEventos.Location = new System.Drawing.Point(203, 63);
            this.nudIntervaloCaptaoEventos.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudIntervaloCaptaoEventos.Name = "nudIntervaloCaptaoEventos";
            this.nudIntervaloCaptaoEventos.Size = new System.Drawing.Size(101, 20);
            this.nudIntervaloCaptaoEventos.TabIndex = 1;
            // 
            // nudIntervaloBuscarColetorOperacional
            // 
            this.nudIntervaloBuscarColetorOperacional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIntervaloBuscarColetorOperacional.Location = new System.Drawing.Point(203, 43);
            this.nudIntervaloBuscarColetorOperacional.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudIntervaloBuscarColetorOperacional.Name = "nudIntervaloBuscarColetorOperacional";
            this.nudIntervaloBuscarColetorOperacional.Size = new System.Drawing.Size(101, 20);
            this.nudIntervaloBuscarColetorOperacional.TabIndex = 3;
            // 
            // nudIntervaloPingColetor
            // 
            this.nudIntervaloPingColetor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIntervaloPingColetor.Location = new System.Drawing.Point(203, 23);
            this.nudIntervaloPingColetor.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudIntervaloPingColetor.Name = "nudIntervaloPingColetor";
            this.nudIntervaloPingColetor.Size = new System.Drawing.Size(101, 20);
            this.nudIntervaloPingColetor.TabIndex = 3;
            // 
            // nudIntervaloCaptuarLeituras
            // 
            this.nudIntervaloCaptuarLeituras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIntervaloCaptuarLeituras.Location = new System.Drawing.Point(203, 3);
            this.nudIntervaloCaptuarLeituras.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudIntervaloCaptuarLeituras.Name = "nudIntervaloCaptuarLeituras";
            this.nudIntervaloCaptuarLeituras.Size = new System.Drawing.Size(101, 20);
            this.nudIntervaloCaptuarLeituras.TabIndex = 3;
            // 
            // grbConfiguracaoApiAcesso
            // 
            this.grbConfiguracaoApiAcesso.Controls.Add(this.txtChaveApiCadastroAcesso);
            this.grbConfiguracaoApiAcesso.Controls.Add(this.lblChaveCadastroAcesso);
            this.grbConfiguracaoApiAcesso.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbConfiguracaoApiAcesso.Location = new System.Drawing.Point(0, 65);
            this.grbConfiguracaoApiAcesso.Name = "grbConfiguracaoApiAcesso";
            this.grbConfiguracaoApiAcesso.Size = new System.Drawing.Size(732, 43);
            this.grbConfiguracaoApiAcesso.TabIndex = 1;
            this.grbConfiguracaoApiAcesso.TabStop = false;
            this.grbConfiguracaoApiAcesso.Text = "Configura??o Api de Acesso";
            // 
            // txtChaveApiCadastroAcesso
            // 
            this.txtChaveApiCadastroAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChaveApiCadastroAcesso.Location = new System.Drawing.Point(173, 16);
            this.txtChaveApiCadastroAcesso.Name = "txtChaveApiCadastroAcesso";
            this.txtChaveApiCadastroAcesso.Size = new System.Drawing.Size(550, 20);
            this.txtChaveApiCadastroAcesso.TabIndex = 1;
            // 
            // lblChaveCadastroAcesso
            // 
            this.lblChaveCadastroAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChaveCadastroAcesso.Location = new System.Drawing.Point(3, 18);
            this.lblChaveCadastroAcesso.Name = "lblChaveCadastroAcesso";
            this.lblChaveCadastroAcesso.Size = new System.Drawing.Size(164, 13);
            this.lblChaveCadastroAcesso.TabIndex = 0;
            this.lblChaveCadastroAcesso.Text = "Chave api cadastro de acesso:";
            this.lblChaveCadastroAcesso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxFeatures
            // 
            this.gbxFeatures.Controls.Add(this.tlpFeatures);
            this.gbxFeatures.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxFeatures.Location = new System.Drawing.Point(0, 0);
            this.gbxFeatures.Name = "gbxFeatures";
            this.gbxFeatures.Size = new System.Drawing.Size(732, 65);
            this.gbxFeatures.TabIndex = 0;
            this.gbxFeatures.TabStop = false;
            this.gbxFeatures.Text = "Features";
            // 
            // cbFeatureFoto
            // 
            this.cbFeatureFoto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFeatureFoto.AutoSize = true;
            this.cbFeatureFoto.Location = new System.Drawing.Point(383, 3);
            this.cbFeatureFoto.Name = "cbFeatureFoto";
            this.cbFeatureFoto.Size = new System.Drawing.Size(53, 17);
            this.cbFeatureFoto.TabIndex = 7;
            this.cbFeatureFoto.Text = "Foto";
            this.cbFeatureFoto.UseVisualStyleBackColor = true;
            // 
            // tlpFeatures
            // 
            this.tlpFeatures.ColumnCount = 4;
            this.tlpFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFeatures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFeatures.Controls.Add(this.cbFeatureFoto, 2, 0);
            this.tlpFeatures.Controls.Add(this.label10, 0, 0);
            this.tlpFeatures.Controls.Add(this.cbFeatureDigitais, 1, 0);
            this.tlpFeatures.Controls.Add(this.cbFeatureExDeficiente, 2, 1);
            this.tlpFeatures.Controls.Add(this.cbFeatureOCR, 1, 1);
            this.tlpFeatures.Controls.Add(this.cbFeatureFacial, 1, 2);
            this.tlpFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFeatures.Location = new System.Drawing.Point(3, 17);
            this.tlpFeatures.Name = "tlpFeatures";
            this.tlpFeatures.RowCount = 3;
            this.tlpFeatures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFeatures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFeatures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFeatures.Size = new System.Drawing.Size(726, 45);
            this.tlpFeatures.TabIndex = 3;
            // 
            // cbFeatureDigitais
            // 
            this.cbFeatureDigitais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFeatureDigitais.AutoSize = true;
            this.cbFeatureDigitais.Location = new System.Drawing.Point(203, 3);
            this.cbFeatureDigitais.Name = "cbFeatureDigitais";
            this.cbFeatureDigitais.Size = new System.Drawing.Size(64, 17);
            this.cbFeatureDigitais.TabIndex = 3;
            this.cbFeatureDigitais.Text = "Digitais";
            this.cbFeatureDigitais.UseVisualStyleBackColor = true;
            // 
            // cbFeatureExDeficiente
            // 
            this.cbFeatureExDeficiente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFeatureExDeficiente.AutoSize = true;
            this.cbFeatureExDeficiente.Location = new System.Drawing.Point(383, 26);
            this.cbFeatureExDeficiente.Name = "cbFeatureExDeficiente";
            this.cbFeatureExDeficiente.Size = new System.Drawing.Size(102, 17);
            this.cbFeatureExDeficiente.TabIndex = 10;
            this.cbFeatureExDeficiente.Text = "Ex-deficientes";
            this.cbFeatureExDeficiente.UseVisualStyleBackColor = true;
            // 
            // cbFeatureOCR
            // 
            this.cbFeatureOCR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFeatureOCR.AutoSize = true;
            this.cbFeatureOCR.Location = new System.Drawing.Point(203, 26);
            this.cbFeatureOCR.Name = "cbFeatureOCR";
            this.cbFeatureOCR.Size = new System.Drawing.Size(174, 17);
            this.cbFeatureOCR.TabIndex = 13;
            this.cbFeatureOCR.Text = "RG (Link OCR e Link Biometria)";
            this.cbFeatureOCR.UseVisualStyleBackColor = true;
            // 
            // cbFeatureFacial
            // 
            this.cbFeatureFacial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFeatureFacial.AutoSize = true;
            this.cbFeatureFacial.Location = new System.Drawing.Point(203, 2);
            this.cbFeatureFacial.Name = "cbFeatureFacial";
            this.cbFeatureFacial.Size = new System.Drawing.Size(58, 17);
            this.cbFeatureFacial.TabIndex = 11;
            this.cbFeatureFacial.Text = "Facial";
            this.cbFeatureFacial.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Leitura de identifica??o:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pggPropriedadesDispositivo
            // 
            this.pggPropriedadesDispositivo.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pggPropriedadesDispositivo.Controls.Add(this.grbConfigDispositivoCatracaXPTO);
            this.pggPropriedadesDispositivo.Controls.Add(this.grbConfigDispositivoLeitorDigitalIDRU);
            this.pggPropriedadesDispositivo.Controls.Add(this.grbConfigDispositivoLeitorCodigoBarras);
            this.pggPropriedadesDispositivo.Controls.Add(this.grbConfigDispositivoBiometriaUSB);
            this.pggPropriedadesDispositivo.Controls.Add(this.grbConfigDispositivoImpressoraTermica);
            this.pggPropriedadesDispositivo.Location = new System.Drawing.Point(2, 20);
            this.pggPropriedadesDispositivo.Name = "pggPropriedadesDispositivo";
            this.pggPropriedadesDispositivo.Size = new System.Drawing.Size(730, 434);
            this.pggPropriedadesDispositivo.Text = "Propriedades Dispositivo";
            // 
            // tlpConfigDispositivoRedirecionador
            // 
            this.tlpConfigDispositivoRedirecionador.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpConfigDispositivoRedirecionador.ColumnCount = 2;
            this.tlpConfigDispositivoRedirecionador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpConfigDispositivoRedirecionador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpConfigDispositivoRedirecionador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpConfigDispositivoRedirecionador.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpConfigDispositivoRedirecionador.Location = new System.Drawing.Point(0, 400);
            this.tlpConfigDispositivoRedirecionador.Name = "tlpConfigDispositivoRedirecionador";
            this.tlpConfigDispositivoRedirecionador.RowCount = 3;
            this.tlpConfigDispositivoRedirecionador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConfigDispositivoRedirecionador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConfigDispositivoRedirecionador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConfigDispositivoRedirecionador.Size = new System.Drawing.Size(250, 60);
            this.tlpConfigDispositivoRedirecionador.TabIndex = 6;
            // 
            // grbConfigDispositivoCatracaXPTO
            // 
            this.grbConfigDispositivoCatracaXPTO.Controls.Add(this.tlpConfigDispositivoCatracaGenerica);
            this.grbConfigDispositivoCatracaXPTO.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbConfigDispositivoCatracaXPTO.Location = new System.Drawing.Point(0, 365);
            this.grbConfigDispositivoCatracaXPTO.Name = "grbConfigDispositivoCatracaXPTO";
            this.grbConfigDispositivoCatracaXPTO.Size = new System.Drawing.Size(730, 35);
            this.grbConfigDispositivoCatracaXPTO.TabIndex = 0;
            this.grbConfigDispositivoCatracaXPTO.TabStop = false;
            this.grbConfigDispositivoCatracaXPTO.Text = "Config. Dispositivo Catraca Gen?rica";
            // 
            // tlpConfigDispositivoCatracaGenerica
            // 
            this.tlpConfigDispositivoCatracaGenerica.ColumnCount = 2;
            this.tlpConfigDispositivoCatracaGenerica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpConfigDispositivoCatracaGenerica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpConfigDispositivoCatracaGenerica.Controls.Add(this.label26, 0, 0);
            this.tlpConfigDispositivoCatracaGenerica.Controls.Add(this.txtCatracaGenericaSenhaCJFP30, 1, 0);
            this.tlpConfigDispositivoCatracaGenerica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConfigDispositivoCatracaGenerica.Location = new System.Drawing.Point(3, 16);
            this.tlpConfigDispositivoCatracaGenerica.Name = "tlpConfigDispositivoCatracaGenerica";
            this.tlpConfigDispositivoCatracaGenerica.RowCount = 1;
            this.tlpConfigDispositivoCatracaGenerica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConfigDispositivoCatracaGenerica.Size = new System.Drawing.Size(724, 16);
            this.tlpConfigDispositivoCatracaGenerica.TabIndex = 2;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 1);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(98, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Senha de desbloqueio :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCatracaGenericaSenhaCJFP30
            // 
            this.txtCatracaGenericaSenhaCJFP30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCatracaGenericaSenhaCJFP30.Location = new System.Drawing.Point(203, 3);
            this.txtCatracaGenericaSenhaCJFP30.Name = "txtCatracaGenericaSenhaCJFP30";
            this.txtCatracaGenericaSenhaCJFP30.Size = new System.Drawing.Size(100, 20);
            this.txtCatracaGenericaSenhaCJFP30.TabIndex = 7;
            // 
            // grbConfigDispositivoLeitorDigitalIDRU
            // 
            this.grbConfigDispositivoLeitorDigitalIDRU.Controls.Add(this.tlpConfigurarAmbidestra);
            this.grbConfigDispositivoLeitorDigitalIDRU.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbConfigDispositivoLeitorDigitalIDRU.Location = new System.Drawing.Point(0, 240);
            this.grbConfigDispositivoLeitorDigitalIDRU.Name = "grbConfigDispositivoLeitorDigitalIDRU";
            this.grbConfigDispositivoLeitorDigitalIDRU.Size = new System.Drawing.Size(730, 60);
            this.grbConfigDispositivoLeitorDigitalIDRU.TabIndex = 7;
            this.grbConfigDispositivoLeitorDigitalIDRU.TabStop = false;
            this.grbConfigDispositivoLeitorDigitalIDRU.Text = "Config. Dispositivo de Leitura de Biometria IDRU";
            // 
            // tlpConfigurarAmbidestra
            // 
            this.tlpConfigurarAmbidestra.ColumnCount = 3;
            this.tlpConfigurarAmbidestra.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpConfigurarAmbidestra.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpConfigurarAmbidestra.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpConfigurarAmbidestra.Controls.Add(this.chkIDRUConfigurarDigitalAmbidestra, 1, 0);
            this.tlpConfigurarAmbidestra.Controls.Add(this.label25, 0, 0);
            this.tlpConfigurarAmbidestra.Controls.Add(this.nudIDRUTimesToReadFinger, 2, 0);
            this.tlpConfigurarAmbidestra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConfigurarAmbidestra.Location = new System.Drawing.Point(3, 16);
            this.tlpConfigurarAmbidestra.Name = "tlpConfigurarAmbidestra";
            this.tlpConfigurarAmbidestra.RowCount = 2;
            this.tlpConfigurarAmbidestra.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpConfigurarAmbidestra.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpConfigurarAmbidestra.Size = new System.Drawing.Size(724, 41);
            this.tlpConfigurarAmbidestra.TabIndex = 1;
            // 
            // chkIDRUConfigurarDigitalAmbidestra
            // 
            this.chkIDRUConfigurarDigitalAmbidestra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIDRUConfigurarDigitalAmbidestra.AutoSize = true;
            this.chkIDRUConfigurarDigitalAmbidestra.Location = new System.Drawing.Point(203, 3);
            this.chkIDRUConfigurarDigitalAmbidestra.Name = "chkIDRUConfigurarDigitalAmbidestra";
            this.chkIDRUConfigurarDigitalAmbidestra.Size = new System.Drawing.Size(164, 17);
            this.chkIDRUConfigurarDigitalAmbidestra.TabIndex = 3;
            this.chkIDRUConfigurarDigitalAmbidestra.Text = "Configurar digital ambidestra";
            this.chkIDRUConfigurarDigitalAmbidestra.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(109, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "Tempo de leitura (ms):";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIDRUTimesToReadFinger
            // 
            this.nudIDRUTimesToReadFinger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudIDRUTimesToReadFinger.Location = new System.Drawing.Point(373, 17);
            this.nudIDRUTimesToReadFinger.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudIDRUTimesToReadFinger.Name = "nudIDRUTimesToReadFinger";
            this.nudIDRUTimesToReadFinger.Size = new System.Drawing.Size(100, 20);
            this.nudIDRUTimesToReadFinger.TabIndex = 2;
            // 
            // grbConfigDispositivoLeitorCodigoBarras
            // 
            this.grbConfigDispositivoLeitorCodigoBarras.Controls.Add(this.tlpCodigoBarras);
            this.grbConfigDispositivoLeitorCodigoBarras.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbConfigDispositivoLeitorCodigoBarras.Location = new System.Drawing.Point(0, 160);
            this.grbConfigDispositivoLeitorCodigoBarras.Name = "grbConfigDispositivoLeitorCodigoBarras";
            this.grbConfigDispositivoLeitorCodigoBarras.Size = new System.Drawing.Size(730, 80);
            this.grbConfigDispositivoLeitorCodigoBarras.TabIndex = 5;
            this.grbConfigDispositivoLeitorCodigoBarras.TabStop = false;
            this.grbConfigDispositivoLeitorCodigoBarras.Text = "Config. Dispositivo de Leitura de Codigo de Barras";
            // 
            // tlpCodigoBarras
            // 
            this.tlpCodigoBarras.ColumnCount = 2;
            this.tlpCodigoBarras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpCodigoBarras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCodigoBarras.Controls.Add(this.cboPipeCodigoBarras, 1, 0);
            this.tlpCodigoBarras.Controls.Add(this.label24, 0, 0);
            this.tlpCodigoBarras.Controls.Add(this.cbRetirarZerosAntesCodBarras, 1, 1);
            this.tlpCodigoBarras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCodigoBarras.Location = new System.Drawing.Point(3, 16);
            this.tlpCodigoBarras.Name = "tlpCodigoBarras";
            this.tlpCodigoBarras.RowCount = 1;
            this.tlpCodigoBarras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCodigoBarras.Size = new System.Drawing.Size(724, 61);
            this.tlpCodigoBarras.TabIndex = 2;
            // 
            // cboPipeCodigoBarras
            // 
            this.cboPipeCodigoBarras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cboPipeCodigoBarras.FormattingEnabled = true;
            this.cboPipeCodigoBarras.Location = new System.Drawing.Point(203, 3);
            this.cboPipeCodigoBarras.Name = "cboPipeCodigoBarras";
            this.cboPipeCodigoBarras.Size = new System.Drawing.Size(119, 21);
            this.cboPipeCodigoBarras.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(101, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "Tipo de Interface COM:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRetirarZerosAntesCodBarras
            // 
            this.cbRetirarZerosAntesCodBarras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbRetirarZerosAntesCodBarras.AutoSize = true;
            this.cbRetirarZerosAntesCodBarras.Checked = true;
            this.cbRetirarZerosAntesCodBarras.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRetirarZerosAntesCodBarras.Location = new System.Drawing.Point(203, 30);
            this.cbRetirarZerosAntesCodBarras.Name = "cbRetirarZerosAntesCodBarras";
            this.cbRetirarZerosAntesCodBarras.Size = new System.Drawing.Size(120, 17);
            this.cbRetirarZerosAntesCodBarras.TabIndex = 3;
            this.cbRetirarZerosAntesCodBarras.Text = "Retirar os 2 zeros ap?s";
            this.cbRetirarZerosAntesCodBarras.UseVisualStyleBackColor = true;
            // 
            // grbConfigDispositivoBiometriaUSB
            // 
            this.grbConfigDispositivoBiometriaUSB.Controls.Add(this.tlpConfigDispositivoBiometriaUSB);
            this.grbConfigDispositivoBiometriaUSB.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbConfigDispositivoBiometriaUSB.Location = new System.Drawing.Point(0, 0);
            this.grbConfigDispositivoBiometriaUSB.Name = "grbConfigDispositivoBiometriaUSB";
            this.grbConfigDispositivoBiometriaUSB.Size = new System.Drawing.Size(730, 160);
            this.grbConfigDispositivoBiometriaUSB.TabIndex = 7;
            this.grbConfigDispositivoBiometriaUSB.TabStop = false;
            this.grbConfigDispositivoBiometriaUSB.Text = "Config. Dispositivo Biometria USB";
            // 
            // tlpConfigDispositivoBiometriaUSB
            // 
            this.tlpConfigDispositivoBiometriaUSB.ColumnCount = 3;
            this.tlpConfigDispositivoBiometriaUSB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpConfigDispositivoBiometriaUSB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpConfigDispositivoBiometriaUSB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.label19, 0, 0);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.nudSecurityLevelBiometriaUSB, 1, 0);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.label20, 0, 1);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.nudTimesToReadFingerBiometriaUSB, 1, 1);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.label21, 0, 2);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.nudTimeOutBiometriaUSB, 1, 2);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.chkNamingConventionBiometriaUSB, 1, 4);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.label22, 0, 3);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.lipTemplateTypeBiometriaUSB, 1, 3);
            this.tlpConfigDispositivoBiometriaUSB.Controls.Add(this.lipFingerformatBiometriaUSB, 1, 2);
            this.tlpConfigDispositivoBiometriaUSB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConfigDispositivoBiometriaUSB.Location = new System.Drawing.Point(3, 16);
            this.tlpConfigDispositivoBiometriaUSB.Name = "tlpConfigDispositivoBiometriaUSB";
            this.tlpConfigDispositivoBiometriaUSB.RowCount = 5;
            this.tlpConfigDispositivoBiometriaUSB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpConfigDispositivoBiometriaUSB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpConfigDispositivoBiometriaUSB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpConfigDispositivoBiometriaUSB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpConfigDispositivoBiometriaUSB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpConfigDispositivoBiometriaUSB.Size = new System.Drawing.Size(724, 141);
            this.tlpConfigDispositivoBiometriaUSB.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Security Level :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudSecurityLevelBiometriaUSB
            // 
            this.nudSecurityLevelBiometriaUSB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudSecurityLevelBiometriaUSB.Location = new System.Drawing.Point(203, 3);
            this.nudSecurityLevelBiometriaUSB.Name = "nudSecurityLevelBiometriaUSB";
            this.nudSecurityLevelBiometriaUSB.Size = new System.Drawing.Size(100, 20);
            this.nudSecurityLevelBiometriaUSB.TabIndex = 1;
            this.nudSecurityLevelBiometriaUSB.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(114, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "Times to read Finger:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTimesToReadFingerBiometriaUSB
            // 
            this.nudTimesToReadFingerBiometriaUSB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudTimesToReadFingerBiometriaUSB.Location = new System.Drawing.Point(203, 31);
            this.nudTimesToReadFingerBiometriaUSB.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudTimesToReadFingerBiometriaUSB.Name = "nudTimesToReadFingerBiometriaUSB";
            this.nudTimesToReadFingerBiometriaUSB.Size = new System.Drawing.Size(100, 20);
            this.nudTimesToReadFingerBiometriaUSB.TabIndex = 2;
            this.nudTimesToReadFingerBiometriaUSB.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Time Out (ms):";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTimeOutBiometriaUSB
            // 
            this.nudTimeOutBiometriaUSB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nudTimeOutBiometriaUSB.Location = new System.Drawing.Point(203, 59);
            this.nudTimeOutBiometriaUSB.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudTimeOutBiometriaUSB.Name = "nudTimeOutBiometriaUSB";
            this.nudTimeOutBiometriaUSB.Size = new System.Drawing.Size(100, 20);
            this.nudTimeOutBiometriaUSB.TabIndex = 3;
            // 
            // chkNamingConventionBiometriaUSB
            // 
            this.chkNamingConventionBiometriaUSB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNamingConventionBiometriaUSB.AutoSize = true;
            this.chkNamingConventionBiometriaUSB.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkNamingConventionBiometriaUSB.Location = new System.Drawing.Point(203, 119);
            this.chkNamingConventionBiometriaUSB.Name = "chkNamingConventionBiometriaUSB";
            this.chkNamingConventionBiometriaUSB.Size = new System.Drawing.Size(15, 14);
            this.chkNamingConventionBiometriaUSB.TabIndex = 4;
            this.chkNamingConventionBiometriaUSB.Text = "Naming convention";
            this.chkNamingConventionBiometriaUSB.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 90);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "Template Type :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lipTemplateTypeBiometriaUSB
            // 
            this.lipTemplateTypeBiometriaUSB.IntegralHeight = false;
            this.lipTemplateTypeBiometriaUSB.Location = new System.Drawing.Point(203, 87);
            this.lipTemplateTypeBiometriaUSB.Name = "lipTemplateTypeBiometriaUSB";
            this.lipTemplateTypeBiometriaUSB.Size = new System.Drawing.Size(323, 24);
            this.lipTemplateTypeBiometriaUSB.TabIndex = 6;
            // 
            // lipFingerformatBiometriaUSB
            // 
            this.lipFingerformatBiometriaUSB.IntegralHeight = false;
            this.lipFingerformatBiometriaUSB.Location = new System.Drawing.Point(203, 59);
            this.lipFingerformatBiometriaUSB.Name = "lipFingerformatBiometriaUSB";
            this.lipFingerformatBiometriaUSB.Size = new System.Drawing.Size(323, 24);
            this.lipFingerformatBiometriaUSB.TabIndex = 5;
            // 
            // grbConfigDispositivoImpressoraTermica
            // 
            this.grbConfigDispositivoImpressoraTermica.Controls.Add(this.tlpConfigDispositivoImpressoraTermica);
            this.grbConfigDispositivoImpressoraTermica.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbConfigDispositivoImpressoraTermica.Location = new System.Drawing.Point(0, 140);
            this.grbConfigDispositivoImpressoraTermica.Name = "grbConfigDispositivoImpressoraTermica";
            this.grbConfigDispositivoImpressoraTermica.Size = new System.Drawing.Size(730, 20);
            this.grbConfigDispositivoImpressoraTermica.TabIndex = 7;
            this.grbConfigDispositivoImpressoraTermica.TabStop = false;
            this.grbConfigDispositivoImpressoraTermica.Text = "Config. Dispositivo Impressora T?rmica";
            // 
            // tlpConfigDispositivoImpressoraTermica
            // 
            this.tlpConfigDispositivoImpressoraTermica.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tlpConfigDispositivoImpressoraTermica.ColumnCount = 2;
            this.tlpConfigDispositivoImpressoraTermica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpConfigDispositivoImpressoraTermica.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpConfigDispositivoImpressoraTermica.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpConfigDispositivoImpressoraTermica.Location = new System.Drawing.Point(0, 340);
            this.tlpConfigDispositivoImpressoraTermica.Name = "tlpConfigDispositivoImpressoraTermica";
            this.tlpConfigDispositivoImpressoraTermica.RowCount = 2;
            this.tlpConfigDispositivoImpressoraTermica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConfigDispositivoImpressoraTermica.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpConfigDispositivoImpressoraTermica.Size = new System.Drawing.Size(250, 40);
            this.tlpConfigDispositivoImpressoraTermica.TabIndex = 6;
            // 
            // tlpCamposInterface
            // 
            for (int i = 0; i < 400; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
            // 
            // frmConfigUTech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 498);
            this.Controls.Add(this.pnlCampos);
            this.Name = "frmConfigUTech";
            this.Text = "Configura??es UTech";
            this.pnlAreaButtons.ResumeLayout(false);
            this.pnlAreaButtons.PerformLayout();
            this.pnlCampos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tctConfiguracao)).EndInit();
            this.tctConfiguracao.ResumeLayout(false);
            this.pggPropriedadesServico.ResumeLayout(false);
            this.grbSincronizacao.ResumeLayout(false);
            this.tlpSincronizacao.ResumeLayout(false);
            this.tlpSincronizacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidadeAcessoSincronizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloSincronizarLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloSincronizarUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloSincronizarLocais)).EndInit();
            this.grbIntervalos.ResumeLayout(false);
            this.tlpIntervalosExecucaoRotinas.ResumeLayout(false);
            this.tlpIntervalosExecucaoRotinas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloTentativaEnviarLeitura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloCaptaoEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloBuscarColetorOperacional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloPingColetor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloCaptuarLeituras)).EndInit();
            this.grbConfiguracaoApiAcesso.ResumeLayout(false);
            this.grbConfiguracaoApiAcesso.PerformLayout();
            this.gbxFeatures.ResumeLayout(false);
            this.tlpFeatures.ResumeLayout(false);
            this.tlpFeatures.PerformLayout();
            this.pggPropriedadesDispositivo.ResumeLayout(false);
            this.grbConfigDispositivoCatracaXPTO.ResumeLayout(false);
            this.tlpConfigDispositivoCatracaGenerica.ResumeLayout(false);
            this.tlpConfigDispositivoCatracaGenerica.PerformLayout();
            this.grbConfigDispositivoLeitorDigitalIDRU.ResumeLayout(false);
            this.tlpConfigurarAmbidestra.ResumeLayout(false);
            this.tlpConfigurarAmbidestra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIDRUTimesToReadFinger)).EndInit();
            this.grbConfigDispositivoLeitorCodigoBarras.ResumeLayout(false);
            this.tlpCodigoBarras.ResumeLayout(false);
            this.tlpCodigoBarras.PerformLayout();
            this.grbConfigDispositivoBiometriaUSB.ResumeLayout(false);
            this.tlpConfigDispositivoBiometriaUSB.ResumeLayout(false);
            this.tlpConfigDispositivoBiometriaUSB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecurityLevelBiometriaUSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimesToReadFingerBiometriaUSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOutBiometriaUSB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCampos;
        private DevExpress.XtraTab.XtraTabControl tctConfiguracao;
        private DevExpress.XtraTab.XtraTabPage pggPropriedadesServico;
        private System.Windows.Forms.GroupBox grbConfiguracaoApiAcesso;
        private System.Windows.Forms.TextBox txtChaveApiCadastroAcesso;
        private System.Windows.Forms.Label lblChaveCadastroAcesso;
        private System.Windows.Forms.GroupBox gbxFeatures;
        private System.Windows.Forms.CheckBox cbFeatureFoto;
        private System.Windows.Forms.TableLayoutPanel tlpFeatures;
        private System.Windows.Forms.CheckBox cbFeatureDigitais;
        private System.Windows.Forms.CheckBox cbFeatureExDeficiente;
        private System.Windows.Forms.CheckBox cbFeatureOCR;
        private System.Windows.Forms.CheckBox cbFeatureFacial;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraTab.XtraTabPage pggPropriedadesDispositivo;
        private System.Windows.Forms.TableLayoutPanel tlpConfigDispositivoRedirecionador;
        private System.Windows.Forms.GroupBox grbConfigDispositivoCatracaXPTO;
        private System.Windows.Forms.TableLayoutPanel tlpConfigDispositivoCatracaGenerica;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtCatracaGenericaSenhaCJFP30;
        private System.Windows.Forms.GroupBox grbConfigDispositivoLeitorDigitalIDRU;
        private System.Windows.Forms.TableLayoutPanel tlpConfigurarAmbidestra;
        private System.Windows.Forms.CheckBox chkIDRUConfigurarDigitalAmbidestra;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown nudIDRUTimesToReadFinger;
        private System.Windows.Forms.GroupBox grbConfigDispositivoLeitorCodigoBarras;
        private System.Windows.Forms.TableLayoutPanel tlpCodigoBarras;
        private System.Windows.Forms.ComboBox cboPipeCodigoBarras;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox cbRetirarZerosAntesCodBarras;
        private System.Windows.Forms.GroupBox grbConfigDispositivoBiometriaUSB;
        private System.Windows.Forms.TableLayoutPanel tlpConfigDispositivoBiometriaUSB;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nudSecurityLevelBiometriaUSB;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nudTimesToReadFingerBiometriaUSB;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nudTimeOutBiometriaUSB;
        private System.Windows.Forms.CheckBox chkNamingConventionBiometriaUSB;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ListBox lipTemplateTypeBiometriaUSB;
        private System.Windows.Forms.ListBox lipFingerformatBiometriaUSB;
        private System.Windows.Forms.GroupBox grbConfigDispositivoImpressoraTermica;
        private System.Windows.Forms.TableLayoutPanel tlpConfigDispositivoImpressoraTermica;
        private System.Windows.Forms.TableLayoutPanel tlpCamposInterface;
        private System.Windows.Forms.GroupBox grbSincronizacao;
        private System.Windows.Forms.TableLayoutPanel tlpSincronizacao;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudQuantidadeAcessoSincronizacao;
        private System.Windows.Forms.NumericUpDown nudIntervaloSincronizarLogs;
        private System.Windows.Forms.NumericUpDown nudIntervaloSincronizarUsuarios;
        private System.Windows.Forms.NumericUpDown nudIntervaloSincronizarLocais;
        private System.Windows.Forms.GroupBox grbIntervalos;
        private System.Windows.Forms.TableLayoutPanel tlpIntervalosExecucaoRotinas;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudIntervaloTentativaEnviarLeitura;
        private System.Windows.Forms.NumericUpDown nudIntervaloCaptaoEventos;
        private System.Windows.Forms.NumericUpDown nudIntervaloBuscarColetorOperacional;
        private System.Windows.Forms.NumericUpDown nudIntervaloPingColetor;
        private System.Windows.Forms.NumericUpDown nudIntervaloCaptuarLeituras;
    }
}
