using Rennerio.View.Monitoramento.Movimentacoes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // tlpEventoVisita
            // 
            this.tlpEventoVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventoVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpEventoVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpEventoVisita.Size = new System.Drawing.Size(388, 374);
            this.tlpEventoVisita.TabIndex = 0;
            // 
            // pnlProrrogaVisita
            // 
            this.tlpEventoVisita.SetColumnSpan(this.pnlProrrogaVisita, 2);
            this.pnlProrrogaVisita.Controls.Add(this.tlpDadosVisitante);
            this.pnlProrrogaVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProrrogaVisita.Location = new System.Drawing.Point(3, 3);
            this.pnlProrrogaVisita.Name = "pnlProrrogaVisita";
            this.pnlProrrogaVisita.Size = new System.Drawing.Size(382, 218);
            this.pnlProrrogaVisita.TabIndex = 0;
            // 
            // tlpDadosVisitante
            // 
            this.tlpDadosVisitante.ColumnCount = 1;
            this.tlpDadosVisitante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesLocal, 0, 0);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesDataHora, 0, 1);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesDataHoraExpiracao, 0, 6);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesTipoEDocumento, 0, 2);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesObservacap, 0, 5);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesNomeVisitante, 0, 3);
            this.tlpDadosVisitante.Controls.Add(this.lblDadosVisitantesTipoDeVisita, 0, 4);
            this.tlpDadosVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDadosVisitante.Location = new System.Drawing.Point(2, 2);
            this.tlpDadosVisitante.Name = "tlpDadosVisitante";
            this.tlpDadosVisitante.RowCount = 7;
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDadosVisitante.Size = new System.Drawing.Size(378, 214);
            this.tlpDadosVisitante.TabIndex = 8;
            // 
            // lblDadosVisitantesLocal
            // 
            this.lblDadosVisitantesLocal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesLocal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesLocal.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesLocal.Location = new System.Drawing.Point(189, 8);
            this.lblDadosVisitantesLocal.Name = "lblDadosVisitantesLocal";
            this.lblDadosVisitantesLocal.Size = new System.Drawing.Size(0, 14);
            this.lblDadosVisitantesLocal.TabIndex = 0;
            // 
            // lblDadosVisitantesDataHora
            // 
            this.lblDadosVisitantesDataHora.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesDataHora.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesDataHora.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesDataHora.Location = new System.Drawing.Point(189, 38);
            this.lblDadosVisitantesDataHora.Name = "lblDadosVisitantesDataHora";
            this.lblDadosVisitantesDataHora.Size = new System.Drawing.Size(0, 14);
            this.lblDadosVisitantesDataHora.TabIndex = 1;
            // 
            // lblDadosVisitantesDataHoraExpiracao
            // 
            this.lblDadosVisitantesDataHoraExpiracao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesDataHoraExpiracao.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesDataHoraExpiracao.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesDataHoraExpiracao.Location = new System.Drawing.Point(189, 190);
            this.lblDadosVisitantesDataHoraExpiracao.Name = "lblDadosVisitantesDataHoraExpiracao";
            this.lblDadosVisitantesDataHoraExpiracao.Size = new System.Drawing.Size(0, 14);
            this.lblDadosVisitantesDataHoraExpiracao.TabIndex = 6;
            // 
            // lblDadosVisitantesTipoEDocumento
            // 
            this.lblDadosVisitantesTipoEDocumento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesTipoEDocumento.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesTipoEDocumento.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesTipoEDocumento.Location = new System.Drawing.Point(189, 68);
            this.lblDadosVisitantesTipoEDocumento.Name = "lblDadosVisitantesTipoEDocumento";
            this.lblDadosVisitantesTipoEDocumento.Size = new System.Drawing.Size(0, 14);
            this.lblDadosVisitantesTipoEDocumento.TabIndex = 2;
            // 
            // lblDadosVisitantesObservacap
            // 
            this.lblDadosVisitantesObservacap.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesObservacap.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesObservacap.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesObservacap.Location = new System.Drawing.Point(189, 158);
            this.lblDadosVisitantesObservacap.Name = "lblDadosVisitantesObservacap";
            this.lblDadosVisitantesObservacap.Size = new System.Drawing.Size(0, 14);
            this.lblDadosVisitantesObservacap.TabIndex = 5;
            // 
            // lblDadosVisitantesNomeVisitante
            // 
            this.lblDadosVisitantesNomeVisitante.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesNomeVisitante.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesNomeVisitante.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesNomeVisitante.Location = new System.Drawing.Point(189, 98);
            this.lblDadosVisitantesNomeVisitante.Name = "lblDadosVisitantesNomeVisitante";
            this.lblDadosVisitantesNomeVisitante.Size = new System.Drawing.Size(0, 14);
            this.lblDadosVisitantesNomeVisitante.TabIndex = 3;
            // 
            // lblDadosVisitantesTipoDeVisita
            // 
            this.lblDadosVisitantesTipoDeVisita.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesTipoDeVisita.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesTipoDeVisita.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesTipoDeVisita.Location = new System.Drawing.Point(189, 128);
            this.lblDadosVisitantesTipoDeVisita.Name = "lblDadosVisitantesTipoDeVisita";
            this.lblDadosVisitantesTipoDeVisita.Size = new System.Drawing.Size(0, 14);
            this.lblDadosVisitantesTipoDeVisita.TabIndex = 4;
            // 
            // btnProrrogarEvento30Minutos
            // 
            this.btnProrrogarEvento30Minutos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento30Minutos.Location = new System.Drawing.Point(22, 237);
            this.btnProrrogarEvento30Minutos.Name = "btnProrrogarEvento30Minutos";
            this.btnProrrogarEvento30Minutos.Size = new System.Drawing.Size(150, 30);
            this.btnProrrogarEvento30Minutos.TabIndex = 1;
            this.btnProrrogarEvento30Minutos.Tag = "30";
            this.btnProrrogarEvento30Minutos.Text = "PRORROGAR 30 MINUTOS";
            this.btnProrrogarEvento30Minutos.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento1Hora
            // 
            this.btnProrrogarEvento1Hora.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento1Hora.Location = new System.Drawing.Point(216, 237);
            this.btnProrrogarEvento1Hora.Name = "btnProrrogarEvento1Hora";
            this.btnProrrogarEvento1Hora.Size = new System.Drawing.Size(150, 30);
            this.btnProrrogarEvento1Hora.TabIndex = 2;
            this.btnProrrogarEvento1Hora.Tag = "60";
            this.btnProrrogarEvento1Hora.Text = "PRORROGAR 1 HORA";
            this.btnProrrogarEvento1Hora.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento3Horas
            // 
            this.btnProrrogarEvento3Horas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento3Horas.Location = new System.Drawing.Point(22, 293);
            this.btnProrrogarEvento3Horas.Name = "btnProrrogarEvento3Horas";
            this.btnProrrogarEvento3Horas.Size = new System.Drawing.Size(150, 30);
            this.btnProrrogarEvento3Horas.TabIndex = 3;
            this.btnProrrogarEvento3Horas.Tag = "180";
            this.btnProrrogarEvento3Horas.Text = "PRORROGAR 3 HORAS";
            this.btnProrrogarEvento3Horas.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento6Horas
            // 
            this.btnProrrogarEvento6Horas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento6Horas.Location = new System.Drawing.Point(216, 293);
            this.btnProrrogarEvento6Horas.Name = "btnProrrogarEvento6Horas";
            this.btnProrrogarEvento6Horas.Size = new System.Drawing.Size(150, 30);
            this.btnProrrogarEvento6Horas.TabIndex = 4;
            this.btnProrrogarEvento6Horas.Tag = "360";
            this.btnProrrogarEvento6Horas.Text = "PRORROGAR 6 HORAS";
            this.btnProrrogarEvento6Horas.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento9Horas
            // 
            this.btnProrrogarEvento9Horas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento9Horas.Location = new System.Drawing.Point(22, 344);
            this.btnProrrogarEvento9Horas.Name = "btnProrrogarEvento9Horas";
            this.btnProrrogarEvento9Horas.Size = new System.Drawing.Size(150, 22);
            this.btnProrrogarEvento9Horas.TabIndex = 5;
            this.btnProrrogarEvento9Horas.Tag = "540";
            this.btnProrrogarEvento9Horas.Text = "PRORROGAR 9 HORAS";
            this.btnProrrogarEvento9Horas.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento12Horas
            // 
            this.btnProrrogarEvento12Horas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento12Horas.Location = new System.Drawing.Point(216, 344);
            this.btnProrrogarEvento12Horas.Name = "btnProrrogarEvento12Horas";
            this.btnProrrogarEvento12Horas.Size = new System.Drawing.Size(150, 22);
            this.btnProrrogarEvento12Horas.TabIndex = 6;
            this.btnProrrogarEvento12Horas.Tag = "720";
            this.btnProrrogarEvento12Horas.Text = "PRORROGAR 12 HORAS";
            this.btnProrrogarEvento12Horas.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // npAutoAtendimento
            // 
            this.npAutoAtendimento.Caption = "npAutoAtendimento";
            this.npAutoAtendimento.Controls.Add(this.tlpAutoAtendimento);
            this.npAutoAtendimento.Name = "npAutoAtendimento";
            this.npAutoAtendimento.Size = new System.Drawing.Size(388, 374);
            // 
            // tlpAutoAtendimento
            // 
            this.tlpAutoAtendimento.ColumnCount = 1;
            this.tlpAutoAtendimento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAutoAtendimento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAutoAtendimento.Controls.Add(this.btnAtendidos, 0, 4);
            this.tlpAutoAtendimento.Controls.Add(this.btnEventoEntregador, 0, 3);
            this.tlpAutoAtendimento.Controls.Add(this.btnEventoPrestador, 0, 1);
            this.tlpAutoAtendimento.Controls.Add(this.btnEventoVisitante, 0, 2);
            this.tlpAutoAtendimento.Controls.Add(this.btnEventoMoradorOutros, 0, 0);
            this.tlpAutoAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAutoAtendimento.Location = new System.Drawing.Point(0, 0);
            this.tlpAutoAtendimento.Name = "tlpAutoAtendimento";
            this.tlpAutoAtendimento.RowCount = 5;
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.Size = new System.Drawing.Size(388, 374);
            this.tlpAutoAtendimento.TabIndex = 0;
            // 
            // btnAtendidos
            // 
            this.btnAtendidos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAtendidos.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtendidos.Appearance.Options.UseFont = true;
            this.btnAtendidos.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.listbullets_32x322;
            this.btnAtendidos.Location = new System.Drawing.Point(44, 310);
            this.btnAtendidos.Name = "btnAtendidos";
            this.btnAtendidos.Size = new System.Drawing.Size(300, 50);
            this.btnAtendidos.TabIndex = 4;
            this.btnAtendidos.Tag = "LISTA";
            this.btnAtendidos.Text = "ATENDIDOS CADASTRADOS";
            this.btnAtendidos.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // btnEventoEntregador
            // 
            this.btnEventoEntregador.AllowFocus = false;
            this.btnEventoEntregador.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEventoEntregador.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventoEntregador.Appearance.Options.UseFont = true;
            this.btnEventoEntregador.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.boproduct_32x32;
            this.btnEventoEntregador.Location = new System.Drawing.Point(44, 234);
            this.btnEventoEntregador.Name = "btnEventoEntregador";
            this.btnEventoEntregador.Size = new System.Drawing.Size(300, 50);
            this.btnEventoEntregador.TabIndex = 2;
            this.btnEventoEntregador.Tag = "ENTREGADOR";
            this.btnEventoEntregador.Text = "ENTREGADOR";
            this.btnEventoEntregador.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // btnEventoPrestador
            // 
            this.btnEventoPrestador.AllowFocus = false;
            this.btnEventoPrestador.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEventoPrestador.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventoPrestador.Appearance.Options.UseFont = true;
            this.btnEventoPrestador.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.boemployee_32x32;
            this.btnEventoPrestador.Location = new System.Drawing.Point(44, 86);
            this.btnEventoPrestador.Name = "btnEventoPrestador";
            this.btnEventoPrestador.Size = new System.Drawing.Size(300, 50);
            this.btnEventoPrestador.TabIndex = 1;
            this.btnEventoPrestador.Tag = "PRESTADOR";
            this.btnEventoPrestador.Text = "PRESTADOR DE SERVIÇO";
            this.btnEventoPrestador.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // btnEventoVisitante
            // 
            this.btnEventoVisitante.AllowFocus = false;
            this.btnEventoVisitante.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEventoVisitante.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventoVisitante.Appearance.Options.UseFont = true;
            this.btnEventoVisitante.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.customer_32x32;
            this.btnEventoVisitante.Location = new System.Drawing.Point(44, 160);
            this.btnEventoVisitante.Name = "btnEventoVisitante";
            this.btnEventoVisitante.Size = new System.Drawing.Size(300, 50);
            this.btnEventoVisitante.TabIndex = 0;
            this.btnEventoVisitante.Tag = "VISITANTE";
            this.btnEventoVisitante.Text = "VISITANTE";
            this.btnEventoVisitante.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // btnEventoMoradorOutros
            // 
            this.btnEventoMoradorOutros.AllowFocus = false;
            this.btnEventoMoradorOutros.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEventoMoradorOutros.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventoMoradorOutros.Appearance.Options.UseFont = true;
            this.btnEventoMoradorOutros.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.assignto_32x32;
            this.btnEventoMoradorOutros.Location = new System.Drawing.Point(44, 12);
            this.btnEventoMoradorOutros.Name = "btnEventoMoradorOutros";
            this.btnEventoMoradorOutros.Size = new System.Drawing.Size(300, 50);
            this.btnEventoMoradorOutros.TabIndex = 3;
            this.btnEventoMoradorOutros.Tag = "MORADOR";
            this.btnEventoMoradorOutros.Text = "MORADOR, FUNCIONARIO e AUTORIZADO";
            this.btnEventoMoradorOutros.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // npEventoVisitante
            // 
            this.npEventoVisitante.Caption = "npEventoVisitante";
            this.npEventoVisitante.Controls.Add(this.tlpEventoVisitante);
            this.npEventoVisitante.Name = "npEventoVisitante";
            this.npEventoVisitante.Size = new System.Drawing.Size(388, 374);
            // 
            // tlpEventoVisitante
            // 
            this.tlpEventoVisitante.ColumnCount = 3;
            this.tlpEventoVisitante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventoVisitante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventoVisitante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEventoVisitante.Controls.Add(this.vbtnExcluir, 2, 2);
            this.tlpEventoVisitante.Controls.Add(this.btnVoltarEventoVisitante, 0, 0);
            this.tlpEventoVisitante.Controls.Add(this.pnlVisitante, 0, 1);
            this.tlpEventoVisitante.Controls.Add(this.vbtnAdicionar, 0, 2);
            this.tlpEventoVisitante.Controls.Add(this.vbtnLimpar, 1, 2);
            this.tlpEventoVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEventoVisitante.Location = new System.Drawing.Point(0, 0);
            this.tlpEventoVisitante.Name = "tlpEventoVisitante";
            this.tlpEventoVisitante.RowCount = 3;
            this.tlpEventoVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpEventoVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEventoVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpEventoVisitante.Size = new System.Drawing.Size(388, 374);
            this.tlpEventoVisitante.TabIndex = 0;
            // 
            // vbtnExcluir
            // 
            this.vbtnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vbtnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vbtnExcluir.Appearance.Options.UseFont = true;
            this.vbtnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16;
            this.vbtnExcluir.Location = new System.Drawing.Point(263, 339);
            this.vbtnExcluir.Margin = new System.Windows.Forms.Padding(5);
            this.vbtnExcluir.Name = "vbtnExcluir";
            this.vbtnExcluir.Size = new System.Drawing.Size(120, 30);
            this.vbtnExcluir.TabIndex = 4;
            this.vbtnExcluir.Text = "EXCLUIR";
            this.vbtnExcluir.Click += new System.EventHandler(this.vbtnExcluir_Click);
            // 
            // btnVoltarEventoVisitante
            // 
            this.btnVoltarEventoVisitante.AllowFocus = false;
            this.tlpEventoVisitante.SetColumnSpan(this.btnVoltarEventoVisitante, 3);
            this.btnVoltarEventoVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoltarEventoVisitante.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.reset_32x32;
            this.btnVoltarEventoVisitante.Location = new System.Drawing.Point(3, 3);
            this.btnVoltarEventoVisitante.Name = "btnVoltarEventoVisitante";
            this.btnVoltarEventoVisitante.Size = new System.Drawing.Size(382, 29);
            this.btnVoltarEventoVisitante.TabIndex = 0;
            this.btnVoltarEventoVisitante.Tag = "HOME";
            this.btnVoltarEventoVisitante.Text = "VOLTAR AO INICIO";
            this.btnVoltarEventoVisitante.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // pnlVisitante
            // 
            this.tlpEventoVisitante.SetColumnSpan(this.pnlVisitante, 3);
            this.pnlVisitante.Controls.Add(this.btnObserVisitante);
            this.pnlVisitante.Controls.Add(this.gpcVisitanteFoto);
            this.pnlVisitante.Controls.Add(this.vlblTempoEstimado);
            this.pnlVisitante.Controls.Add(this.vcbxTempoEstimado);
            this.pnlVisitante.Controls.Add(this.vlblTipoDocumento);
            this.pnlVisitante.Controls.Add(this.vcbxTipoDocumento);
            this.pnlVisitante.Controls.Add(this.vtxtDocumento);
            this.pnlVisitante.Controls.Add(this.lblVObservacoes);
            this.pnlVisitante.Controls.Add(this.lblVLiberadoPor);
            this.pnlVisitante.Controls.Add(this.vtxtNomeVisitante);
            this.pnlVisitante.Controls.Add(this.lblVNomeVisitante);
            this.pnlVisitante.Controls.Add(this.vluDestino);
            this.pnlVisitante.Controls.Add(this.lblVDestinoVisita);
            this.pnlVisitante.Controls.Add(this.vtxtLiberadoPor);
            this.pnlVisitante.Controls.Add(this.vluObservacoes);
            this.pnlVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVisitante.Location = new System.Drawing.Point(3, 38);
            this.pnlVisitante.Name = "pnlVisitante";
            this.pnlVisitante.Size = new System.Drawing.Size(382, 293);
            this.pnlVisitante.TabIndex = 1;
            // 
            // btnObserVisitante
            // 
            this.btnObserVisitante.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            this.btnObserVisitante.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnObserVisitante.Location = new System.Drawing.Point(233, 168);
            this.btnObserVisitante.Name = "btnObserVisitante";
            this.btnObserVisitante.Size = new System.Drawing.Size(24, 20);
            this.btnObserVisitante.TabIndex = 14;
            this.btnObserVisitante.Click += new System.EventHandler(this.btneObservacaoVisitante_Click);
            // 
            // gpcVisitanteFoto
            // 
            this.gpcVisitanteFoto.Controls.Add(this.vpbxVisitante);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.Properties.Resources.importimage_16x16;
            this.gpcVisitanteFoto.CustomHeaderButtons.AddRange(new IBaseButton[] {
            new GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcVisitanteFoto.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcVisitanteFoto.Location = new System.Drawing.Point(263, 104);
            this.gpcVisitanteFoto.Name = "gpcVisitanteFoto";
            this.gpcVisitanteFoto.Size = new System.Drawing.Size(110, 150);
            this.gpcVisitanteFoto.TabIndex = 13;
            this.gpcVisitanteFoto.Text = "FOTO";
            this.gpcVisitanteFoto.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcVisitanteFoto_CustomButtonClick);
            // 
            // vpbxVisitante
            // 
            this.vpbxVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vpbxVisitante.Location = new System.Drawing.Point(2, 23);
            this.vpbxVisitante.Name = "vpbxVisitante";
            this.vpbxVisitante.Size = new System.Drawing.Size(106, 125);
            this.vpbxVisitante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vpbxVisitante.TabIndex = 21;
            this.vpbxVisitante.TabStop = false;
            // 
            // vlblTempoEstimado
            // 
            this.vlblTempoEstimado.Location = new System.Drawing.Point(8, 194);
            this.vlblTempoEstimado.Name = "vlblTempoEstimado";
            this.vlblTempoEstimado.Size = new System.Drawing.Size(180, 13);
            this.vlblTempoEstimado.TabIndex = 11;
            this.vlblTempoEstimado.Text = "TEMPO ESTIMADO DE PERMANÊNCIA";
            // 
            // vcbxTempoEstimado
            // 
            this.vcbxTempoEstimado.EditValue = "INDEFINIDO";
            this.vcbxTempoEstimado.EnterMoveNextControl = true;
            this.vcbxTempoEstimado.Location = new System.Drawing.Point(8, 213);
            this.vcbxTempoEstimado.Name = "vcbxTempoEstimado";
            this.vcbxTempoEstimado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vcbxTempoEstimado.Properties.Items.AddRange(new object[] {
            "INDEFINIDO",
            "30 MINUTOS",
            "1 HORA",
            "3 HORAS",
            "6 HORAS",
            "9 HORAS",
            "12 HORAS"});
            this.vcbxTempoEstimado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vcbxTempoEstimado.Size = new System.Drawing.Size(249, 20);
            this.vcbxTempoEstimado.TabIndex = 12;
            // 
            // vlblTipoDocumento
            // 
            this.vlblTipoDocumento.Location = new System.Drawing.Point(8, 59);
            this.vlblTipoDocumento.Name = "vlblTipoDocumento";
            this.vlblTipoDocumento.Size = new System.Drawing.Size(64, 13);
            this.vlblTipoDocumento.TabIndex = 2;
            this.vlblTipoDocumento.Text = "DOCUMENTO";
            // 
            // vcbxTipoDocumento
            // 
            this.vcbxTipoDocumento.EditValue = "RG";
            this.vcbxTipoDocumento.EnterMoveNextControl = true;
            this.vcbxTipoDocumento.Location = new System.Drawing.Point(8, 78);
            this.vcbxTipoDocumento.Name = "vcbxTipoDocumento";
            this.vcbxTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vcbxTipoDocumento.Properties.Items.AddRange(new object[] {
            "RG",
            "CPF",
            "CNH"});
            this.vcbxTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vcbxTipoDocumento.Size = new System.Drawing.Size(50, 20);
            this.vcbxTipoDocumento.TabIndex = 3;
            // 
            // vtxtDocumento
            // 
            this.vtxtDocumento.EnterMoveNextControl = true;
            this.vtxtDocumento.Location = new System.Drawing.Point(64, 78);
            this.vtxtDocumento.Name = "vtxtDocumento";
            this.vtxtDocumento.Properties.MaxLength = 250;
            this.vtxtDocumento.Size = new System.Drawing.Size(102, 20);
            this.vtxtDocumento.TabIndex = 4;
            this.vtxtDocumento.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.vtxtDocumento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.vtxtDocumento.ToolTipTitle = "Atenção";
            this.vtxtDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.vtxtDocumento_Validating);
            // 
            // lblVObservacoes
            // 
            this.lblVObservacoes.Location = new System.Drawing.Point(8, 149);
            this.lblVObservacoes.Name = "lblVObservacoes";
            this.lblVObservacoes.Size = new System.Drawing.Size(73, 13);
            this.lblVObservacoes.TabIndex = 9;
            this.lblVObservacoes.Text = "OBSERVAÇÕES";
            // 
            // lblVLiberadoPor
            // 
            this.lblVLiberadoPor.Location = new System.Drawing.Point(8, 104);
            this.lblVLiberadoPor.Name = "lblVLiberadoPor";
            this.lblVLiberadoPor.Size = new System.Drawing.Size(80, 13);
            this.lblVLiberadoPor.TabIndex = 7;
            this.lblVLiberadoPor.Text = "PERMITIDO POR";
            // 
            // vtxtNomeVisitante
            // 
            this.vtxtNomeVisitante.EnterMoveNextControl = true;
            this.vtxtNomeVisitante.Location = new System.Drawing.Point(172, 78);
            this.vtxtNomeVisitante.Name = "vtxtNomeVisitante";
            this.vtxtNomeVisitante.Properties.MaxLength = 250;
            this.vtxtNomeVisitante.Size = new System.Drawing.Size(202, 20);
            this.vtxtNomeVisitante.TabIndex = 6;
            this.vtxtNomeVisitante.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.vtxtNomeVisitante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.vtxtNomeVisitante.ToolTipTitle = "Atenção";
            // 
            // lblVNomeVisitante
            // 
            this.lblVNomeVisitante.Location = new System.Drawing.Point(172, 59);
            this.lblVNomeVisitante.Name = "lblVNomeVisitante";
            this.lblVNomeVisitante.Size = new System.Drawing.Size(102, 13);
            this.lblVNomeVisitante.TabIndex = 5;
            this.lblVNomeVisitante.Text = "NOME DO VISITANTE";
            // 
            // vluDestino
            // 
            this.vluDestino.EnterMoveNextControl = true;
            this.vluDestino.Location = new System.Drawing.Point(8, 33);
            this.vluDestino.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.vluDestino.Name = "vluDestino";
            this.vluDestino.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.vluDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.vluDestino.Properties.DataSource = this.BSApartamentoDTOAtendimento;
            this.vluDestino.Properties.DisplayMember = "NumeroApartamento";
            this.vluDestino.Properties.NullText = "CONDOMINIO";
            this.vluDestino.Properties.ValueMember = "NumeroApartamento";
            this.vluDestino.Size = new System.Drawing.Size(366, 20);
            this.vluDestino.TabIndex = 1;
            this.vluDestino.EditValueChanged += new System.EventHandler(this.vluDestino_EditValueChanged);
            // 
            // BSApartamentoDTOAtendimento
            // 
            this.BSApartamentoDTOAtendimento.DataSource = typeof(Rennerio.Classes.PRT_ApartamentoDTO);
            // 
            // lblVDestinoVisita
            // 
            this.lblVDestinoVisita.Location = new System.Drawing.Point(8, 14);
            this.lblVDestinoVisita.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblVDestinoVisita.Name = "lblVDestinoVisita";
            this.lblVDestinoVisita.Size = new System.Drawing.Size(97, 13);
            this.lblVDestinoVisita.TabIndex = 0;
            this.lblVDestinoVisita.Text = "DESTINO DA VISITA";
            // 
            // vtxtLiberadoPor
            // 
            this.vtxtLiberadoPor.EnterMoveNextControl = true;
            this.vtxtLiberadoPor.Location = new System.Drawing.Point(8, 123);
            this.vtxtLiberadoPor.Name = "vtxtLiberadoPor";
            this.vtxtLiberadoPor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.vtxtLiberadoPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Clear", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.vtxtLiberadoPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PermiteTerceiros", "Permite 3º", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.vtxtLiberadoPor.Properties.DataSource = this.vBSPessoasUnidadeDTO;
            this.vtxtLiberadoPor.Properties.DisplayMember = "Nome";
            this.vtxtLiberadoPor.Properties.MaxLength = 350;
            this.vtxtLiberadoPor.Properties.NullText = "SELECIONE UMA PESSOA";
            this.vtxtLiberadoPor.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.vtxtLiberadoPor.Properties.PopupWidth = 500;
            this.vtxtLiberadoPor.Properties.ValueMember = "CodigoReferencia";
            this.vtxtLiberadoPor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.vtxtLiberadoPor_Properties_ButtonClick);
            this.vtxtLiberadoPor.Size = new System.Drawing.Size(249, 20);
            this.vtxtLiberadoPor.TabIndex = 8;
            // 
            // vBSPessoasUnidadeDTO
            // 
            this.vBSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // vluObservacoes
            // 
            this.vluObservacoes.Location = new System.Drawing.Point(8, 169);
            this.vluObservacoes.Name = "vluObservacoes";
            this.vluObservacoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluObservacoes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.vluObservacoes.Properties.DataSource = this.BSFrasesDTO;
            this.vluObservacoes.Properties.DisplayMember = "Descricao";
            this.vluObservacoes.Properties.NullText = "SELECIONE UMA OBSERVAÇÃO";
            this.vluObservacoes.Properties.PopupSizeable = false;
            this.vluObservacoes.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.vluObservacoes.Properties.ValueMember = "Descricao";
            this.vluObservacoes.Size = new System.Drawing.Size(215, 20);
            this.vluObservacoes.TabIndex = 15;
            this.vluObservacoes.EditValueChanged += new System.EventHandler(this.vluObservacoes_EditValueChanged);
            // 
            // BSFrasesDTO
            // 
            this.BSFrasesDTO.DataSource = typeof(Rennerio.Classes.ADM_FraseDTO);
            // 
            // vbtnAdicionar
            // 
            this.vbtnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vbtnAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vbtnAdicionar.Appearance.Options.UseFont = true;
            this.vbtnAdicionar.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            this.vbtnAdicionar.Location = new System.Drawing.Point(5, 339);
            this.vbtnAdicionar.Margin = new System.Windows.Forms.Padding(5);
            this.vbtnAdicionar.Name = "vbtnAdicionar";
            this.vbtnAdicionar.Size = new System.Drawing.Size(119, 30);
            this.vbtnAdicionar.TabIndex = 2;
            this.vbtnAdicionar.Text = "ADICIONAR";
            this.vbtnAdicionar.Click += new System.EventHandler(this.vbtnAdicionar_Click);
            // 
            // vbtnLimpar
            // 
            this.vbtnLimpar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vbtnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vbtnLimpar.Appearance.Options.UseFont = true;
            this.vbtnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Clear_16x16;
            this.vbtnLimpar.Location = new System.Drawing.Point(134, 339);
            this.vbtnLimpar.Margin = new System.Windows.Forms.Padding(5);
            this.vbtnLimpar.Name = "vbtnLimpar";
            this.vbtnLimpar.Size = new System.Drawing.Size(119, 30);
            this.vbtnLimpar.TabIndex = 3;
            this.vbtnLimpar.Text = "LIMPAR";
            this.vbtnLimpar.Click += new System.EventHandler(this.vbtnLimpar_Click);
            // 
            // npEventoPrestador
            // 
            this.npEventoPrestador.Caption = "npEventoPrestador";
            this.npEventoPrestador.Controls.Add(this.tlpPrestador);
            this.npEventoPrestador.Margin = new System.Windows.Forms.Padding(0);
            this.npEventoPrestador.Name = "npEventoPrestador";
            this.npEventoPrestador.Size = new System.Drawing.Size(388, 374);
            // 
            // tlpPrestador
            // 
            this.tlpPrestador.ColumnCount = 3;
            this.tlpPrestador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrestador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrestador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrestador.Controls.Add(this.pbtnExcluir, 2, 2);
            this.tlpPrestador.Controls.Add(this.pbtnVoltar, 0, 0);
            this.tlpPrestador.Controls.Add(this.pnlPrestador, 0, 1);
            this.tlpPrestador.Controls.Add(this.pbtnLimpar, 1, 2);
            this.tlpPrestador.Controls.Add(this.pbtnAdicionar, 0, 2);
            this.tlpPrestador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrestador.Location = new System.Drawing.Point(0, 0);
            this.tlpPrestador.Name = "tlpPrestador";
            this.tlpPrestador.RowCount = 3;
            this.tlpPrestador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpPrestador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrestador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrestador.Size = new System.Drawing.Size(388, 374);
            this.tlpPrestador.TabIndex = 1;
            // 
            // pbtnExcluir
            // 
            this.pbtnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pbtnExcluir.Appearance.Options.UseFont = true;
            this.pbtnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16;
            this.pbtnExcluir.Location = new System.Drawing.Point(263, 339);
            this.pbtnExcluir.Margin = new System.Windows.Forms.Padding(5);
            this.pbtnExcluir.Name = "pbtnExcluir";
            this.pbtnExcluir.Size = new System.Drawing.Size(120, 30);
            this.pbtnExcluir.TabIndex = 5;
            this.pbtnExcluir.Text = "EXCLUIR";
            this.pbtnExcluir.Click += new System.EventHandler(this.pbtnExcluir_Click);
            // 
            // pbtnVoltar
            // 
            this.pbtnVoltar.AllowFocus = false;
            this.tlpPrestador.SetColumnSpan(this.pbtnVoltar, 3);
            this.pbtnVoltar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbtnVoltar.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.reset_32x32;
            this.pbtnVoltar.Location = new System.Drawing.Point(3, 3);
            this.pbtnVoltar.Name = "pbtnVoltar";
            this.pbtnVoltar.Size = new System.Drawing.Size(382, 29);
            this.pbtnVoltar.TabIndex = 0;
            this.pbtnVoltar.Tag = "HOME";
            this.pbtnVoltar.Text = "VOLTAR AO INICIO";
            this.pbtnVoltar.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // pnlPrestador
            // 
            this.tlpPrestador.SetColumnSpan(this.pnlPrestador, 3);
            this.pnlPrestador.Controls.Add(this.btnObserPrestador);
            this.pnlPrestador.Controls.Add(this.gpcFotoPrestador);
            this.pnlPrestador.Controls.Add(this.lblPObservacao);
            this.pnlPrestador.Controls.Add(this.lblPMotivoPrestacao);
            this.pnlPrestador.Controls.Add(this.ptxtMotivo);
            this.pnlPrestador.Controls.Add(this.lblPTempoEstimado);
            this.pnlPrestador.Controls.Add(this.pcbxTempoEstimado);
            this.pnlPrestador.Controls.Add(this.pcbxTipoDocumento);
            this.pnlPrestador.Controls.Add(this.ptxtDocumento);
            this.pnlPrestador.Controls.Add(this.lblPDocumento);
            this.pnlPrestador.Controls.Add(this.lblPLiberadoPor);
            this.pnlPrestador.Controls.Add(this.ptxtNomeVisitante);
            this.pnlPrestador.Controls.Add(this.lblPNomePretador);
            this.pnlPrestador.Controls.Add(this.pluDestinoVisita);
            this.pnlPrestador.Controls.Add(this.lblPDestinoVisita);
            this.pnlPrestador.Controls.Add(this.ptxtLiberadoPor);
            this.pnlPrestador.Controls.Add(this.vluObservacoesPrestador);
            this.pnlPrestador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrestador.Location = new System.Drawing.Point(3, 38);
            this.pnlPrestador.Name = "pnlPrestador";
            this.pnlPrestador.Size = new System.Drawing.Size(382, 293);
            this.pnlPrestador.TabIndex = 0;
            // 
            // btnObserPrestador
            // 
            this.btnObserPrestador.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            this.btnObserPrestador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnObserPrestador.Location = new System.Drawing.Point(233, 213);
            this.btnObserPrestador.Name = "btnObserPrestador";
            this.btnObserPrestador.Size = new System.Drawing.Size(24, 20);
            this.btnObserPrestador.TabIndex = 16;
            this.btnObserPrestador.Click += new System.EventHandler(this.btneObservacaoPrestador_Click);
            // 
            // gpcFotoPrestador
            // 
            this.gpcFotoPrestador.Controls.Add(this.ppbxFotoVisitante);
        }
    }
}
