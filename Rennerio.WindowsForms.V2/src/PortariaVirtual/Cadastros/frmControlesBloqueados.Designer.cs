using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmControlesBloqueados
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmControlesBloqueados));
            gcControlesBloqueados = new DevExpress.XtraGrid.GridControl();
            BSControlesBloqueados = new System.Windows.Forms.BindingSource(components);
            gvControlesBloqueados = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacility = new DevExpress.XtraGrid.Columns.GridColumn();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacilityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacilityCodeHex = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoResidente = new DevExpress.XtraGrid.Columns.GridColumn();
            colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            colFavorito = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataValidadeInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataValidadeFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            colLinear = new DevExpress.XtraGrid.Columns.GridColumn();
            colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociadoBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            colUtilizaModuloGuarita = new DevExpress.XtraGrid.Columns.GridColumn();
            colLeitorGuarita1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLeitorGuarita2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLeitorGuarita3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLeitorGuarita4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLeitorGuarita5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLeitorGuarita6 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLeitorGuarita7 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLeitorGuarita8 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSerialControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipoResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            colUltimoUso = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            btnDesbloquearDispositivo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gcControlesBloqueados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BSControlesBloqueados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvControlesBloqueados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            tlpPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // gcControlesBloqueados
            // 
            gcControlesBloqueados.DataSource = BSControlesBloqueados;
            gcControlesBloqueados.Dock = System.Windows.Forms.DockStyle.Fill;
            gcControlesBloqueados.Location = new System.Drawing.Point(3, 3);
            gcControlesBloqueados.MainView = gvControlesBloqueados;
            gcControlesBloqueados.Name = "gcControlesBloqueados";
            tlpPrincipal.SetRowSpan(gcControlesBloqueados, 4);
            gcControlesBloqueados.Size = new System.Drawing.Size(794, 394);
            gcControlesBloqueados.TabIndex = 0;
            gcControlesBloqueados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvControlesBloqueados, gridView2 });
            // 
            // BSControlesBloqueados
            // 
            BSControlesBloqueados.DataSource = typeof(Rennerio.Classes.PRT_DispositivoDTO);
            // 
            // gvControlesBloqueados
            // 
            gvControlesBloqueados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo, colCodigoCliente, colNumeroApartamento, colTipo, colFacility, colCode, colFacilityCode, colFacilityCodeHex, colCodigoResidente, colResponsavel, colCodigoRota, colNumeroRota, colBloqueado, colPanico, colFavorito, colDataValidadeInicial, colDataValidadeFinal, colLinear, colObservacao, colAssociadoBiometria, colMarca, colUtilizaModuloGuarita, colLeitorGuarita1, colLeitorGuarita2, colLeitorGuarita3, colLeitorGuarita4, colLeitorGuarita5, colLeitorGuarita6, colLeitorGuarita7, colLeitorGuarita8, colSerialControlID, colCodigoUnidade, colCodigoPessoa, colCodigoVeiculo, colTipoResponsavel, colDataCadastro, colUltimoUso });
            gvControlesBloqueados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvControlesBloqueados.GridControl = gcControlesBloqueados;
            gvControlesBloqueados.Name = "gvControlesBloqueados";
            gvControlesBloqueados.OptionsBehavior.Editable = false;
            gvControlesBloqueados.OptionsBehavior.ReadOnly = true;
            gvControlesBloqueados.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvControlesBloqueados.OptionsSelection.EnableAppearanceHideSelection = false;
            gvControlesBloqueados.OptionsSelection.MultiSelect = true;
            gvControlesBloqueados.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvControlesBloqueados.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            gvControlesBloqueados.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            gvControlesBloqueados.OptionsView.ColumnAutoWidth = false;
            gvControlesBloqueados.OptionsView.ShowAutoFilterRow = true;
            gvControlesBloqueados.OptionsView.ShowFooter = true;
            gvControlesBloqueados.OptionsView.ShowGroupPanel = false;
            gvControlesBloqueados.OptionsView.ShowViewCaption = true;
            gvControlesBloqueados.ViewCaption = "LISTA DE CONTROLES BLOQUEADOS";
            gvControlesBloqueados.RowStyle += gvControlesBloqueados_RowStyle;
            // 
            // colCodigo
            // 
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 1;
            // 
            // colCodigoCliente
            // 
            colCodigoCliente.FieldName = "CodigoCliente";
            colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            colNumeroApartamento.FieldName = "NumeroApartamento";
            colNumeroApartamento.Name = "colNumeroApartamento";
            colNumeroApartamento.Visible = true;
            colNumeroApartamento.VisibleIndex = 2;
            // 
            // colTipo
            // 
            colTipo.FieldName = "Tipo";
            colTipo.Name = "colTipo";
            // 
            // colFacility
            // 
            colFacility.FieldName = "Facility";
            colFacility.Name = "colFacility";
            // 
            // colCode
            // 
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            // 
            // colFacilityCode
            // 
            colFacilityCode.FieldName = "FacilityCode";
            colFacilityCode.Name = "colFacilityCode";
            // 
            // colFacilityCodeHex
            // 
            colFacilityCodeHex.FieldName = "FacilityCodeHex";
            colFacilityCodeHex.Name = "colFacilityCodeHex";
            // 
            // colCodigoResidente
            // 
            colCodigoResidente.FieldName = "CodigoResidente";
            colCodigoResidente.Name = "colCodigoResidente";
            // 
            // colResponsavel
            // 
            colResponsavel.FieldName = "Responsavel";
            colResponsavel.Name = "colResponsavel";
            colResponsavel.Visible = true;
            colResponsavel.VisibleIndex = 3;
            // 
            // colCodigoRota
            // 
            colCodigoRota.FieldName = "CodigoRota";
            colCodigoRota.Name = "colCodigoRota";
            // 
            // colNumeroRota
            // 
            colNumeroRota.FieldName = "NumeroRota";
            colNumeroRota.Name = "colNumeroRota";
            // 
            // colBloqueado
            // 
            colBloqueado.FieldName = "Bloqueado";
            colBloqueado.Name = "colBloqueado";
            // 
            // colPanico
            // 
            colPanico.FieldName = "Panico";
            colPanico.Name = "colPanico";
            // 
            // colFavorito
            // 
            colFavorito.FieldName = "Favorito";
            colFavorito.Name = "colFavorito";
            // 
            // colDataValidadeInicial
            // 
            colDataValidadeInicial.FieldName = "DataValidadeInicial";
            colDataValidadeInicial.Name = "colDataValidadeInicial";
            // 
            // colDataValidadeFinal
            // 
            colDataValidadeFinal.FieldName = "DataValidadeFinal";
            colDataValidadeFinal.Name = "colDataValidadeFinal";
            // 
            // colLinear
            // 
            colLinear.FieldName = "Linear";
            colLinear.Name = "colLinear";
            // 
            // colObservacao
            // 
            colObservacao.FieldName = "Observacao";
            colObservacao.Name = "colObservacao";
            colObservacao.Visible = true;
            colObservacao.VisibleIndex = 4;
            // 
            // colAssociadoBiometria
            // 
            colAssociadoBiometria.FieldName = "AssociadoBiometria";
            colAssociadoBiometria.Name = "colAssociadoBiometria";
            // 
            // colMarca
            // 
            colMarca.FieldName = "Marca";
            colMarca.Name = "colMarca";
            // 
            // colUtilizaModuloGuarita
            // 
            colUtilizaModuloGuarita.FieldName = "UtilizaModuloGuarita";
            colUtilizaModuloGuarita.Name = "colUtilizaModuloGuarita";
            // 
            // colLeitorGuarita1
            // 
            colLeitorGuarita1.FieldName = "LeitorGuarita1";
            colLeitorGuarita1.Name = "colLeitorGuarita1";
            // 
            // colLeitorGuarita2
            // 
            colLeitorGuarita2.FieldName = "LeitorGuarita2";
            colLeitorGuarita2.Name = "colLeitorGuarita2";
            // 
            // colLeitorGuarita3
            // 
            colLeitorGuarita3.FieldName = "LeitorGuarita3";
            colLeitorGuarita3.Name = "colLeitorGuarita3";
            // 
            // colLeitorGuarita4
            // 
            colLeitorGuarita4.FieldName = "LeitorGuarita4";
            colLeitorGuarita4.Name = "colLeitorGuarita4";
            // 
            // colLeitorGuarita5
            // 
            colLeitorGuarita5.FieldName = "LeitorGuarita5";
            colLeitorGuarita5.Name = "colLeitorGuarita5";
            // 
            // colLeitorGuarita6
            // 
            colLeitorGuarita6.FieldName = "LeitorGuarita6";
            colLeitorGuarita6.Name = "colLeitorGuarita6";
            // 
            // colLeitorGuarita7
            // 
            colLeitorGuarita7.FieldName = "LeitorGuarita7";
            colLeitorGuarita7.Name = "colLeitorGuarita7";
            // 
            // colLeitorGuarita8
            // 
            colLeitorGuarita8.FieldName = "LeitorGuarita8";
            colLeitorGuarita8.Name = "colLeitorGuarita8";
            // 
            // colSerialControlID
            // 
            colSerialControlID.FieldName = "SerialControlID";
            colSerialControlID.Name = "colSerialControlID";
            colSerialControlID.OptionsColumn.ReadOnly = true;
            // 
            // colCodigoUnidade
            // 
            colCodigoUnidade.FieldName = "CodigoUnidade";
            colCodigoUnidade.Name = "colCodigoUnidade";
            // 
            // colCodigoPessoa
            // 
            colCodigoPessoa.FieldName = "CodigoPessoa";
            colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colCodigoVeiculo
            // 
            colCodigoVeiculo.FieldName = "CodigoVeiculo";
            colCodigoVeiculo.Name = "colCodigoVeiculo";
            // 
            // colTipoResponsavel
            // 
            colTipoResponsavel.FieldName = "TipoResponsavel";
            colTipoResponsavel.Name = "colTipoResponsavel";
            // 
            // colDataCadastro
            // 
            colDataCadastro.FieldName = "DataCadastro";
            colDataCadastro.Name = "colDataCadastro";
            // 
            // colUltimoUso
            // 
            colUltimoUso.FieldName = "UltimoUso";
            colUltimoUso.Name = "colUltimoUso";
            colUltimoUso.Visible = true;
            colUltimoUso.VisibleIndex = 5;
            // 
            // gridView2
            // 
            gridView2.GridControl = gcControlesBloqueados;
            gridView2.Name = "gridView2";
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 1;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            tlpPrincipal.Controls.Add(btnDesbloquearDispositivo, 0, 4);
            tlpPrincipal.Controls.Add(gcControlesBloqueados, 0, 0);
            tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 5;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tlpPrincipal.Size = new System.Drawing.Size(800, 450);
            tlpPrincipal.TabIndex = 4;
            // 
            // btnDesbloquearDispositivo
            // 
            btnDesbloquearDispositivo.AllowFocus = false;
            btnDesbloquearDispositivo.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnDesbloquearDispositivo.ImageOptions.Image = Properties.Resources.apply_16x16;
            btnDesbloquearDispositivo.Location = new System.Drawing.Point(285, 410);
            btnDesbloquearDispositivo.Name = "btnDesbloquearDispositivo";
            btnDesbloquearDispositivo.Size = new System.Drawing.Size(229, 30);
            btnDesbloquearDispositivo.TabIndex = 2;
            btnDesbloquearDispositivo.Text = "DESBLOQUEAR DISPOSITIVO";
            btnDesbloquearDispositivo.Click += btnDesbloquearDispositivo_Click;
            // 
            // frmControlesBloqueados
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(tlpPrincipal);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmControlesBloqueados";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "CONTROLES BLOQUEADOS";
            Load += frmControlesBloqueados_Load;
            ((System.ComponentModel.ISupportInitialize)gcControlesBloqueados).EndInit();
            ((System.ComponentModel.ISupportInitialize)BSControlesBloqueados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvControlesBloqueados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            tlpPrincipal.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcControlesBloqueados;
        private System.Windows.Forms.BindingSource BSControlesBloqueados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvControlesBloqueados;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacility;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFacilityCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFacilityCodeHex;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoResidente;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colFavorito;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colLinear;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociadoBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaModuloGuarita;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita4;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita5;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita6;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita7;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita8;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialControlID;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoUso;
        private SimpleButton btnDesbloquearDispositivo;
    }
}
