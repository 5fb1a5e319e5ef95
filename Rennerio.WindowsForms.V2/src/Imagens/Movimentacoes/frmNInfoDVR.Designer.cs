namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    partial class frmNInfoDVR
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNInfoDVR));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDevice = new DevExpress.XtraTab.XtraTabPage();
            this.tlpDevice = new System.Windows.Forms.TableLayoutPanel();
            this.txtSoftwareVersion = new DevExpress.XtraEditors.TextEdit();
            this.txtIndexInicialCanal = new DevExpress.XtraEditors.TextEdit();
            this.txtIntercomInputNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtParallelPortIndex = new DevExpress.XtraEditors.TextEdit();
            this.txtRS232Number = new DevExpress.XtraEditors.TextEdit();
            this.txtIDENumber = new DevExpress.XtraEditors.TextEdit();
            this.txtUSBNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtRecordPackLength = new DevExpress.XtraEditors.TextEdit();
            this.txtNetworkPortIndex = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmeOutputNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtDeviceNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmeInputNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVGANumber = new DevExpress.XtraEditors.TextEdit();
            this.txtAudioInputNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtIDEControlType = new DevExpress.XtraEditors.TextEdit();
            this.txtVideoInputNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtIDEControllerNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtDecoderChannelNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtDeviceType2 = new DevExpress.XtraEditors.TextEdit();
            this.txtIntercomOutputNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDeviceType1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceType2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblVideoInputNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblAudioInputNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmeInputNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmeOutputNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblNetworkPortIndex = new DevExpress.XtraEditors.LabelControl();
            this.lblUSBNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblIDENumber = new DevExpress.XtraEditors.LabelControl();
            this.lblRS232Number = new DevExpress.XtraEditors.LabelControl();
            this.lblParallelPortIndex = new DevExpress.XtraEditors.LabelControl();
            this.lblIntercomInputNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblSoftwareVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblIntercomOutputNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblDecoderChannelNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblIDEControllerNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblIDEControlType = new DevExpress.XtraEditors.LabelControl();
            this.lblVGANumber = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblHDDOver = new DevExpress.XtraEditors.LabelControl();
            this.lblRecordPackLength = new DevExpress.XtraEditors.LabelControl();
            this.lblVideoFormat = new DevExpress.XtraEditors.LabelControl();
            this.lblDataFormat = new DevExpress.XtraEditors.LabelControl();
            this.lblSeparadorData = new DevExpress.XtraEditors.LabelControl();
            this.lblStandardTime = new DevExpress.XtraEditors.LabelControl();
            this.lblIndexInicialCanal = new DevExpress.XtraEditors.LabelControl();
            this.txtDeviceType1 = new DevExpress.XtraEditors.TextEdit();
            this.cbxHDDOver = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxVideoFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxDataFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxSeparadorData = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxStandardTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtpNetwork = new DevExpress.XtraTab.XtraTabPage();
            this.tlpNetwork = new System.Windows.Forms.TableLayoutPanel();
            this.gpcEthernet = new DevExpress.XtraEditors.GroupControl();
            this.ntlpEthernet = new System.Windows.Forms.TableLayoutPanel();
            this.lblIPAddress = new DevExpress.XtraEditors.LabelControl();
            this.ntxtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblSubMask = new DevExpress.XtraEditors.LabelControl();
            this.ntxtSubMask = new DevExpress.XtraEditors.TextEdit();
            this.lblGateway = new DevExpress.XtraEditors.LabelControl();
            this.ntxtGateway = new DevExpress.XtraEditors.TextEdit();
            this.lblInterfaceType = new DevExpress.XtraEditors.LabelControl();
            this.lblMAC = new DevExpress.XtraEditors.LabelControl();
            this.ntxtMAC = new DevExpress.XtraEditors.TextEdit();
            this.ncbxInterfaceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpcPortas = new DevExpress.XtraEditors.GroupControl();
            this.tlpNetworkPortas = new System.Windows.Forms.TableLayoutPanel();
            this.lblPortaUDP = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.lblPortaHttp = new DevExpress.XtraEditors.LabelControl();
            this.lblTCPCount = new DevExpress.XtraEditors.LabelControl();
            this.lblPortaHttps = new DevExpress.XtraEditors.LabelControl();
            this.lblPortaTCP = new DevExpress.XtraEditors.LabelControl();
            this.lblPortaSSL = new DevExpress.XtraEditors.LabelControl();
            this.ntxtDeviceName = new DevExpress.XtraEditors.TextEdit();
            this.ntxtPortaUDP = new DevExpress.XtraEditors.TextEdit();
            this.ntxtTCPCount = new DevExpress.XtraEditors.TextEdit();
            this.ntxtPortaHttps = new DevExpress.XtraEditors.TextEdit();
            this.ntxtPortaTCP = new DevExpress.XtraEditors.TextEdit();
            this.ntxtPortaSSL = new DevExpress.XtraEditors.TextEdit();
            this.ntxtPortaHttp = new DevExpress.XtraEditors.TextEdit();
            this.nbtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.xtpCanais = new DevExpress.XtraTab.XtraTabPage();
            this.tlpCanais = new System.Windows.Forms.TableLayoutPanel();
            this.clblDescricaoCanal = new DevExpress.XtraEditors.LabelControl();
            this.ctxtDescricaoCanal = new DevExpress.XtraEditors.TextEdit();
            this.gcCanais = new DevExpress.XtraGrid.GridControl();
            this.gvCanais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbtnAplicar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpDevice.SuspendLayout();
            this.tlpDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndexInicialCanal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntercomInputNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParallelPortIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS232Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDENumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSBNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordPackLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkPortIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmeOutputNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmeInputNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVGANumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAudioInputNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDEControlType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVideoInputNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDEControllerNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecoderChannelNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntercomOutputNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxHDDOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVideoFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDataFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSeparadorData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStandardTime.Properties)).BeginInit();
            this.xtpNetwork.SuspendLayout();
            this.tlpNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcEthernet)).BeginInit();
            this.gpcEthernet.SuspendLayout();
            this.ntlpEthernet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtSubMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtMAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ncbxInterfaceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPortas)).BeginInit();
            this.gpcPortas.SuspendLayout();
            this.tlpNetworkPortas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtDeviceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaUDP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtTCPCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaHttps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaTCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaHttp.Properties)).BeginInit();
            this.xtpCanais.SuspendLayout();
            this.tlpCanais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtDescricaoCanal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCanais)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpDevice;
            this.xtcPrincipal.Size = new System.Drawing.Size(720, 511);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDevice,
            this.xtpNetwork,
            this.xtpCanais});
            // 
            // xtpDevice
            // 
            this.xtpDevice.Controls.Add(this.tlpDevice);
            this.xtpDevice.Name = "xtpDevice";
            this.xtpDevice.Size = new System.Drawing.Size(718, 486);
            this.xtpDevice.Text = "DEVICE";
            // 
            // tlpDevice
            // 
            this.tlpDevice.ColumnCount = 4;
            this.tlpDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDevice.Controls.Add(this.txtSoftwareVersion, 1, 13);
            this.tlpDevice.Controls.Add(this.txtIndexInicialCanal, 3, 12);
            this.tlpDevice.Controls.Add(this.txtIntercomInputNumber, 1, 12);
            this.tlpDevice.Controls.Add(this.txtParallelPortIndex, 1, 11);
            this.tlpDevice.Controls.Add(this.txtRS232Number, 1, 10);
            this.tlpDevice.Controls.Add(this.txtIDENumber, 1, 9);
            this.tlpDevice.Controls.Add(this.txtUSBNumber, 1, 8);
            this.tlpDevice.Controls.Add(this.txtRecordPackLength, 3, 7);
            this.tlpDevice.Controls.Add(this.txtNetworkPortIndex, 1, 7);
            this.tlpDevice.Controls.Add(this.txtAlarmeOutputNumber, 1, 6);
            this.tlpDevice.Controls.Add(this.txtDeviceNumber, 3, 5);
            this.tlpDevice.Controls.Add(this.txtAlarmeInputNumber, 1, 5);
            this.tlpDevice.Controls.Add(this.txtVGANumber, 3, 4);
            this.tlpDevice.Controls.Add(this.txtAudioInputNumber, 1, 4);
            this.tlpDevice.Controls.Add(this.txtIDEControlType, 3, 3);
            this.tlpDevice.Controls.Add(this.txtVideoInputNumber, 1, 3);
            this.tlpDevice.Controls.Add(this.txtIDEControllerNumber, 3, 2);
            this.tlpDevice.Controls.Add(this.txtSerialNumber, 1, 2);
            this.tlpDevice.Controls.Add(this.txtDecoderChannelNumber, 3, 1);
            this.tlpDevice.Controls.Add(this.txtDeviceType2, 1, 1);
            this.tlpDevice.Controls.Add(this.txtIntercomOutputNumber, 3, 0);
            this.tlpDevice.Controls.Add(this.lblDeviceType1, 0, 0);
            this.tlpDevice.Controls.Add(this.lblDeviceType2, 0, 1);
            this.tlpDevice.Controls.Add(this.lblSerialNumber, 0, 2);
            this.tlpDevice.Controls.Add(this.lblVideoInputNumber, 0, 3);
            this.tlpDevice.Controls.Add(this.lblAudioInputNumber, 0, 4);
            this.tlpDevice.Controls.Add(this.lblAlarmeInputNumber, 0, 5);
            this.tlpDevice.Controls.Add(this.lblAlarmeOutputNumber, 0, 6);
            this.tlpDevice.Controls.Add(this.lblNetworkPortIndex, 0, 7);
            this.tlpDevice.Controls.Add(this.lblUSBNumber, 0, 8);
            this.tlpDevice.Controls.Add(this.lblIDENumber, 0, 9);
            this.tlpDevice.Controls.Add(this.lblRS232Number, 0, 10);
            this.tlpDevice.Controls.Add(this.lblParallelPortIndex, 0, 11);
            this.tlpDevice.Controls.Add(this.lblIntercomInputNumber, 0, 12);
            this.tlpDevice.Controls.Add(this.lblSoftwareVersion, 0, 13);
            this.tlpDevice.Controls.Add(this.lblIntercomOutputNumber, 2, 0);
            this.tlpDevice.Controls.Add(this.lblDecoderChannelNumber, 2, 1);
            this.tlpDevice.Controls.Add(this.lblIDEControllerNumber, 2, 2);
            this.tlpDevice.Controls.Add(this.lblIDEControlType, 2, 3);
            this.tlpDevice.Controls.Add(this.lblVGANumber, 2, 4);
            this.tlpDevice.Controls.Add(this.lblDeviceNumber, 2, 5);
            this.tlpDevice.Controls.Add(this.lblHDDOver, 2, 6);
            this.tlpDevice.Controls.Add(this.lblRecordPackLength, 2, 7);
            this.tlpDevice.Controls.Add(this.lblVideoFormat, 2, 8);
            this.tlpDevice.Controls.Add(this.lblDataFormat, 2, 9);
            this.tlpDevice.Controls.Add(this.lblSeparadorData, 2, 10);
            this.tlpDevice.Controls.Add(this.lblStandardTime, 2, 11);
            this.tlpDevice.Controls.Add(this.lblIndexInicialCanal, 2, 12);
            this.tlpDevice.Controls.Add(this.txtDeviceType1, 1, 0);
            this.tlpDevice.Controls.Add(this.cbxHDDOver, 3, 6);
            this.tlpDevice.Controls.Add(this.cbxVideoFormat, 3, 8);
            this.tlpDevice.Controls.Add(this.cbxDataFormat, 3, 9);
            this.tlpDevice.Controls.Add(this.cbxSeparadorData, 3, 10);
            this.tlpDevice.Controls.Add(this.cbxStandardTime, 3, 11);
            this.tlpDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDevice.Location = new System.Drawing.Point(0, 0);
            this.tlpDevice.Name = "tlpDevice";
            this.tlpDevice.RowCount = 14;
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tlpDevice.Size = new System.Drawing.Size(718, 486);
            this.tlpDevice.TabIndex = 0;
            // 
            // txtSoftwareVersion
            // 
            this.txtSoftwareVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpDevice.SetColumnSpan(this.txtSoftwareVersion, 3);
            this.txtSoftwareVersion.Enabled = false;
            this.txtSoftwareVersion.Location = new System.Drawing.Point(182, 454);
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.Size = new System.Drawing.Size(533, 20);
            this.txtSoftwareVersion.TabIndex = 53;
            // 
            // txtIndexInicialCanal
            // 
            this.txtIndexInicialCanal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIndexInicialCanal.Enabled = false;
            this.txtIndexInicialCanal.Location = new System.Drawing.Point(540, 415);
            this.txtIndexInicialCanal.Name = "txtIndexInicialCanal";
            this.txtIndexInicialCanal.Size = new System.Drawing.Size(175, 20);
            this.txtIndexInicialCanal.TabIndex = 52;
            // 
            // txtIntercomInputNumber
            // 
            this.txtIntercomInputNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIntercomInputNumber.Enabled = false;
            this.txtIntercomInputNumber.Location = new System.Drawing.Point(182, 415);
            this.txtIntercomInputNumber.Name = "txtIntercomInputNumber";
            this.txtIntercomInputNumber.Size = new System.Drawing.Size(173, 20);
            this.txtIntercomInputNumber.TabIndex = 51;
            // 
            // txtParallelPortIndex
            // 
            this.txtParallelPortIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParallelPortIndex.Enabled = false;
            this.txtParallelPortIndex.Location = new System.Drawing.Point(182, 381);
            this.txtParallelPortIndex.Name = "txtParallelPortIndex";
            this.txtParallelPortIndex.Size = new System.Drawing.Size(173, 20);
            this.txtParallelPortIndex.TabIndex = 49;
            // 
            // txtRS232Number
            // 
            this.txtRS232Number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRS232Number.Enabled = false;
            this.txtRS232Number.Location = new System.Drawing.Point(182, 347);
            this.txtRS232Number.Name = "txtRS232Number";
            this.txtRS232Number.Size = new System.Drawing.Size(173, 20);
            this.txtRS232Number.TabIndex = 47;
            // 
            // txtIDENumber
            // 
            this.txtIDENumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIDENumber.Enabled = false;
            this.txtIDENumber.Location = new System.Drawing.Point(182, 313);
            this.txtIDENumber.Name = "txtIDENumber";
            this.txtIDENumber.Size = new System.Drawing.Size(173, 20);
            this.txtIDENumber.TabIndex = 45;
            // 
            // txtUSBNumber
            // 
            this.txtUSBNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUSBNumber.Enabled = false;
            this.txtUSBNumber.Location = new System.Drawing.Point(182, 279);
            this.txtUSBNumber.Name = "txtUSBNumber";
            this.txtUSBNumber.Size = new System.Drawing.Size(173, 20);
            this.txtUSBNumber.TabIndex = 43;
            // 
            // txtRecordPackLength
            // 
            this.txtRecordPackLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecordPackLength.Enabled = false;
            this.txtRecordPackLength.Location = new System.Drawing.Point(540, 245);
            this.txtRecordPackLength.Name = "txtRecordPackLength";
            this.txtRecordPackLength.Size = new System.Drawing.Size(175, 20);
            this.txtRecordPackLength.TabIndex = 42;
            // 
            // txtNetworkPortIndex
            // 
            this.txtNetworkPortIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetworkPortIndex.Enabled = false;
            this.txtNetworkPortIndex.Location = new System.Drawing.Point(182, 245);
            this.txtNetworkPortIndex.Name = "txtNetworkPortIndex";
            this.txtNetworkPortIndex.Size = new System.Drawing.Size(173, 20);
            this.txtNetworkPortIndex.TabIndex = 41;
            // 
            // txtAlarmeOutputNumber
            // 
            this.txtAlarmeOutputNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlarmeOutputNumber.Enabled = false;
            this.txtAlarmeOutputNumber.Location = new System.Drawing.Point(182, 211);
            this.txtAlarmeOutputNumber.Name = "txtAlarmeOutputNumber";
            this.txtAlarmeOutputNumber.Size = new System.Drawing.Size(173, 20);
            this.txtAlarmeOutputNumber.TabIndex = 39;
            // 
            // txtDeviceNumber
            // 
            this.txtDeviceNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeviceNumber.Enabled = false;
            this.txtDeviceNumber.Location = new System.Drawing.Point(540, 177);
            this.txtDeviceNumber.Name = "txtDeviceNumber";
            this.txtDeviceNumber.Size = new System.Drawing.Size(175, 20);
            this.txtDeviceNumber.TabIndex = 38;
            // 
            // txtAlarmeInputNumber
            // 
            this.txtAlarmeInputNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlarmeInputNumber.Enabled = false;
            this.txtAlarmeInputNumber.Location = new System.Drawing.Point(182, 177);
            this.txtAlarmeInputNumber.Name = "txtAlarmeInputNumber";
            this.txtAlarmeInputNumber.Size = new System.Drawing.Size(173, 20);
            this.txtAlarmeInputNumber.TabIndex = 37;
            // 
            // txtVGANumber
            // 
            this.txtVGANumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVGANumber.Enabled = false;
            this.txtVGANumber.Location = new System.Drawing.Point(540, 143);
            this.txtVGANumber.Name = "txtVGANumber";
            this.txtVGANumber.Size = new System.Drawing.Size(175, 20);
            this.txtVGANumber.TabIndex = 36;
            // 
            // txtAudioInputNumber
            // 
            this.txtAudioInputNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAudioInputNumber.Enabled = false;
            this.txtAudioInputNumber.Location = new System.Drawing.Point(182, 143);
            this.txtAudioInputNumber.Name = "txtAudioInputNumber";
            this.txtAudioInputNumber.Size = new System.Drawing.Size(173, 20);
            this.txtAudioInputNumber.TabIndex = 35;
            // 
            // txtIDEControlType
            // 
            this.txtIDEControlType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIDEControlType.Enabled = false;
            this.txtIDEControlType.Location = new System.Drawing.Point(540, 109);
            this.txtIDEControlType.Name = "txtIDEControlType";
            this.txtIDEControlType.Size = new System.Drawing.Size(175, 20);
            this.txtIDEControlType.TabIndex = 34;
            // 
            // txtVideoInputNumber
            // 
            this.txtVideoInputNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVideoInputNumber.Enabled = false;
            this.txtVideoInputNumber.Location = new System.Drawing.Point(182, 109);
            this.txtVideoInputNumber.Name = "txtVideoInputNumber";
            this.txtVideoInputNumber.Size = new System.Drawing.Size(173, 20);
            this.txtVideoInputNumber.TabIndex = 33;
            // 
            // txtIDEControllerNumber
            // 
            this.txtIDEControllerNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIDEControllerNumber.Enabled = false;
            this.txtIDEControllerNumber.Location = new System.Drawing.Point(540, 75);
            this.txtIDEControllerNumber.Name = "txtIDEControllerNumber";
            this.txtIDEControllerNumber.Size = new System.Drawing.Size(175, 20);
            this.txtIDEControllerNumber.TabIndex = 32;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNumber.Enabled = false;
            this.txtSerialNumber.Location = new System.Drawing.Point(182, 75);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(173, 20);
            this.txtSerialNumber.TabIndex = 31;
            // 
            // txtDecoderChannelNumber
            // 
            this.txtDecoderChannelNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDecoderChannelNumber.Enabled = false;
            this.txtDecoderChannelNumber.Location = new System.Drawing.Point(540, 41);
            this.txtDecoderChannelNumber.Name = "txtDecoderChannelNumber";
            this.txtDecoderChannelNumber.Size = new System.Drawing.Size(175, 20);
            this.txtDecoderChannelNumber.TabIndex = 30;
            // 
            // txtDeviceType2
            // 
            this.txtDeviceType2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeviceType2.Enabled = false;
            this.txtDeviceType2.Location = new System.Drawing.Point(182, 41);
            this.txtDeviceType2.Name = "txtDeviceType2";
            this.txtDeviceType2.Size = new System.Drawing.Size(173, 20);
            this.txtDeviceType2.TabIndex = 29;
            // 
            // txtIntercomOutputNumber
            // 
            this.txtIntercomOutputNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIntercomOutputNumber.Enabled = false;
            this.txtIntercomOutputNumber.Location = new System.Drawing.Point(540, 7);
            this.txtIntercomOutputNumber.Name = "txtIntercomOutputNumber";
            this.txtIntercomOutputNumber.Size = new System.Drawing.Size(175, 20);
            this.txtIntercomOutputNumber.TabIndex = 28;
            // 
            // lblDeviceType1
            // 
            this.lblDeviceType1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDeviceType1.Location = new System.Drawing.Point(97, 10);
            this.lblDeviceType1.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblDeviceType1.Name = "lblDeviceType1";
            this.lblDeviceType1.Size = new System.Drawing.Size(72, 13);
            this.lblDeviceType1.TabIndex = 0;
            this.lblDeviceType1.Text = "Device Type 1:";
            // 
            // lblDeviceType2
            // 
            this.lblDeviceType2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDeviceType2.Location = new System.Drawing.Point(97, 44);
            this.lblDeviceType2.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblDeviceType2.Name = "lblDeviceType2";
            this.lblDeviceType2.Size = new System.Drawing.Size(72, 13);
            this.lblDeviceType2.TabIndex = 1;
            this.lblDeviceType2.Text = "Device Type 2:";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSerialNumber.Location = new System.Drawing.Point(99, 78);
            this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(70, 13);
            this.lblSerialNumber.TabIndex = 2;
            this.lblSerialNumber.Text = "Numero Serial:";
            // 
            // lblVideoInputNumber
            // 
            this.lblVideoInputNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVideoInputNumber.Location = new System.Drawing.Point(61, 112);
            this.lblVideoInputNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblVideoInputNumber.Name = "lblVideoInputNumber";
            this.lblVideoInputNumber.Size = new System.Drawing.Size(108, 13);
            this.lblVideoInputNumber.TabIndex = 3;
            this.lblVideoInputNumber.Text = "Numero Ent. de Video:";
            // 
            // lblAudioInputNumber
            // 
            this.lblAudioInputNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAudioInputNumber.Location = new System.Drawing.Point(60, 146);
            this.lblAudioInputNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblAudioInputNumber.Name = "lblAudioInputNumber";
            this.lblAudioInputNumber.Size = new System.Drawing.Size(109, 13);
            this.lblAudioInputNumber.TabIndex = 4;
            this.lblAudioInputNumber.Text = "Numero Ent. de Audio:";
            // 
            // lblAlarmeInputNumber
            // 
            this.lblAlarmeInputNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAlarmeInputNumber.Location = new System.Drawing.Point(54, 180);
            this.lblAlarmeInputNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblAlarmeInputNumber.Name = "lblAlarmeInputNumber";
            this.lblAlarmeInputNumber.Size = new System.Drawing.Size(115, 13);
            this.lblAlarmeInputNumber.TabIndex = 5;
            this.lblAlarmeInputNumber.Text = "Numero Ent. de Alarme:";
            // 
            // lblAlarmeOutputNumber
            // 
            this.lblAlarmeOutputNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAlarmeOutputNumber.Location = new System.Drawing.Point(48, 214);
            this.lblAlarmeOutputNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblAlarmeOutputNumber.Name = "lblAlarmeOutputNumber";
            this.lblAlarmeOutputNumber.Size = new System.Drawing.Size(121, 13);
            this.lblAlarmeOutputNumber.TabIndex = 6;
            this.lblAlarmeOutputNumber.Text = "Numero Saida de Alarme:";
            // 
            // lblNetworkPortIndex
            // 
            this.lblNetworkPortIndex.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNetworkPortIndex.Location = new System.Drawing.Point(71, 248);
            this.lblNetworkPortIndex.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblNetworkPortIndex.Name = "lblNetworkPortIndex";
            this.lblNetworkPortIndex.Size = new System.Drawing.Size(98, 13);
            this.lblNetworkPortIndex.TabIndex = 7;
            this.lblNetworkPortIndex.Text = "Network Port Index:";
            // 
            // lblUSBNumber
            // 
            this.lblUSBNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUSBNumber.Location = new System.Drawing.Point(91, 282);
            this.lblUSBNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblUSBNumber.Name = "lblUSBNumber";
            this.lblUSBNumber.Size = new System.Drawing.Size(78, 13);
            this.lblUSBNumber.TabIndex = 8;
            this.lblUSBNumber.Text = "Numero de USB:";
            // 
            // lblIDENumber
            // 
            this.lblIDENumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblIDENumber.Location = new System.Drawing.Point(93, 316);
            this.lblIDENumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblIDENumber.Name = "lblIDENumber";
            this.lblIDENumber.Size = new System.Drawing.Size(76, 13);
            this.lblIDENumber.TabIndex = 9;
            this.lblIDENumber.Text = "Numero de IDE:";
            // 
            // lblRS232Number
            // 
            this.lblRS232Number.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblRS232Number.Location = new System.Drawing.Point(79, 350);
            this.lblRS232Number.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblRS232Number.Name = "lblRS232Number";
            this.lblRS232Number.Size = new System.Drawing.Size(90, 13);
            this.lblRS232Number.TabIndex = 10;
            this.lblRS232Number.Text = "Numero de RS232:";
            // 
            // lblParallelPortIndex
            // 
            this.lblParallelPortIndex.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblParallelPortIndex.Location = new System.Drawing.Point(77, 384);
            this.lblParallelPortIndex.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblParallelPortIndex.Name = "lblParallelPortIndex";
            this.lblParallelPortIndex.Size = new System.Drawing.Size(92, 13);
            this.lblParallelPortIndex.TabIndex = 11;
            this.lblParallelPortIndex.Text = "Parallel Port Index:";
            // 
            // lblIntercomInputNumber
            // 
            this.lblIntercomInputNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblIntercomInputNumber.Location = new System.Drawing.Point(59, 418);
            this.lblIntercomInputNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblIntercomInputNumber.Name = "lblIntercomInputNumber";
            this.lblIntercomInputNumber.Size = new System.Drawing.Size(110, 13);
            this.lblIntercomInputNumber.TabIndex = 12;
            this.lblIntercomInputNumber.Text = "Numero Ent. Intercom:";
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSoftwareVersion.Location = new System.Drawing.Point(70, 457);
            this.lblSoftwareVersion.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            this.lblSoftwareVersion.Size = new System.Drawing.Size(99, 13);
            this.lblSoftwareVersion.TabIndex = 13;
            this.lblSoftwareVersion.Text = "Versão de Software:";
            // 
            // lblIntercomOutputNumber
            // 
            this.lblIntercomOutputNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblIntercomOutputNumber.Location = new System.Drawing.Point(411, 10);
            this.lblIntercomOutputNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblIntercomOutputNumber.Name = "lblIntercomOutputNumber";
            this.lblIntercomOutputNumber.Size = new System.Drawing.Size(116, 13);
            this.lblIntercomOutputNumber.TabIndex = 14;
            this.lblIntercomOutputNumber.Text = "Numero Saida Intercom:";
            // 
            // lblDecoderChannelNumber
            // 
            this.lblDecoderChannelNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDecoderChannelNumber.Location = new System.Drawing.Point(413, 44);
            this.lblDecoderChannelNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblDecoderChannelNumber.Name = "lblDecoderChannelNumber";
            this.lblDecoderChannelNumber.Size = new System.Drawing.Size(114, 13);
            this.lblDecoderChannelNumber.TabIndex = 15;
            this.lblDecoderChannelNumber.Text = "Numero Decoder Canal:";
            // 
            // lblIDEControllerNumber
            // 
            this.lblIDEControllerNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblIDEControllerNumber.Location = new System.Drawing.Point(416, 78);
            this.lblIDEControllerNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblIDEControllerNumber.Name = "lblIDEControllerNumber";
            this.lblIDEControllerNumber.Size = new System.Drawing.Size(111, 13);
            this.lblIDEControllerNumber.TabIndex = 16;
            this.lblIDEControllerNumber.Text = "Numero IDE Controller:";
            // 
            // lblIDEControlType
            // 
            this.lblIDEControlType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblIDEControlType.Location = new System.Drawing.Point(441, 112);
            this.lblIDEControlType.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblIDEControlType.Name = "lblIDEControlType";
            this.lblIDEControlType.Size = new System.Drawing.Size(86, 13);
            this.lblIDEControlType.TabIndex = 17;
            this.lblIDEControlType.Text = "IDE Control Type:";
            // 
            // lblVGANumber
            // 
            this.lblVGANumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVGANumber.Location = new System.Drawing.Point(452, 146);
            this.lblVGANumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblVGANumber.Name = "lblVGANumber";
            this.lblVGANumber.Size = new System.Drawing.Size(75, 13);
            this.lblVGANumber.TabIndex = 18;
            this.lblVGANumber.Text = "Numero de VGA";
            // 
            // lblDeviceNumber
            // 
            this.lblDeviceNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDeviceNumber.Location = new System.Drawing.Point(436, 180);
            this.lblDeviceNumber.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblDeviceNumber.Name = "lblDeviceNumber";
            this.lblDeviceNumber.Size = new System.Drawing.Size(91, 13);
            this.lblDeviceNumber.TabIndex = 19;
            this.lblDeviceNumber.Text = "Numero de Device:";
            // 
            // lblHDDOver
            // 
            this.lblHDDOver.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHDDOver.Location = new System.Drawing.Point(474, 214);
            this.lblHDDOver.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblHDDOver.Name = "lblHDDOver";
            this.lblHDDOver.Size = new System.Drawing.Size(53, 13);
            this.lblHDDOver.TabIndex = 20;
            this.lblHDDOver.Text = "HDD cheio:";
            // 
            // lblRecordPackLength
            // 
            this.lblRecordPackLength.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblRecordPackLength.Location = new System.Drawing.Point(379, 248);
            this.lblRecordPackLength.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblRecordPackLength.Name = "lblRecordPackLength";
            this.lblRecordPackLength.Size = new System.Drawing.Size(148, 13);
            this.lblRecordPackLength.TabIndex = 21;
            this.lblRecordPackLength.Text = "Tamanho Pacote de Gravação:";
            // 
            // lblVideoFormat
            // 
            this.lblVideoFormat.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVideoFormat.Location = new System.Drawing.Point(439, 282);
            this.lblVideoFormat.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblVideoFormat.Name = "lblVideoFormat";
            this.lblVideoFormat.Size = new System.Drawing.Size(88, 13);
            this.lblVideoFormat.TabIndex = 22;
            this.lblVideoFormat.Text = "Formato de Video:";
            // 
            // lblDataFormat
            // 
            this.lblDataFormat.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDataFormat.Location = new System.Drawing.Point(442, 316);
            this.lblDataFormat.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblDataFormat.Name = "lblDataFormat";
            this.lblDataFormat.Size = new System.Drawing.Size(85, 13);
            this.lblDataFormat.TabIndex = 23;
            this.lblDataFormat.Text = "Formato de Data:";
            // 
            // lblSeparadorData
            // 
            this.lblSeparadorData.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSeparadorData.Location = new System.Drawing.Point(432, 350);
            this.lblSeparadorData.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblSeparadorData.Name = "lblSeparadorData";
            this.lblSeparadorData.Size = new System.Drawing.Size(95, 13);
            this.lblSeparadorData.TabIndex = 24;
            this.lblSeparadorData.Text = "Separador de Data:";
            // 
            // lblStandardTime
            // 
            this.lblStandardTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStandardTime.Location = new System.Drawing.Point(442, 384);
            this.lblStandardTime.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblStandardTime.Name = "lblStandardTime";
            this.lblStandardTime.Size = new System.Drawing.Size(85, 13);
            this.lblStandardTime.TabIndex = 25;
            this.lblStandardTime.Text = "Formato de Hora:";
            // 
            // lblIndexInicialCanal
            // 
            this.lblIndexInicialCanal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblIndexInicialCanal.Location = new System.Drawing.Point(419, 418);
            this.lblIndexInicialCanal.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblIndexInicialCanal.Name = "lblIndexInicialCanal";
            this.lblIndexInicialCanal.Size = new System.Drawing.Size(108, 13);
            this.lblIndexInicialCanal.TabIndex = 26;
            this.lblIndexInicialCanal.Text = "Indice Inicial do Canal:";
            // 
            // txtDeviceType1
            // 
            this.txtDeviceType1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeviceType1.Enabled = false;
            this.txtDeviceType1.Location = new System.Drawing.Point(182, 7);
            this.txtDeviceType1.Name = "txtDeviceType1";
            this.txtDeviceType1.Size = new System.Drawing.Size(173, 20);
            this.txtDeviceType1.TabIndex = 27;
            // 
            // cbxHDDOver
            // 
            this.cbxHDDOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxHDDOver.Enabled = false;
            this.cbxHDDOver.Location = new System.Drawing.Point(540, 211);
            this.cbxHDDOver.Name = "cbxHDDOver";
            this.cbxHDDOver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxHDDOver.Properties.Items.AddRange(new object[] {
            "Parar",
            "Soprepor"});
            this.cbxHDDOver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxHDDOver.Size = new System.Drawing.Size(175, 20);
            this.cbxHDDOver.TabIndex = 40;
            // 
            // cbxVideoFormat
            // 
            this.cbxVideoFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxVideoFormat.Enabled = false;
            this.cbxVideoFormat.Location = new System.Drawing.Point(540, 279);
            this.cbxVideoFormat.Name = "cbxVideoFormat";
            this.cbxVideoFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxVideoFormat.Properties.Items.AddRange(new object[] {
            "PAL",
            "NTSC"});
            this.cbxVideoFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxVideoFormat.Size = new System.Drawing.Size(175, 20);
            this.cbxVideoFormat.TabIndex = 44;
            // 
            // cbxDataFormat
            // 
            this.cbxDataFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxDataFormat.Enabled = false;
            this.cbxDataFormat.Location = new System.Drawing.Point(540, 313);
            this.cbxDataFormat.Name = "cbxDataFormat";
            this.cbxDataFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDataFormat.Properties.Items.AddRange(new object[] {
            "YYYY-MM-DD",
            "MM-DD-YYYY",
            "DD-MM-YYYY"});
            this.cbxDataFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxDataFormat.Size = new System.Drawing.Size(175, 20);
            this.cbxDataFormat.TabIndex = 46;
            // 
            // cbxSeparadorData
            // 
            this.cbxSeparadorData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxSeparadorData.Enabled = false;
            this.cbxSeparadorData.Location = new System.Drawing.Point(540, 347);
            this.cbxSeparadorData.Name = "cbxSeparadorData";
            this.cbxSeparadorData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSeparadorData.Properties.Items.AddRange(new object[] {
            ".",
            "-",
            "/"});
            this.cbxSeparadorData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxSeparadorData.Size = new System.Drawing.Size(175, 20);
            this.cbxSeparadorData.TabIndex = 48;
            // 
            // cbxStandardTime
            // 
            this.cbxStandardTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxStandardTime.Enabled = false;
            this.cbxStandardTime.Location = new System.Drawing.Point(540, 381);
            this.cbxStandardTime.Name = "cbxStandardTime";
            this.cbxStandardTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStandardTime.Properties.Items.AddRange(new object[] {
            "24 Hour",
            "12 Hour"});
            this.cbxStandardTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxStandardTime.Size = new System.Drawing.Size(175, 20);
            this.cbxStandardTime.TabIndex = 50;
            // 
            // xtpNetwork
            // 
            this.xtpNetwork.Controls.Add(this.tlpNetwork);
            this.xtpNetwork.Name = "xtpNetwork";
            this.xtpNetwork.Size = new System.Drawing.Size(718, 486);
            this.xtpNetwork.Text = "NETWORK";
            // 
            // tlpNetwork
            // 
            this.tlpNetwork.ColumnCount = 2;
            this.tlpNetwork.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNetwork.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNetwork.Controls.Add(this.gpcEthernet, 0, 1);
            this.tlpNetwork.Controls.Add(this.gpcPortas, 0, 0);
            this.tlpNetwork.Controls.Add(this.nbtnSalvar, 0, 2);
            this.tlpNetwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNetwork.Location = new System.Drawing.Point(0, 0);
            this.tlpNetwork.Name = "tlpNetwork";
            this.tlpNetwork.RowCount = 3;
            this.tlpNetwork.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpNetwork.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNetwork.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpNetwork.Size = new System.Drawing.Size(718, 486);
            this.tlpNetwork.TabIndex = 0;
            // 
            // gpcEthernet
            // 
            this.gpcEthernet.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcEthernet.AppearanceCaption.Options.UseFont = true;
            this.gpcEthernet.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcEthernet.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpNetwork.SetColumnSpan(this.gpcEthernet, 2);
            this.gpcEthernet.Controls.Add(this.ntlpEthernet);
            this.gpcEthernet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcEthernet.Location = new System.Drawing.Point(3, 203);
            this.gpcEthernet.Name = "gpcEthernet";
            this.gpcEthernet.Size = new System.Drawing.Size(712, 240);
            this.gpcEthernet.TabIndex = 2;
            this.gpcEthernet.Text = "ETHERNET";
            // 
            // ntlpEthernet
            // 
            this.ntlpEthernet.ColumnCount = 9;
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.ntlpEthernet.Controls.Add(this.lblIPAddress, 0, 0);
            this.ntlpEthernet.Controls.Add(this.ntxtIPAddress, 1, 0);
            this.ntlpEthernet.Controls.Add(this.lblSubMask, 3, 0);
            this.ntlpEthernet.Controls.Add(this.ntxtSubMask, 4, 0);
            this.ntlpEthernet.Controls.Add(this.lblGateway, 6, 0);
            this.ntlpEthernet.Controls.Add(this.ntxtGateway, 7, 0);
            this.ntlpEthernet.Controls.Add(this.lblInterfaceType, 0, 1);
            this.ntlpEthernet.Controls.Add(this.lblMAC, 3, 1);
            this.ntlpEthernet.Controls.Add(this.ntxtMAC, 4, 1);
            this.ntlpEthernet.Controls.Add(this.ncbxInterfaceType, 1, 1);
            this.ntlpEthernet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntlpEthernet.Location = new System.Drawing.Point(2, 23);
            this.ntlpEthernet.Name = "ntlpEthernet";
            this.ntlpEthernet.RowCount = 2;
            this.ntlpEthernet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ntlpEthernet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ntlpEthernet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ntlpEthernet.Size = new System.Drawing.Size(708, 215);
            this.ntlpEthernet.TabIndex = 1;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblIPAddress.Location = new System.Drawing.Point(12, 47);
            this.lblIPAddress.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(56, 13);
            this.lblIPAddress.TabIndex = 1;
            this.lblIPAddress.Text = "IP Address:";
            // 
            // ntxtIPAddress
            // 
            this.ntxtIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntlpEthernet.SetColumnSpan(this.ntxtIPAddress, 2);
            this.ntxtIPAddress.Enabled = false;
            this.ntxtIPAddress.Location = new System.Drawing.Point(81, 43);
            this.ntxtIPAddress.Name = "ntxtIPAddress";
            this.ntxtIPAddress.Size = new System.Drawing.Size(150, 20);
            this.ntxtIPAddress.TabIndex = 28;
            // 
            // lblSubMask
            // 
            this.lblSubMask.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSubMask.Location = new System.Drawing.Point(256, 47);
            this.lblSubMask.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblSubMask.Name = "lblSubMask";
            this.lblSubMask.Size = new System.Drawing.Size(46, 13);
            this.lblSubMask.TabIndex = 4;
            this.lblSubMask.Text = "SubMask:";
            // 
            // ntxtSubMask
            // 
            this.ntxtSubMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntlpEthernet.SetColumnSpan(this.ntxtSubMask, 2);
            this.ntxtSubMask.Enabled = false;
            this.ntxtSubMask.Location = new System.Drawing.Point(315, 43);
            this.ntxtSubMask.Name = "ntxtSubMask";
            this.ntxtSubMask.Size = new System.Drawing.Size(150, 20);
            this.ntxtSubMask.TabIndex = 30;
            // 
            // lblGateway
            // 
            this.lblGateway.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblGateway.Location = new System.Drawing.Point(489, 47);
            this.lblGateway.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(47, 13);
            this.lblGateway.TabIndex = 7;
            this.lblGateway.Text = "Gateway:";
            // 
            // ntxtGateway
            // 
            this.ntxtGateway.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntlpEthernet.SetColumnSpan(this.ntxtGateway, 2);
            this.ntxtGateway.Enabled = false;
            this.ntxtGateway.Location = new System.Drawing.Point(549, 43);
            this.ntxtGateway.Name = "ntxtGateway";
            this.ntxtGateway.Size = new System.Drawing.Size(156, 20);
            this.ntxtGateway.TabIndex = 29;
            // 
            // lblInterfaceType
            // 
            this.lblInterfaceType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblInterfaceType.Location = new System.Drawing.Point(3, 154);
            this.lblInterfaceType.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblInterfaceType.Name = "lblInterfaceType";
            this.lblInterfaceType.Size = new System.Drawing.Size(76, 13);
            this.lblInterfaceType.TabIndex = 2;
            this.lblInterfaceType.Text = "Interface Type:";
            // 
            // lblMAC
            // 
            this.lblMAC.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblMAC.Location = new System.Drawing.Point(276, 154);
            this.lblMAC.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblMAC.Name = "lblMAC";
            this.lblMAC.Size = new System.Drawing.Size(26, 13);
            this.lblMAC.TabIndex = 3;
            this.lblMAC.Text = "MAC:";
            // 
            // ntxtMAC
            // 
            this.ntxtMAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntlpEthernet.SetColumnSpan(this.ntxtMAC, 3);
            this.ntxtMAC.Enabled = false;
            this.ntxtMAC.Location = new System.Drawing.Point(315, 151);
            this.ntxtMAC.Name = "ntxtMAC";
            this.ntxtMAC.Size = new System.Drawing.Size(228, 20);
            this.ntxtMAC.TabIndex = 31;
            // 
            // ncbxInterfaceType
            // 
            this.ncbxInterfaceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntlpEthernet.SetColumnSpan(this.ncbxInterfaceType, 2);
            this.ncbxInterfaceType.Enabled = false;
            this.ncbxInterfaceType.Location = new System.Drawing.Point(81, 151);
            this.ncbxInterfaceType.Name = "ncbxInterfaceType";
            this.ncbxInterfaceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ncbxInterfaceType.Properties.Items.AddRange(new object[] {
            "10M/100M  Self-Adaption,Index ",
            "10MBase - T",
            "10MBase-T  Full Duplex ",
            "100MBase - TX",
            "100M  Full Duplex",
            "10M/100M  Self-Adaption "});
            this.ncbxInterfaceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ncbxInterfaceType.Size = new System.Drawing.Size(150, 20);
            this.ncbxInterfaceType.TabIndex = 32;
            // 
            // gpcPortas
            // 
            this.gpcPortas.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcPortas.AppearanceCaption.Options.UseFont = true;
            this.gpcPortas.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcPortas.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpNetwork.SetColumnSpan(this.gpcPortas, 2);
            this.gpcPortas.Controls.Add(this.tlpNetworkPortas);
            this.gpcPortas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPortas.Location = new System.Drawing.Point(3, 3);
            this.gpcPortas.Name = "gpcPortas";
            this.gpcPortas.Size = new System.Drawing.Size(712, 194);
            this.gpcPortas.TabIndex = 0;
            this.gpcPortas.Text = "PORTAS";
            // 
            // tlpNetworkPortas
            // 
            this.tlpNetworkPortas.ColumnCount = 8;
            this.tlpNetworkPortas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpNetworkPortas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpNetworkPortas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpNetworkPortas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpNetworkPortas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpNetworkPortas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpNetworkPortas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpNetworkPortas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpNetworkPortas.Controls.Add(this.lblPortaUDP, 0, 1);
            this.tlpNetworkPortas.Controls.Add(this.lblDeviceName, 0, 0);
            this.tlpNetworkPortas.Controls.Add(this.lblPortaHttp, 2, 1);
            this.tlpNetworkPortas.Controls.Add(this.lblTCPCount, 4, 0);
            this.tlpNetworkPortas.Controls.Add(this.lblPortaHttps, 4, 1);
            this.tlpNetworkPortas.Controls.Add(this.lblPortaTCP, 6, 0);
            this.tlpNetworkPortas.Controls.Add(this.lblPortaSSL, 6, 1);
            this.tlpNetworkPortas.Controls.Add(this.ntxtDeviceName, 1, 0);
            this.tlpNetworkPortas.Controls.Add(this.ntxtPortaUDP, 1, 1);
            this.tlpNetworkPortas.Controls.Add(this.ntxtTCPCount, 5, 0);
            this.tlpNetworkPortas.Controls.Add(this.ntxtPortaHttps, 5, 1);
            this.tlpNetworkPortas.Controls.Add(this.ntxtPortaTCP, 7, 0);
            this.tlpNetworkPortas.Controls.Add(this.ntxtPortaSSL, 7, 1);
            this.tlpNetworkPortas.Controls.Add(this.ntxtPortaHttp, 3, 1);
            this.tlpNetworkPortas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNetworkPortas.Location = new System.Drawing.Point(2, 23);
            this.tlpNetworkPortas.Name = "tlpNetworkPortas";
            this.tlpNetworkPortas.RowCount = 2;
            this.tlpNetworkPortas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNetworkPortas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpNetworkPortas.Size = new System.Drawing.Size(708, 169);
            this.tlpNetworkPortas.TabIndex = 0;
            // 
            // lblPortaUDP
            // 
            this.lblPortaUDP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPortaUDP.Location = new System.Drawing.Point(25, 120);
            this.lblPortaUDP.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblPortaUDP.Name = "lblPortaUDP";
            this.lblPortaUDP.Size = new System.Drawing.Size(53, 13);
            this.lblPortaUDP.TabIndex = 7;
            this.lblPortaUDP.Text = "Porta UDP:";
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDeviceName.Location = new System.Drawing.Point(12, 35);
            this.lblDeviceName.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(66, 13);
            this.lblDeviceName.TabIndex = 1;
            this.lblDeviceName.Text = "Nome Device:";
            // 
            // lblPortaHttp
            // 
            this.lblPortaHttp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPortaHttp.Location = new System.Drawing.Point(196, 120);
            this.lblPortaHttp.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblPortaHttp.Name = "lblPortaHttp";
            this.lblPortaHttp.Size = new System.Drawing.Size(58, 13);
            this.lblPortaHttp.TabIndex = 2;
            this.lblPortaHttp.Text = "Porta HTTP:";
            // 
            // lblTCPCount
            // 
            this.lblTCPCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTCPCount.Location = new System.Drawing.Point(355, 35);
            this.lblTCPCount.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblTCPCount.Name = "lblTCPCount";
            this.lblTCPCount.Size = new System.Drawing.Size(79, 13);
            this.lblTCPCount.TabIndex = 4;
            this.lblTCPCount.Text = "Max. Conexões:";
            // 
            // lblPortaHttps
            // 
            this.lblPortaHttps.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPortaHttps.Location = new System.Drawing.Point(366, 120);
            this.lblPortaHttps.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblPortaHttps.Name = "lblPortaHttps";
            this.lblPortaHttps.Size = new System.Drawing.Size(64, 13);
            this.lblPortaHttps.TabIndex = 3;
            this.lblPortaHttps.Text = "Porta HTTPS:";
            // 
            // lblPortaTCP
            // 
            this.lblPortaTCP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPortaTCP.Location = new System.Drawing.Point(554, 35);
            this.lblPortaTCP.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblPortaTCP.Name = "lblPortaTCP";
            this.lblPortaTCP.Size = new System.Drawing.Size(52, 13);
            this.lblPortaTCP.TabIndex = 5;
            this.lblPortaTCP.Text = "Porta TCP:";
            // 
            // lblPortaSSL
            // 
            this.lblPortaSSL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPortaSSL.Location = new System.Drawing.Point(556, 120);
            this.lblPortaSSL.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblPortaSSL.Name = "lblPortaSSL";
            this.lblPortaSSL.Size = new System.Drawing.Size(50, 13);
            this.lblPortaSSL.TabIndex = 6;
            this.lblPortaSSL.Text = "Porta SSL:";
            // 
            // ntxtDeviceName
            // 
            this.ntxtDeviceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpNetworkPortas.SetColumnSpan(this.ntxtDeviceName, 3);
            this.ntxtDeviceName.Enabled = false;
            this.ntxtDeviceName.Location = new System.Drawing.Point(91, 32);
            this.ntxtDeviceName.Name = "ntxtDeviceName";
            this.ntxtDeviceName.Size = new System.Drawing.Size(258, 20);
            this.ntxtDeviceName.TabIndex = 28;
            // 
            // ntxtPortaUDP
            // 
            this.ntxtPortaUDP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtPortaUDP.Enabled = false;
            this.ntxtPortaUDP.Location = new System.Drawing.Point(91, 116);
            this.ntxtPortaUDP.Name = "ntxtPortaUDP";
            this.ntxtPortaUDP.Size = new System.Drawing.Size(82, 20);
            this.ntxtPortaUDP.TabIndex = 29;
            // 
            // ntxtTCPCount
            // 
            this.ntxtTCPCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtTCPCount.Enabled = false;
            this.ntxtTCPCount.Location = new System.Drawing.Point(443, 32);
            this.ntxtTCPCount.Name = "ntxtTCPCount";
            this.ntxtTCPCount.Size = new System.Drawing.Size(82, 20);
            this.ntxtTCPCount.TabIndex = 30;
            // 
            // ntxtPortaHttps
            // 
            this.ntxtPortaHttps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtPortaHttps.Enabled = false;
            this.ntxtPortaHttps.Location = new System.Drawing.Point(443, 116);
            this.ntxtPortaHttps.Name = "ntxtPortaHttps";
            this.ntxtPortaHttps.Size = new System.Drawing.Size(82, 20);
            this.ntxtPortaHttps.TabIndex = 31;
            // 
            // ntxtPortaTCP
            // 
            this.ntxtPortaTCP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtPortaTCP.Enabled = false;
            this.ntxtPortaTCP.Location = new System.Drawing.Point(619, 32);
            this.ntxtPortaTCP.Name = "ntxtPortaTCP";
            this.ntxtPortaTCP.Size = new System.Drawing.Size(86, 20);
            this.ntxtPortaTCP.TabIndex = 33;
            // 
            // ntxtPortaSSL
            // 
            this.ntxtPortaSSL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtPortaSSL.Enabled = false;
            this.ntxtPortaSSL.Location = new System.Drawing.Point(619, 116);
            this.ntxtPortaSSL.Name = "ntxtPortaSSL";
            this.ntxtPortaSSL.Size = new System.Drawing.Size(86, 20);
            this.ntxtPortaSSL.TabIndex = 34;
            // 
            // ntxtPortaHttp
            // 
            this.ntxtPortaHttp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtPortaHttp.Enabled = false;
            this.ntxtPortaHttp.Location = new System.Drawing.Point(267, 116);
            this.ntxtPortaHttp.Name = "ntxtPortaHttp";
            this.ntxtPortaHttp.Size = new System.Drawing.Size(82, 20);
            this.ntxtPortaHttp.TabIndex = 32;
            // 
            // nbtnSalvar
            // 
            this.nbtnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpNetwork.SetColumnSpan(this.nbtnSalvar, 2);
            this.nbtnSalvar.Enabled = false;
            this.nbtnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.nbtnSalvar.Location = new System.Drawing.Point(294, 451);
            this.nbtnSalvar.Name = "nbtnSalvar";
            this.nbtnSalvar.Size = new System.Drawing.Size(130, 30);
            this.nbtnSalvar.TabIndex = 1;
            this.nbtnSalvar.Text = "SALVAR";
            // 
            // xtpCanais
            // 
            this.xtpCanais.Controls.Add(this.tlpCanais);
            this.xtpCanais.Name = "xtpCanais";
            this.xtpCanais.Size = new System.Drawing.Size(718, 486);
            this.xtpCanais.Text = "CANAIS (CÂMERAS)";
            // 
            // tlpCanais
            // 
            this.tlpCanais.ColumnCount = 3;
            this.tlpCanais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCanais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCanais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCanais.Controls.Add(this.clblDescricaoCanal, 0, 1);
            this.tlpCanais.Controls.Add(this.ctxtDescricaoCanal, 1, 1);
            this.tlpCanais.Controls.Add(this.gcCanais, 0, 0);
            this.tlpCanais.Controls.Add(this.cbtnAplicar, 2, 1);
            this.tlpCanais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCanais.Location = new System.Drawing.Point(0, 0);
            this.tlpCanais.Name = "tlpCanais";
            this.tlpCanais.RowCount = 2;
            this.tlpCanais.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCanais.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpCanais.Size = new System.Drawing.Size(718, 486);
            this.tlpCanais.TabIndex = 1;
            // 
            // clblDescricaoCanal
            // 
            this.clblDescricaoCanal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.clblDescricaoCanal.Location = new System.Drawing.Point(136, 459);
            this.clblDescricaoCanal.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.clblDescricaoCanal.Name = "clblDescricaoCanal";
            this.clblDescricaoCanal.Size = new System.Drawing.Size(93, 13);
            this.clblDescricaoCanal.TabIndex = 30;
            this.clblDescricaoCanal.Text = "Descrição do canal:";
            // 
            // ctxtDescricaoCanal
            // 
            this.ctxtDescricaoCanal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctxtDescricaoCanal.Location = new System.Drawing.Point(242, 456);
            this.ctxtDescricaoCanal.Name = "ctxtDescricaoCanal";
            this.ctxtDescricaoCanal.Size = new System.Drawing.Size(233, 20);
            this.ctxtDescricaoCanal.TabIndex = 29;
            // 
            // gcCanais
            // 
            this.tlpCanais.SetColumnSpan(this.gcCanais, 3);
            this.gcCanais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCanais.Location = new System.Drawing.Point(3, 3);
            this.gcCanais.MainView = this.gvCanais;
            this.gcCanais.Name = "gcCanais";
            this.gcCanais.Size = new System.Drawing.Size(712, 440);
            this.gcCanais.TabIndex = 0;
            this.gcCanais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCanais});
            // 
            // gvCanais
            // 
            this.gvCanais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCanais.GridControl = this.gcCanais;
            this.gvCanais.Name = "gvCanais";
            this.gvCanais.OptionsBehavior.Editable = false;
            this.gvCanais.OptionsBehavior.ReadOnly = true;
            this.gvCanais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCanais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCanais.OptionsView.ColumnAutoWidth = false;
            this.gvCanais.OptionsView.ShowAutoFilterRow = true;
            this.gvCanais.OptionsView.ShowGroupPanel = false;
            this.gvCanais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCanais_RowClick);
            // 
            // cbtnAplicar
            // 
            this.cbtnAplicar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbtnAplicar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.cbtnAplicar.Location = new System.Drawing.Point(533, 451);
            this.cbtnAplicar.Name = "cbtnAplicar";
            this.cbtnAplicar.Size = new System.Drawing.Size(130, 30);
            this.cbtnAplicar.TabIndex = 1;
            this.cbtnAplicar.Text = "APLICAR";
            this.cbtnAplicar.Click += new System.EventHandler(this.cbtnAplicar_Click);
            // 
            // frmNInfoDVR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(744, 535);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNInfoDVR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INFORMAÇÕES DO DVR";
            this.Load += new System.EventHandler(this.frmNInfoDVR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpDevice.ResumeLayout(false);
            this.tlpDevice.ResumeLayout(false);
            this.tlpDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndexInicialCanal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntercomInputNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParallelPortIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS232Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDENumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSBNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordPackLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetworkPortIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmeOutputNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmeInputNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVGANumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAudioInputNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDEControlType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVideoInputNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDEControllerNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecoderChannelNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntercomOutputNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxHDDOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVideoFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDataFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSeparadorData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStandardTime.Properties)).EndInit();
            this.xtpNetwork.ResumeLayout(false);
            this.tlpNetwork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcEthernet)).EndInit();
            this.gpcEthernet.ResumeLayout(false);
            this.ntlpEthernet.ResumeLayout(false);
            this.ntlpEthernet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtSubMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtMAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ncbxInterfaceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPortas)).EndInit();
            this.gpcPortas.ResumeLayout(false);
            this.tlpNetworkPortas.ResumeLayout(false);
            this.tlpNetworkPortas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtDeviceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaUDP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtTCPCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaHttps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaTCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPortaHttp.Properties)).EndInit();
            this.xtpCanais.ResumeLayout(false);
            this.tlpCanais.ResumeLayout(false);
            this.tlpCanais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtDescricaoCanal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCanais)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NetSDK.NETDEV_SYSTEM_ATTR_CFG AtributosConfigSistema;
        private NetSDK.NETDEV_CHANNEL_CFG[] AtributosConfigCanais;
        private NetSDK.NETDEV_NET_CFG AtributosConfigNetwork;
        private Rennerio.Classes.PRT_DVRDTO DVRSelecionado;
        private int IDLogin = 0;
        private System.Collections.Generic.List<Canal> Canais = new System.Collections.Generic.List<Canal>();

        private NetSDK.NET_ETHERNET ethernet;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpDevice;
        private DevExpress.XtraTab.XtraTabPage xtpNetwork;
        private System.Windows.Forms.TableLayoutPanel tlpDevice;
        private DevExpress.XtraEditors.TextEdit txtSoftwareVersion;
        private DevExpress.XtraEditors.TextEdit txtIndexInicialCanal;
        private DevExpress.XtraEditors.TextEdit txtIntercomInputNumber;
        private DevExpress.XtraEditors.TextEdit txtParallelPortIndex;
        private DevExpress.XtraEditors.TextEdit txtRS232Number;
        private DevExpress.XtraEditors.TextEdit txtIDENumber;
        private DevExpress.XtraEditors.TextEdit txtUSBNumber;
        private DevExpress.XtraEditors.TextEdit txtRecordPackLength;
        private DevExpress.XtraEditors.TextEdit txtNetworkPortIndex;
        private DevExpress.XtraEditors.TextEdit txtAlarmeOutputNumber;
        private DevExpress.XtraEditors.TextEdit txtDeviceNumber;
        private DevExpress.XtraEditors.TextEdit txtAlarmeInputNumber;
        private DevExpress.XtraEditors.TextEdit txtVGANumber;
        private DevExpress.XtraEditors.TextEdit txtAudioInputNumber;
        private DevExpress.XtraEditors.TextEdit txtIDEControlType;
        private DevExpress.XtraEditors.TextEdit txtVideoInputNumber;
        private DevExpress.XtraEditors.TextEdit txtIDEControllerNumber;
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private DevExpress.XtraEditors.TextEdit txtDecoderChannelNumber;
        private DevExpress.XtraEditors.TextEdit txtDeviceType2;
        private DevExpress.XtraEditors.TextEdit txtIntercomOutputNumber;
        private DevExpress.XtraEditors.LabelControl lblDeviceType1;
        private DevExpress.XtraEditors.LabelControl lblDeviceType2;
        private DevExpress.XtraEditors.LabelControl lblSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblVideoInputNumber;
        private DevExpress.XtraEditors.LabelControl lblAudioInputNumber;
        private DevExpress.XtraEditors.LabelControl lblAlarmeInputNumber;
        private DevExpress.XtraEditors.LabelControl lblAlarmeOutputNumber;
        private DevExpress.XtraEditors.LabelControl lblNetworkPortIndex;
        private DevExpress.XtraEditors.LabelControl lblUSBNumber;
        private DevExpress.XtraEditors.LabelControl lblIDENumber;
        private DevExpress.XtraEditors.LabelControl lblRS232Number;
        private DevExpress.XtraEditors.LabelControl lblParallelPortIndex;
        private DevExpress.XtraEditors.LabelControl lblIntercomInputNumber;
        private DevExpress.XtraEditors.LabelControl lblSoftwareVersion;
        private DevExpress.XtraEditors.LabelControl lblIntercomOutputNumber;
        private DevExpress.XtraEditors.LabelControl lblDecoderChannelNumber;
        private DevExpress.XtraEditors.LabelControl lblIDEControllerNumber;
        private DevExpress.XtraEditors.LabelControl lblIDEControlType;
        private DevExpress.XtraEditors.LabelControl lblVGANumber;
        private DevExpress.XtraEditors.LabelControl lblDeviceNumber;
        private DevExpress.XtraEditors.LabelControl lblHDDOver;
        private DevExpress.XtraEditors.LabelControl lblRecordPackLength;
        private DevExpress.XtraEditors.LabelControl lblVideoFormat;
        private DevExpress.XtraEditors.LabelControl lblDataFormat;
        private DevExpress.XtraEditors.LabelControl lblSeparadorData;
        private DevExpress.XtraEditors.LabelControl lblStandardTime;
        private DevExpress.XtraEditors.LabelControl lblIndexInicialCanal;
        private DevExpress.XtraEditors.TextEdit txtDeviceType1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxHDDOver;
        private DevExpress.XtraEditors.ComboBoxEdit cbxVideoFormat;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDataFormat;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSeparadorData;
        private DevExpress.XtraEditors.ComboBoxEdit cbxStandardTime;
        private System.Windows.Forms.TableLayoutPanel tlpNetwork;
        private DevExpress.XtraEditors.GroupControl gpcEthernet;
        private DevExpress.XtraEditors.GroupControl gpcPortas;
        private System.Windows.Forms.TableLayoutPanel tlpNetworkPortas;
        private DevExpress.XtraEditors.SimpleButton nbtnSalvar;
        private DevExpress.XtraTab.XtraTabPage xtpCanais;
        private DevExpress.XtraEditors.LabelControl lblPortaUDP;
        private DevExpress.XtraEditors.LabelControl lblDeviceName;
        private DevExpress.XtraEditors.LabelControl lblPortaHttp;
        private DevExpress.XtraEditors.LabelControl lblTCPCount;
        private DevExpress.XtraEditors.LabelControl lblPortaHttps;
        private DevExpress.XtraEditors.LabelControl lblPortaTCP;
        private DevExpress.XtraEditors.LabelControl lblPortaSSL;
        private DevExpress.XtraEditors.TextEdit ntxtDeviceName;
        private DevExpress.XtraEditors.TextEdit ntxtPortaUDP;
        private DevExpress.XtraEditors.TextEdit ntxtTCPCount;
        private DevExpress.XtraEditors.TextEdit ntxtPortaHttps;
        private DevExpress.XtraEditors.TextEdit ntxtPortaTCP;
        private DevExpress.XtraEditors.TextEdit ntxtPortaSSL;
        private DevExpress.XtraEditors.TextEdit ntxtPortaHttp;
        private System.Windows.Forms.TableLayoutPanel ntlpEthernet;
        private DevExpress.XtraEditors.LabelControl lblIPAddress;
        private DevExpress.XtraEditors.TextEdit ntxtIPAddress;
        private DevExpress.XtraEditors.LabelControl lblSubMask;
        private DevExpress.XtraEditors.TextEdit ntxtSubMask;
        private DevExpress.XtraEditors.LabelControl lblGateway;
        private DevExpress.XtraEditors.TextEdit ntxtGateway;
        private DevExpress.XtraEditors.LabelControl lblInterfaceType;
        private DevExpress.XtraEditors.LabelControl lblMAC;
        private DevExpress.XtraEditors.TextEdit ntxtMAC;
        private DevExpress.XtraEditors.ComboBoxEdit ncbxInterfaceType;
        private System.Windows.Forms.TableLayoutPanel tlpCanais;
        private DevExpress.XtraGrid.GridControl gcCanais;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCanais;
        private DevExpress.XtraEditors.LabelControl clblDescricaoCanal;
        private DevExpress.XtraEditors.TextEdit ctxtDescricaoCanal;
        private DevExpress.XtraEditors.SimpleButton cbtnAplicar;
    }
}
