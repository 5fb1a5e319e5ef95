namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
  partial class frmIntegracaoMeuCondominio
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
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIntegracaoMeuCondominio));
      tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
      this.pgrDados = new DevExpress.XtraEditors.ProgressBarControl();
      gcClientes = new DevExpress.XtraGrid.GridControl();
      BSCliente = new System.Windows.Forms.BindingSource(components);
      gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
      colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
      colCodigoNome = new DevExpress.XtraGrid.Columns.GridColumn();
      btnEnviarClientesSelecionados = new DevExpress.XtraEditors.SimpleButton();
      pgrClientes = new DevExpress.XtraEditors.ProgressBarControl();
      txtTokenEmpresa = new DevExpress.XtraEditors.TextEdit();
      this.lblTransferindo = new DevExpress.XtraEditors.LabelControl();
      tlpPrincipal.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.pgrDados.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gcClientes).BeginInit();
      ((System.ComponentModel.ISupportInitialize)BSCliente).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gvClientes).BeginInit();
      ((System.ComponentModel.ISupportInitialize)pgrClientes.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)txtTokenEmpresa.Properties).BeginInit();
      SuspendLayout();
      // 
      // tlpPrincipal
      // 
      tlpPrincipal.ColumnCount = 2;
      tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
      tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      tlpPrincipal.Controls.Add(this.pgrDados, 0, 5);
      tlpPrincipal.Controls.Add(gcClientes, 0, 1);
      tlpPrincipal.Controls.Add(btnEnviarClientesSelecionados, 0, 2);
      tlpPrincipal.Controls.Add(pgrClientes, 0, 3);
      tlpPrincipal.Controls.Add(txtTokenEmpresa, 0, 0);
      tlpPrincipal.Controls.Add(this.lblTransferindo, 0, 4);
      tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
      tlpPrincipal.Location = new System.Drawing.Point(0, 0);
      tlpPrincipal.Name = "tlpPrincipal";
      tlpPrincipal.RowCount = 6;
      tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      tlpPrincipal.Size = new System.Drawing.Size(1062, 721);
      tlpPrincipal.TabIndex = 0;
      // 
      // pgrDados
      // 
      tlpPrincipal.SetColumnSpan(this.pgrDados, 2);
      this.pgrDados.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pgrDados.Location = new System.Drawing.Point(3, 684);
      this.pgrDados.Name = "pgrDados";
      this.pgrDados.Size = new System.Drawing.Size(1056, 34);
      this.pgrDados.TabIndex = 5;
      // 
      // gcClientes
      // 
      tlpPrincipal.SetColumnSpan(gcClientes, 2);
      gcClientes.DataSource = BSCliente;
      gcClientes.Dock = System.Windows.Forms.DockStyle.Fill;
      gcClientes.Location = new System.Drawing.Point(3, 43);
      gcClientes.MainView = gvClientes;
      gcClientes.Name = "gcClientes";
      gcClientes.Size = new System.Drawing.Size(1056, 515);
      gcClientes.TabIndex = 0;
      gcClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{
            gvClientes});
      // 
      // BSCliente
      // 
      BSCliente.DataSource = typeof(Rennerio.Classes.PRT_ClienteSimplificadoDTO);
      // 
      // gvClientes
      // 
      gvClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCodigo,
            colNomeFantasia,
            colCodigoNome});
      gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gvClientes.GridControl = gcClientes;
      gvClientes.Name = "gvClientes";
      gvClientes.OptionsBehavior.Editable = false;
      gvClientes.OptionsBehavior.ReadOnly = true;
      gvClientes.OptionsFind.AlwaysVisible = true;
      gvClientes.OptionsFind.FindNullPrompt = "Busque o cliente desejado";
      gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
      gvClientes.OptionsSelection.EnableAppearanceHideSelection = false;
      gvClientes.OptionsSelection.MultiSelect = true;
      gvClientes.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      gvClientes.OptionsView.ShowAutoFilterRow = true;
      gvClientes.OptionsView.ShowGroupPanel = false;
      gvClientes.OptionsView.ShowViewCaption = true;
      gvClientes.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvClientes_SelectionChanged);
      // 
      // colCodigo
      // 
      colCodigo.FieldName = "Codigo";
      colCodigo.MinWidth = 25;
      colCodigo.Name = "colCodigo";
      colCodigo.Visible = true;
      colCodigo.VisibleIndex = 1;
      colCodigo.Width = 159;
      // 
      // colNomeFantasia
      // 
      colNomeFantasia.FieldName = "NomeFantasia";
      colNomeFantasia.MinWidth = 25;
      colNomeFantasia.Name = "colNomeFantasia";
      colNomeFantasia.Visible = true;
      colNomeFantasia.VisibleIndex = 2;
      colNomeFantasia.Width = 792;
      // 
      // colCodigoNome
      // 
      colCodigoNome.FieldName = "CodigoNome";
      colCodigoNome.MinWidth = 25;
      colCodigoNome.Name = "colCodigoNome";
      colCodigoNome.OptionsColumn.ReadOnly = true;
      colCodigoNome.Width = 94;
      // 
      // btnEnviarClientesSelecionados
      // 
      tlpPrincipal.SetColumnSpan(btnEnviarClientesSelecionados, 2);
      btnEnviarClientesSelecionados.Dock = System.Windows.Forms.DockStyle.Fill;
      btnEnviarClientesSelecionados.Enabled = false;
      btnEnviarClientesSelecionados.Location = new System.Drawing.Point(3, 564);
      btnEnviarClientesSelecionados.Name = "btnEnviarClientesSelecionados";
      btnEnviarClientesSelecionados.Size = new System.Drawing.Size(1056, 34);
      btnEnviarClientesSelecionados.TabIndex = 1;
      btnEnviarClientesSelecionados.Text = "ENVIAR CLIENTES SELECIONADOS";
      btnEnviarClientesSelecionados.Click += new System.EventHandler(btnEnviarClientesSelecionados_Click);
      // 
      // pgrClientes
      // 
      tlpPrincipal.SetColumnSpan(pgrClientes, 2);
      pgrClientes.Dock = System.Windows.Forms.DockStyle.Fill;
      pgrClientes.Location = new System.Drawing.Point(3, 604);
      pgrClientes.Name = "pgrClientes";
      pgrClientes.Size = new System.Drawing.Size(1056, 34);
      pgrClientes.TabIndex = 2;
      // 
      // txtTokenEmpresa
      // 
      txtTokenEmpresa.Anchor = System.Windows.Forms.AnchorStyles.None;
      tlpPrincipal.SetColumnSpan(txtTokenEmpresa, 2);
      txtTokenEmpresa.Enabled = false;
      txtTokenEmpresa.Location = new System.Drawing.Point(281, 9);
      txtTokenEmpresa.Name = "txtTokenEmpresa";
      txtTokenEmpresa.Size = new System.Drawing.Size(500, 22);
      txtTokenEmpresa.TabIndex = 3;
      txtTokenEmpresa.ToolTip = "Digite o token da emrpesa";
      // 
      // lblTransferindo
      // 
      this.lblTransferindo.Anchor = System.Windows.Forms.AnchorStyles.None;
      tlpPrincipal.SetColumnSpan(this.lblTransferindo, 2);
      this.lblTransferindo.Location = new System.Drawing.Point(483, 653);
      this.lblTransferindo.Name = "lblTransferindo";
      this.lblTransferindo.Size = new System.Drawing.Size(96, 16);
      this.lblTransferindo.TabIndex = 6;
      this.lblTransferindo.Text = "TRANSFERINDO:";
      // 
      // frmIntegracaoMeuCondominio
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(1062, 721);
      Controls.Add(tlpPrincipal);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "frmIntegracaoMeuCondominio";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "INTEGRAÇÃO MEU CONDOMINIO WEB";
      Load += new System.EventHandler(frmIntegracaoMeuCondominio_Load);
      tlpPrincipal.ResumeLayout(false);
      tlpPrincipal.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)this.pgrDados.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)gcClientes).EndInit();
      ((System.ComponentModel.ISupportInitialize)BSCliente).EndInit();
      ((System.ComponentModel.ISupportInitialize)gvClientes).EndInit();
      ((System.ComponentModel.ISupportInitialize)pgrClientes.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)txtTokenEmpresa.Properties).EndInit();
      ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    private DevExpress.XtraGrid.GridControl gcClientes;
    private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigoNome;
    private System.Windows.Forms.BindingSource BSCliente;
    private DevExpress.XtraEditors.SimpleButton btnEnviarClientesSelecionados;
    private DevExpress.XtraEditors.ProgressBarControl pgrClientes;
    private DevExpress.XtraEditors.TextEdit txtTokenEmpresa;
    private DevExpress.XtraEditors.ProgressBarControl pgrDados;
    private DevExpress.XtraEditors.LabelControl lblTransferindo;
  }
}
