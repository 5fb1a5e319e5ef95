using System.Windows.Forms;
namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigUTech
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigUTech));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.tlpCamposInterface = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLocalizacaoWebBrowser = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLocalizacaoOCX = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnLocalizarOCX = new System.Windows.Forms.Button();
            this.txtCaminhoExecutavelRepasse = new System.Windows.Forms.TextBox();
            this.txtLocalWebReader = new System.Windows.Forms.TextBox();
            this.txtEnderecoRepasse = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLocalizarWebBrowser = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.CfgMotoristaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CfgMotoristaBindingNavigator)).BeginInit();
            this.CfgMotoristaBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.tlpCamposInterface.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // BindingNavigatorAddNewItem
            // 
            this.BindingNavigatorAddNewItem.Visible = false;
            // 
            // CfgMotoristaBindingNavigator
            // 
            this.CfgMotoristaBindingNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.CfgMotoristaBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSaveItem});
            this.CfgMotoristaBindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            // 
            // bindingNavigatorSaveItem
            // 
            this.bindingNavigatorSaveItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorSaveItem.Image")));
            this.bindingNavigatorSaveItem.Name = "bindingNavigatorSaveItem";
            this.bindingNavigatorSaveItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorSaveItem.Size = new System.Drawing.Size(10, 10);
            this.bindingNavigatorSaveItem.Text = "Save Data";
            this.bindingNavigatorSaveItem.Click += new System.EventHandler(this.bindingNavigatorSaveItem_Click);
            // 
            // tlpCamposInterface
            // 
            this.tlpCamposInterface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCamposInterface.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tlpCamposInterface.ColumnCount = 2;
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 249F));
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCamposInterface.RowCount = 4;
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.InitializeComponentPart72();
            this.tlpCamposInterface.Size = new System.Drawing.Size(762, 329);
            this.tlpCamposInterface.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "LOCALIZAÇÃO WEBBROWSER";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtLocalizacaoWebBrowser
            // 
            this.CfgMotoristaBindingNavigator.SetBindingMember(this.txtLocalizacaoWebBrowser, "IMAGEM_CADATRO");
            this.CfgMotoristaBindingNavigator.SetBindingSource(this.txtLocalizacaoWebBrowser, this.bindingSource1);
            this.tlpCamposInterface.SetColumnSpan(this.txtLocalizacaoWebBrowser, 2);
            this.txtLocalizacaoWebBrowser.Location = new System.Drawing.Point(129, 26);
            this.txtLocalizacaoWebBrowser.Name = "txtLocalizacaoWebBrowser";
            this.txtLocalizacaoWebBrowser.ReadOnly = true;
            this.txtLocalizacaoWebBrowser.Size = new System.Drawing.Size(625, 20);
            this.txtLocalizacaoWebBrowser.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "LOCALIZAÇÃO OCX";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtLocalizacaoOCX
            // 
            this.CfgMotoristaBindingNavigator.SetBindingMember(this.txtLocalizacaoOCX, "IMAGEM_CADATRO");
            this.CfgMotoristaBindingNavigator.SetBindingSource(this.txtLocalizacaoOCX, this.bindingSource1);
            this.tlpCamposInterface.SetColumnSpan(this.txtLocalizacaoOCX, 2);
            this.txtLocalizacaoOCX.Location = new System.Drawing.Point(129, 6);
            this.txtLocalizacaoOCX.Name = "txtLocalizacaoOCX";
            this.txtLocalizacaoOCX.ReadOnly = true;
            this.txtLocalizacaoOCX.Size = new System.Drawing.Size(625, 20);
            this.txtLocalizacaoOCX.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnLocalizarWebBrowser);
            this.groupBox3.Controls.Add(this.btnLocalizarOCX);
            this.groupBox3.Controls.Add(this.txtLocalWebReader);
            this.groupBox3.Controls.Add(this.txtEnderecoRepasse);
            this.groupBox3.Controls.Add(this.txtCaminhoExecutavelRepasse);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtLocalizacaoOCX);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtLocalizacaoWebBrowser);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(364, 198);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(764, 134);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CONFIGURAÇÕES UTECH";
            // 
            // btnLocalizarOCX
            // 
            this.btnLocalizarOCX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLocalizarOCX.Location = new System.Drawing.Point(730, 6);
            this.btnLocalizarOCX.Name = "btnLocalizarOCX";
            this.btnLocalizarOCX.Size = new System.Drawing.Size(24, 20);
            this.btnLocalizarOCX.TabIndex = 11;
            this.btnLocalizarOCX.Text = "...";
            this.btnLocalizarOCX.UseVisualStyleBackColor = true;
            this.btnLocalizarOCX.Click += new System.EventHandler(this.btnLocalizarOCX_Click);
            // 
            // txtCaminhoExecutavelRepasse
            // 
            this.CfgMotoristaBindingNavigator.SetBindingMember(this.txtCaminhoExecutavelRepasse, "EMAIL_USUARIO");
            this.CfgMotoristaBindingNavigator.SetBindingSource(this.txtCaminhoExecutavelRepasse, this.bindingSource1);
            this.txtCaminhoExecutavelRepasse.Location = new System.Drawing.Point(517, 95);
            this.txtCaminhoExecutavelRepasse.Name = "txtCaminhoExecutavelRepasse";
            this.txtCaminhoExecutavelRepasse.Size = new System.Drawing.Size(189, 20);
            this.txtCaminhoExecutavelRepasse.TabIndex = 15;
            this.txtCaminhoExecutavelRepasse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimparUsuario_KeyPress);
            // 
            // txtLocalWebReader
            // 
            this.CfgMotoristaBindingNavigator.SetBindingMember(this.txtLocalWebReader, "EMAIL");
            this.CfgMotoristaBindingNavigator.SetBindingSource(this.txtLocalWebReader, this.bindingSource1);
            this.txtLocalWebReader.Location = new System.Drawing.Point(389, 70);
            this.txtLocalWebReader.Name = "txtLocalWebReader";
            this.txtLocalWebReader.Size = new System.Drawing.Size(223, 20);
            this.txtLocalWebReader.TabIndex = 13;
            this.txtLocalWebReader.Text = "C:\\Utech\\SampleProg [VB.NET]";
            this.txtLocalWebReader.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimparEmail_KeyPress);
            // 
            // txtEnderecoRepasse
            // 
            this.CfgMotoristaBindingNavigator.SetBindingMember(this.txtEnderecoRepasse, "EMAIL_PRIVADO");
            this.CfgMotoristaBindingNavigator.SetBindingSource(this.txtEnderecoRepasse, this.bindingSource1);
            this.txtEnderecoRepasse.Location = new System.Drawing.Point(110, 73);
            this.txtEnderecoRepasse.Name = "txtEnderecoRepasse";
            this.txtEnderecoRepasse.Size = new System.Drawing.Size(217, 20);
            this.txtEnderecoRepasse.TabIndex = 14;
            this.txtEnderecoRepasse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimparWebService_KeyPress);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(333, 97);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(180, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "CAMINHO EXECUTAVEL DA REPASSE";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(333, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "WEBREADER";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "WEBSERVICE TUNNEL";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnLocalizarWebBrowser
            // 
            this.btnLocalizarWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLocalizarWebBrowser.Location = new System.Drawing.Point(730, 26);
            this.btnLocalizarWebBrowser.Name = "btnLocalizarWebBrowser";
            this.btnLocalizarWebBrowser.Size = new System.Drawing.Size(24, 20);
            this.btnLocalizarWebBrowser.TabIndex = 12;
            this.btnLocalizarWebBrowser.Text = "...";
            this.btnLocalizarWebBrowser.UseVisualStyleBackColor = true;
            this.btnLocalizarWebBrowser.Click += new System.EventHandler(this.btnLocalizarWebBrowser_Click);
            // 
            // frmConfigUTech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 404);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.tlpCamposInterface);
            this.MaximizeBox = false;
            this.Name = "frmConfigUTech";
            this.Text = "CONFIGURAÇÕE UTECH";
            ((System.ComponentModel.ISupportInitialize)(this.CfgMotoristaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CfgMotoristaBindingNavigator)).EndInit();
            this.CfgMotoristaBindingNavigator.ResumeLayout(false);
            this.CfgMotoristaBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.tlpCamposInterface.ResumeLayout(false);
            this.tlpCamposInterface.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private void InitializeComponentPart72()
        {
            for (int i = 0; i < 300; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorSaveItem;
        private System.Windows.Forms.TableLayoutPanel tlpCamposInterface;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtLocalizacaoOCX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLocalizacaoWebBrowser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLocalWebReader;
        private System.Windows.Forms.TextBox txtEnderecoRepasse;
        private System.Windows.Forms.TextBox txtCaminhoExecutavelRepasse;
        private System.Windows.Forms.Button btnLocalizarOCX;
        private System.Windows.Forms.Button btnLocalizarWebBrowser;
    }
}
