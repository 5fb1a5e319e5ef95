namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmManipularBiometriasVirdi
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManipularBiometriasVirdi));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcBiometrias = new DevExpress.XtraGrid.GridControl();
            this.BSRetornoVirdi = new System.Windows.Forms.BindingSource(this.components);
            this.gvBiometrias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessDateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndAccessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaceData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAndOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBlacklist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFinger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFPCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsIdentify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxFaceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxFingerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxUserNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPictureData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPictureDataLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegFaceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegFingerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSampleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartAccessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalFingerCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUniqueID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDescarregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnApagar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoVirdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tlpPrincipal.BackgroundImage")));
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Controls.Add(this.gcBiometrias, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnDescarregar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnApagar, 1, 1);
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(688, 537);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcBiometrias
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcBiometrias, 2);
            this.gcBiometrias.DataSource = this.BSRetornoVirdi;
            this.gcBiometrias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBiometrias.Location = new System.Drawing.Point(3, 3);
            this.gcBiometrias.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcBiometrias.MainView = this.gvBiometrias;
            this.gcBiometrias.Name = "gcBiometrias";
            this.gcBiometrias.Size = new System.Drawing.Size(682, 477);
            this.gcBiometrias.TabIndex = 0;
            this.gcBiometrias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBiometrias});
            // 
            // BSRetornoVirdi
            // 
            this.BSRetornoVirdi.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.RetornoVirdi);
            // 
            // gvBiometrias
            // 
            this.gvBiometrias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserID,
            this.colUserName,
            this.colCard,
            this.colPassword,
            this.colAccessDateType,
            this.colAccessGroup,
            this.colAuthType,
            this.colCardNumber,
            this.colCurrentIndex,
            this.colEndAccessDate,
            this.colErrorCode,
            this.colFaceData,
            this.colFaceNumber,
            this.colIsAdmin,
            this.colIsAndOperation,
            this.colIsBlacklist,
            this.colIsCard,
            this.colIsCardID,
            this.colIsFinger,
            this.colIsFPCard,
            this.colIsIdentify,
            this.colIsPassword,
            this.colMaxFaceNumber,
            this.colMaxFingerNumber,
            this.colMaxUserNumber,
            this.colPictureData,
            this.colPictureDataLength,
            this.colRegFaceNumber,
            this.colRegFingerNumber,
            this.colSampleNumber,
            this.colSecurityLevel,
            this.colStartAccessDate,
            this.colTotalFingerCount,
            this.colTotalNumber,
            this.colUniqueID});
            this.gvBiometrias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvBiometrias.GridControl = this.gcBiometrias;
            this.gvBiometrias.Name = "gvBiometrias";
            this.gvBiometrias.OptionsBehavior.Editable = false;
            this.gvBiometrias.OptionsBehavior.ReadOnly = true;
            this.gvBiometrias.OptionsDetail.EnableMasterViewMode = false;
            this.gvBiometrias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBiometrias.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBiometrias.OptionsSelection.MultiSelect = true;
            this.gvBiometrias.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBiometrias.OptionsView.ColumnAutoWidth = false;
            this.gvBiometrias.OptionsView.ShowFooter = true;
            this.gvBiometrias.OptionsView.ShowGroupPanel = false;
            this.gvBiometrias.OptionsView.ShowIndicator = false;
            this.gvBiometrias.OptionsView.ShowViewCaption = true;
            this.gvBiometrias.ViewCaption = "LISTA DE BIOMETRIAS";
            this.gvBiometrias.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvBiometrias_SelectionChanged);
            // 
            // colUserID
            // 
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            this.colUserID.Visible = true;
            this.colUserID.VisibleIndex = 1;
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            // 
            // colCard
            // 
            this.colCard.FieldName = "Card";
            this.colCard.Name = "colCard";
            this.colCard.Visible = true;
            this.colCard.VisibleIndex = 3;
            // 
            // colPassword
            // 
            this.colPassword.FieldName = "Password";
            this.colPassword.Name = "colPassword";
            this.colPassword.Visible = true;
            this.colPassword.VisibleIndex = 4;
            // 
            // colAccessDateType
            // 
            this.colAccessDateType.FieldName = "AccessDateType";
            this.colAccessDateType.Name = "colAccessDateType";
            this.colAccessDateType.Visible = true;
            this.colAccessDateType.VisibleIndex = 5;
            // 
            // colAccessGroup
            // 
            this.colAccessGroup.FieldName = "AccessGroup";
            this.colAccessGroup.Name = "colAccessGroup";
            this.colAccessGroup.Visible = true;
            this.colAccessGroup.VisibleIndex = 6;
            // 
            // colAuthType
            // 
            this.colAuthType.FieldName = "AuthType";
            this.colAuthType.Name = "colAuthType";
            this.colAuthType.Visible = true;
            this.colAuthType.VisibleIndex = 7;
            // 
            // colCardNumber
            // 
            this.colCardNumber.FieldName = "CardNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 8;
            // 
            // colCurrentIndex
            // 
            this.colCurrentIndex.FieldName = "CurrentIndex";
            this.colCurrentIndex.Name = "colCurrentIndex";
            this.colCurrentIndex.Visible = true;
            this.colCurrentIndex.VisibleIndex = 9;
            // 
            // colEndAccessDate
            // 
            this.colEndAccessDate.FieldName = "EndAccessDate";
            this.colEndAccessDate.Name = "colEndAccessDate";
            this.colEndAccessDate.Visible = true;
            this.colEndAccessDate.VisibleIndex = 10;
            // 
            // colErrorCode
            // 
            this.colErrorCode.FieldName = "ErrorCode";
            this.colErrorCode.Name = "colErrorCode";
            this.colErrorCode.Visible = true;
            this.colErrorCode.VisibleIndex = 11;
            // 
            // colFaceData
            // 
            this.colFaceData.FieldName = "FaceData";
            this.colFaceData.Name = "colFaceData";
            this.colFaceData.Visible = true;
            this.colFaceData.VisibleIndex = 12;
            // 
            // colFaceNumber
            // 
            this.colFaceNumber.FieldName = "FaceNumber";
            this.colFaceNumber.Name = "colFaceNumber";
            this.colFaceNumber.Visible = true;
            this.colFaceNumber.VisibleIndex = 13;
            // 
            // colIsAdmin
            // 
            this.colIsAdmin.FieldName = "IsAdmin";
            this.colIsAdmin.Name = "colIsAdmin";
            this.colIsAdmin.Visible = true;
            this.colIsAdmin.VisibleIndex = 14;
            // 
            // colIsAndOperation
            // 
            this.colIsAndOperation.FieldName = "IsAndOperation";
            this.colIsAndOperation.Name = "colIsAndOperation";
            this.colIsAndOperation.Visible = true;
            this.colIsAndOperation.VisibleIndex = 15;
            // 
            // colIsBlacklist
            // 
            this.colIsBlacklist.FieldName = "IsBlacklist";
            this.colIsBlacklist.Name = "colIsBlacklist";
            this.colIsBlacklist.Visible = true;
            this.colIsBlacklist.VisibleIndex = 16;
            // 
            // colIsCard
            // 
            this.colIsCard.FieldName = "IsCard";
            this.colIsCard.Name = "colIsCard";
            this.colIsCard.Visible = true;
            this.colIsCard.VisibleIndex = 17;
            // 
            // colIsCardID
            // 
            this.colIsCardID.FieldName = "IsCardID";
            this.colIsCardID.Name = "colIsCardID";
            this.colIsCardID.Visible = true;
            this.colIsCardID.VisibleIndex = 18;
            // 
            // colIsFinger
            // 
            this.colIsFinger.FieldName = "IsFinger";
            this.colIsFinger.Name = "colIsFinger";
            this.colIsFinger.Visible = true;
            this.colIsFinger.VisibleIndex = 19;
            // 
            // colIsFPCard
            // 
            this.colIsFPCard.FieldName = "IsFPCard";
            this.colIsFPCard.Name = "colIsFPCard";
            this.colIsFPCard.Visible = true;
            this.colIsFPCard.VisibleIndex = 20;
            // 
            // colIsIdentify
            // 
            this.colIsIdentify.FieldName = "IsIdentify";
            this.colIsIdentify.Name = "colIsIdentify";
            this.colIsIdentify.Visible = true;
            this.colIsIdentify.VisibleIndex = 21;
            // 
            // colIsPassword
            // 
            this.colIsPassword.FieldName = "IsPassword";
            this.colIsPassword.Name = "colIsPassword";
            this.colIsPassword.Visible = true;
            this.colIsPassword.VisibleIndex = 22;
            // 
            // colMaxFaceNumber
            // 
            this.colMaxFaceNumber.FieldName = "MaxFaceNumber";
            this.colMaxFaceNumber.Name = "colMaxFaceNumber";
            this.colMaxFaceNumber.Visible = true;
            this.colMaxFaceNumber.VisibleIndex = 23;
            // 
            // colMaxFingerNumber
            // 
            this.colMaxFingerNumber.FieldName = "MaxFingerNumber";
            this.colMaxFingerNumber.Name = "colMaxFingerNumber";
            this.colMaxFingerNumber.Visible = true;
            this.colMaxFingerNumber.VisibleIndex = 24;
            // 
            // colMaxUserNumber
            // 
            this.colMaxUserNumber.FieldName = "MaxUserNumber";
            this.colMaxUserNumber.Name = "colMaxUserNumber";
            this.colMaxUserNumber.Visible = true;
            this.colMaxUserNumber.VisibleIndex = 25;
            // 
            // colPictureData
            // 
            this.colPictureData.FieldName = "PictureData";
            this.colPictureData.Name = "colPictureData";
            this.colPictureData.Visible = true;
            this.colPictureData.VisibleIndex = 26;
            // 
            // colPictureDataLength
            // 
            this.colPictureDataLength.FieldName = "PictureDataLength";
            this.colPictureDataLength.Name = "colPictureDataLength";
            this.colPictureDataLength.Visible = true;
            this.colPictureDataLength.VisibleIndex = 27;
            // 
            // colRegFaceNumber
            // 
            this.colRegFaceNumber.FieldName = "RegFaceNumber";
            this.colRegFaceNumber.Name = "colRegFaceNumber";
            this.colRegFaceNumber.Visible = true;
            this.colRegFaceNumber.VisibleIndex = 28;
            // 
            // colRegFingerNumber
            // 
            this.colRegFingerNumber.FieldName = "RegFingerNumber";
            this.colRegFingerNumber.Name = "colRegFingerNumber";
            this.colRegFingerNumber.Visible = true;
            this.colRegFingerNumber.VisibleIndex = 29;
            // 
            // colSampleNumber
            // 
            this.colSampleNumber.FieldName = "SampleNumber";
            this.colSampleNumber.Name = "colSampleNumber";
            this.colSampleNumber.Visible = true;
            this.colSampleNumber.VisibleIndex = 30;
            // 
            // colSecurityLevel
            // 
            this.colSecurityLevel.FieldName = "SecurityLevel";
            this.colSecurityLevel.Name = "colSecurityLevel";
            this.colSecurityLevel.Visible = true;
            this.colSecurityLevel.VisibleIndex = 31;
            // 
            // colStartAccessDate
            // 
            this.colStartAccessDate.FieldName = "StartAccessDate";
            this.colStartAccessDate.Name = "colStartAccessDate";
            this.colStartAccessDate.Visible = true;
            this.colStartAccessDate.VisibleIndex = 32;
            // 
            // colTotalFingerCount
            // 
            this.colTotalFingerCount.FieldName = "TotalFingerCount";
            this.colTotalFingerCount.Name = "colTotalFingerCount";
            this.colTotalFingerCount.Visible = true;
            this.colTotalFingerCount.VisibleIndex = 33;
            // 
            // colTotalNumber
            // 
            this.colTotalNumber.FieldName = "TotalNumber";
            this.colTotalNumber.Name = "colTotalNumber";
            this.colTotalNumber.Visible = true;
            this.colTotalNumber.VisibleIndex = 34;
            // 
            // colUniqueID
            // 
            this.colUniqueID.FieldName = "UniqueID";
            this.colUniqueID.Name = "colUniqueID";
            this.colUniqueID.Visible = true;
            this.colUniqueID.VisibleIndex = 35;
            // 
            // btnDescarregar
            // 
            this.btnDescarregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDescarregar.Location = new System.Drawing.Point(112, 495);
            this.btnDescarregar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnDescarregar.Name = "btnDescarregar";
            this.btnDescarregar.Size = new System.Drawing.Size(120, 30);
            this.btnDescarregar.TabIndex = 2;
            this.btnDescarregar.Text = "DESCARREGAR";
            this.btnDescarregar.Click += new System.EventHandler(this.btnDescarregar_Click);
            // 
            // btnApagar
            // 
            this.btnApagar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnApagar.Location = new System.Drawing.Point(456, 495);
            this.btnApagar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.Size = new System.Drawing.Size(120, 30);
            this.btnApagar.TabIndex = 3;
            this.btnApagar.Text = "APAGAR";
            this.btnApagar.Click += new System.EventHandler(this.btnApagar_Click);
            // 
            // frmManipularBiometriasVirdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(712, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManipularBiometriasVirdi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmManipularBiometriasVirdi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManipularBiometriasVirdi_KeyDown);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnApagar;
        private DevExpress.XtraEditors.SimpleButton btnDescarregar;
        private DevExpress.XtraGrid.GridControl gcBiometrias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBiometrias;
        private System.Windows.Forms.BindingSource BSRetornoVirdi;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraGrid.Columns.GridColumn colPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessDateType;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthType;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colEndAccessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFaceData;
        private DevExpress.XtraGrid.Columns.GridColumn colFaceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAdmin;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAndOperation;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBlacklist;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCard;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCardID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFinger;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFPCard;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIdentify;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxFaceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxFingerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxUserNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPictureData;
        private DevExpress.XtraGrid.Columns.GridColumn colPictureDataLength;
        private DevExpress.XtraGrid.Columns.GridColumn colRegFaceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRegFingerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSampleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colStartAccessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalFingerCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colUniqueID;
    }
}
