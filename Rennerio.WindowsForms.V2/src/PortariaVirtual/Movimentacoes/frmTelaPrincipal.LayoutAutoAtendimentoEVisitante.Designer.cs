namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    partial class frmTelaPrincipal
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpDadosVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDadosVisitante.Size = new System.Drawing.Size(513, 253);
            this.tlpDadosVisitante.TabIndex = 8;
            // 
            // lblDadosVisitantesLocal
            // 
            this.lblDadosVisitantesLocal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesLocal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesLocal.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesLocal.Location = new System.Drawing.Point(256, 9);
            this.lblDadosVisitantesLocal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDadosVisitantesLocal.Name = "lblDadosVisitantesLocal";
            this.lblDadosVisitantesLocal.Size = new System.Drawing.Size(0, 18);
            this.lblDadosVisitantesLocal.TabIndex = 0;
            // 
            // lblDadosVisitantesDataHora
            // 
            this.lblDadosVisitantesDataHora.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesDataHora.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesDataHora.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesDataHora.Location = new System.Drawing.Point(256, 45);
            this.lblDadosVisitantesDataHora.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDadosVisitantesDataHora.Name = "lblDadosVisitantesDataHora";
            this.lblDadosVisitantesDataHora.Size = new System.Drawing.Size(0, 18);
            this.lblDadosVisitantesDataHora.TabIndex = 1;
            // 
            // lblDadosVisitantesDataHoraExpiracao
            // 
            this.lblDadosVisitantesDataHoraExpiracao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesDataHoraExpiracao.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesDataHoraExpiracao.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesDataHoraExpiracao.Location = new System.Drawing.Point(256, 225);
            this.lblDadosVisitantesDataHoraExpiracao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDadosVisitantesDataHoraExpiracao.Name = "lblDadosVisitantesDataHoraExpiracao";
            this.lblDadosVisitantesDataHoraExpiracao.Size = new System.Drawing.Size(0, 18);
            this.lblDadosVisitantesDataHoraExpiracao.TabIndex = 6;
            // 
            // lblDadosVisitantesTipoEDocumento
            // 
            this.lblDadosVisitantesTipoEDocumento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesTipoEDocumento.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesTipoEDocumento.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesTipoEDocumento.Location = new System.Drawing.Point(256, 81);
            this.lblDadosVisitantesTipoEDocumento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDadosVisitantesTipoEDocumento.Name = "lblDadosVisitantesTipoEDocumento";
            this.lblDadosVisitantesTipoEDocumento.Size = new System.Drawing.Size(0, 18);
            this.lblDadosVisitantesTipoEDocumento.TabIndex = 2;
            // 
            // lblDadosVisitantesObservacap
            // 
            this.lblDadosVisitantesObservacap.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesObservacap.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesObservacap.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesObservacap.Location = new System.Drawing.Point(256, 189);
            this.lblDadosVisitantesObservacap.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDadosVisitantesObservacap.Name = "lblDadosVisitantesObservacap";
            this.lblDadosVisitantesObservacap.Size = new System.Drawing.Size(0, 18);
            this.lblDadosVisitantesObservacap.TabIndex = 5;
            // 
            // lblDadosVisitantesNomeVisitante
            // 
            this.lblDadosVisitantesNomeVisitante.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesNomeVisitante.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesNomeVisitante.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesNomeVisitante.Location = new System.Drawing.Point(256, 117);
            this.lblDadosVisitantesNomeVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDadosVisitantesNomeVisitante.Name = "lblDadosVisitantesNomeVisitante";
            this.lblDadosVisitantesNomeVisitante.Size = new System.Drawing.Size(0, 18);
            this.lblDadosVisitantesNomeVisitante.TabIndex = 3;
            // 
            // lblDadosVisitantesTipoDeVisita
            // 
            this.lblDadosVisitantesTipoDeVisita.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitantesTipoDeVisita.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblDadosVisitantesTipoDeVisita.Appearance.Options.UseFont = true;
            this.lblDadosVisitantesTipoDeVisita.Location = new System.Drawing.Point(256, 153);
            this.lblDadosVisitantesTipoDeVisita.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDadosVisitantesTipoDeVisita.Name = "lblDadosVisitantesTipoDeVisita";
            this.lblDadosVisitantesTipoDeVisita.Size = new System.Drawing.Size(0, 18);
            this.lblDadosVisitantesTipoDeVisita.TabIndex = 4;
            // 
            // btnProrrogarEvento30Minutos
            // 
            this.btnProrrogarEvento30Minutos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento30Minutos.Location = new System.Drawing.Point(38, 284);
            this.btnProrrogarEvento30Minutos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnProrrogarEvento30Minutos.Name = "btnProrrogarEvento30Minutos";
            this.btnProrrogarEvento30Minutos.Size = new System.Drawing.Size(185, 28);
            this.btnProrrogarEvento30Minutos.TabIndex = 1;
            this.btnProrrogarEvento30Minutos.Tag = "30";
            this.btnProrrogarEvento30Minutos.Text = "PRORROGAR 30 MINUTOS";
            this.btnProrrogarEvento30Minutos.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento1Hora
            // 
            this.btnProrrogarEvento1Hora.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento1Hora.Location = new System.Drawing.Point(300, 284);
            this.btnProrrogarEvento1Hora.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnProrrogarEvento1Hora.Name = "btnProrrogarEvento1Hora";
            this.btnProrrogarEvento1Hora.Size = new System.Drawing.Size(187, 28);
            this.btnProrrogarEvento1Hora.TabIndex = 2;
            this.btnProrrogarEvento1Hora.Tag = "60";
            this.btnProrrogarEvento1Hora.Text = "PRORROGAR 1 HORA";
            this.btnProrrogarEvento1Hora.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento3Horas
            // 
            this.btnProrrogarEvento3Horas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento3Horas.Location = new System.Drawing.Point(38, 350);
            this.btnProrrogarEvento3Horas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnProrrogarEvento3Horas.Name = "btnProrrogarEvento3Horas";
            this.btnProrrogarEvento3Horas.Size = new System.Drawing.Size(185, 28);
            this.btnProrrogarEvento3Horas.TabIndex = 3;
            this.btnProrrogarEvento3Horas.Tag = "180";
            this.btnProrrogarEvento3Horas.Text = "PRORROGAR 3 HORAS";
            this.btnProrrogarEvento3Horas.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento6Horas
            // 
            this.btnProrrogarEvento6Horas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento6Horas.Location = new System.Drawing.Point(300, 350);
            this.btnProrrogarEvento6Horas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnProrrogarEvento6Horas.Name = "btnProrrogarEvento6Horas";
            this.btnProrrogarEvento6Horas.Size = new System.Drawing.Size(187, 28);
            this.btnProrrogarEvento6Horas.TabIndex = 4;
            this.btnProrrogarEvento6Horas.Tag = "360";
            this.btnProrrogarEvento6Horas.Text = "PRORROGAR 6 HORAS";
            this.btnProrrogarEvento6Horas.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento9Horas
            // 
            this.btnProrrogarEvento9Horas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento9Horas.Location = new System.Drawing.Point(38, 410);
            this.btnProrrogarEvento9Horas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnProrrogarEvento9Horas.Name = "btnProrrogarEvento9Horas";
            this.btnProrrogarEvento9Horas.Size = new System.Drawing.Size(185, 18);
            this.btnProrrogarEvento9Horas.TabIndex = 5;
            this.btnProrrogarEvento9Horas.Tag = "540";
            this.btnProrrogarEvento9Horas.Text = "PRORROGAR 9 HORAS";
            this.btnProrrogarEvento9Horas.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // btnProrrogarEvento12Horas
            // 
            this.btnProrrogarEvento12Horas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProrrogarEvento12Horas.Location = new System.Drawing.Point(300, 410);
            this.btnProrrogarEvento12Horas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnProrrogarEvento12Horas.Name = "btnProrrogarEvento12Horas";
            this.btnProrrogarEvento12Horas.Size = new System.Drawing.Size(187, 18);
            this.btnProrrogarEvento12Horas.TabIndex = 6;
            this.btnProrrogarEvento12Horas.Tag = "720";
            this.btnProrrogarEvento12Horas.Text = "PRORROGAR 12 HORAS";
            this.btnProrrogarEvento12Horas.Click += new System.EventHandler(this.btnProrrogarEvento_Click);
            // 
            // npAutoAtendimento
            // 
            this.npAutoAtendimento.Caption = "npAutoAtendimento";
            this.npAutoAtendimento.Controls.Add(this.tlpAutoAtendimento);
            this.npAutoAtendimento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.npAutoAtendimento.Name = "npAutoAtendimento";
            this.npAutoAtendimento.Size = new System.Drawing.Size(525, 442);
            // 
            // tlpAutoAtendimento
            // 
            this.tlpAutoAtendimento.ColumnCount = 1;
            this.tlpAutoAtendimento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAutoAtendimento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpAutoAtendimento.Controls.Add(this.btnAtendidos, 0, 4);
            this.tlpAutoAtendimento.Controls.Add(this.btnEventoEntregador, 0, 3);
            this.tlpAutoAtendimento.Controls.Add(this.btnEventoPrestador, 0, 1);
            this.tlpAutoAtendimento.Controls.Add(this.btnEventoVisitante, 0, 2);
            this.tlpAutoAtendimento.Controls.Add(this.btnEventoMoradorOutros, 0, 0);
            this.tlpAutoAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAutoAtendimento.Location = new System.Drawing.Point(0, 0);
            this.tlpAutoAtendimento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpAutoAtendimento.Name = "tlpAutoAtendimento";
            this.tlpAutoAtendimento.RowCount = 5;
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutoAtendimento.Size = new System.Drawing.Size(525, 442);
            this.tlpAutoAtendimento.TabIndex = 0;
            // 
            // btnAtendidos
            // 
            this.btnAtendidos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAtendidos.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtendidos.Appearance.Options.UseFont = true;
            this.btnAtendidos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.listbullets_32x322;
            this.btnAtendidos.Location = new System.Drawing.Point(72, 375);
            this.btnAtendidos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAtendidos.Name = "btnAtendidos";
            this.btnAtendidos.Size = new System.Drawing.Size(380, 44);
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
            this.btnEventoEntregador.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.boproduct_32x32;
            this.btnEventoEntregador.Location = new System.Drawing.Point(72, 287);
            this.btnEventoEntregador.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnEventoEntregador.Name = "btnEventoEntregador";
            this.btnEventoEntregador.Size = new System.Drawing.Size(380, 41);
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
            this.btnEventoPrestador.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.boemployee_32x32;
            this.btnEventoPrestador.Location = new System.Drawing.Point(72, 111);
            this.btnEventoPrestador.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnEventoPrestador.Name = "btnEventoPrestador";
            this.btnEventoPrestador.Size = new System.Drawing.Size(380, 41);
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
            this.btnEventoVisitante.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.customer_32x32;
            this.btnEventoVisitante.Location = new System.Drawing.Point(72, 199);
            this.btnEventoVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnEventoVisitante.Name = "btnEventoVisitante";
            this.btnEventoVisitante.Size = new System.Drawing.Size(380, 41);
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
            this.btnEventoMoradorOutros.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.assignto_32x32;
            this.btnEventoMoradorOutros.Location = new System.Drawing.Point(72, 23);
            this.btnEventoMoradorOutros.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnEventoMoradorOutros.Name = "btnEventoMoradorOutros";
            this.btnEventoMoradorOutros.Size = new System.Drawing.Size(380, 41);
            this.btnEventoMoradorOutros.TabIndex = 3;
            this.btnEventoMoradorOutros.Tag = "MORADOR";
            this.btnEventoMoradorOutros.Text = "MORADOR, FUNCIONARIO e AUTORIZADO";
            this.btnEventoMoradorOutros.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // npEventoVisitante
            // 
            this.npEventoVisitante.Caption = "npEventoVisitante";
            this.npEventoVisitante.Controls.Add(this.tlpEventoVisitante);
            this.npEventoVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.npEventoVisitante.Name = "npEventoVisitante";
            this.npEventoVisitante.Size = new System.Drawing.Size(525, 442);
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
            this.tlpEventoVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpEventoVisitante.Name = "tlpEventoVisitante";
            this.tlpEventoVisitante.RowCount = 3;
            this.tlpEventoVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpEventoVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEventoVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpEventoVisitante.Size = new System.Drawing.Size(525, 442);
            this.tlpEventoVisitante.TabIndex = 0;
            // 
            // vbtnExcluir
            // 
            this.vbtnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vbtnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vbtnExcluir.Appearance.Options.UseFont = true;
            this.vbtnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.vbtnExcluir.Location = new System.Drawing.Point(357, 399);
            this.vbtnExcluir.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.vbtnExcluir.Name = "vbtnExcluir";
            this.vbtnExcluir.Size = new System.Drawing.Size(161, 37);
            this.vbtnExcluir.TabIndex = 4;
            this.vbtnExcluir.Text = "EXCLUIR";
            this.vbtnExcluir.Click += new System.EventHandler(this.vbtnExcluir_Click);
            // 
            // btnVoltarEventoVisitante
            // 
            this.btnVoltarEventoVisitante.AllowFocus = false;
            this.tlpEventoVisitante.SetColumnSpan(this.btnVoltarEventoVisitante, 3);
            this.btnVoltarEventoVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoltarEventoVisitante.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.reset_32x32;
            this.btnVoltarEventoVisitante.Location = new System.Drawing.Point(4, 4);
            this.btnVoltarEventoVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnVoltarEventoVisitante.Name = "btnVoltarEventoVisitante";
            this.btnVoltarEventoVisitante.Size = new System.Drawing.Size(517, 35);
            this.btnVoltarEventoVisitante.TabIndex = 0;
            this.btnVoltarEventoVisitante.Tag = "HOME";
            this.btnVoltarEventoVisitante.Text = "VOLTAR AO INICIO";
            this.btnVoltarEventoVisitante.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // pnlVisitante
            // 
            this.tlpEventoVisitante.SetColumnSpan(this.pnlVisitante, 3);
            this.pnlVisitante.Controls.Add(this.luVeiculosVisitante);
            this.pnlVisitante.Controls.Add(this.btnAddVeiculo);
            this.pnlVisitante.Controls.Add(this.lblVeiculo);
            this.pnlVisitante.Controls.Add(this.vbtnPesquisar);
            this.pnlVisitante.Controls.Add(this.vbtnEnviarNotificMorador);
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
            this.pnlVisitante.Location = new System.Drawing.Point(4, 47);
            this.pnlVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlVisitante.Name = "pnlVisitante";
            this.pnlVisitante.Size = new System.Drawing.Size(517, 342);
            this.pnlVisitante.TabIndex = 1;
            // 
            // luVeiculosVisitante
            // 
            this.luVeiculosVisitante.Location = new System.Drawing.Point(11, 263);
            this.luVeiculosVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.luVeiculosVisitante.Name = "luVeiculosVisitante";
            this.luVeiculosVisitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luVeiculosVisitante.Properties.DataSource = this.BSVeiculo;
            this.luVeiculosVisitante.Properties.DisplayMember = "Placa";
            this.luVeiculosVisitante.Properties.NullText = "SELECIONE UM VEÍCULO";
            this.luVeiculosVisitante.Properties.ValueMember = "Placa";
            this.luVeiculosVisitante.Size = new System.Drawing.Size(288, 22);
            this.luVeiculosVisitante.TabIndex = 21;
            this.luVeiculosVisitante.Popup += new System.EventHandler(this.luVeiculosVisitante_Popup);
            this.luVeiculosVisitante.EditValueChanged += new System.EventHandler(this.luVeiculosVisitante_EditValueChanged);
            this.luVeiculosVisitante.Click += new System.EventHandler(this.luVeiculosVisitante_Click);
            // 
            // BSVeiculo
            // 
            this.BSVeiculo.DataSource = typeof(Rennerio.Classes.PRT_VeiculoDTO);
            // 
            // btnAddVeiculo
            // 
            this.btnAddVeiculo.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnAddVeiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAddVeiculo.Location = new System.Drawing.Point(311, 262);
            this.btnAddVeiculo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAddVeiculo.Name = "btnAddVeiculo";
            this.btnAddVeiculo.Size = new System.Drawing.Size(32, 25);
            this.btnAddVeiculo.TabIndex = 20;
            this.btnAddVeiculo.Click += new System.EventHandler(this.btnAddVeiculo_Click);
            // 
            // lblVeiculo
            // 
            this.lblVeiculo.Location = new System.Drawing.Point(11, 240);
            this.lblVeiculo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblVeiculo.Name = "lblVeiculo";
            this.lblVeiculo.Size = new System.Drawing.Size(50, 16);
            this.lblVeiculo.TabIndex = 19;
            this.lblVeiculo.Text = "VEICULO";
            // 
            // vbtnPesquisar
            // 
            this.vbtnPesquisar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Find_16x16;
            this.vbtnPesquisar.Location = new System.Drawing.Point(469, 96);
            this.vbtnPesquisar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vbtnPesquisar.Name = "vbtnPesquisar";
            this.vbtnPesquisar.Size = new System.Drawing.Size(29, 25);
            this.vbtnPesquisar.TabIndex = 18;
            this.vbtnPesquisar.Click += new System.EventHandler(this.vbtnPesquisar_Click);
            // 
            // vbtnEnviarNotificMorador
            // 
            this.vbtnEnviarNotificMorador.Location = new System.Drawing.Point(363, 318);
            this.vbtnEnviarNotificMorador.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vbtnEnviarNotificMorador.Name = "vbtnEnviarNotificMorador";
            this.vbtnEnviarNotificMorador.Size = new System.Drawing.Size(113, 28);
            this.vbtnEnviarNotificMorador.TabIndex = 16;
            this.vbtnEnviarNotificMorador.Text = "Enviar Notificação para o Morador";
            this.vbtnEnviarNotificMorador.Visible = false;
            this.vbtnEnviarNotificMorador.Click += new System.EventHandler(this.vbtnEnviarNotificMorador_Click);
            // 
            // btnObserVisitante
            // 
            this.btnObserVisitante.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnObserVisitante.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnObserVisitante.Location = new System.Drawing.Point(311, 207);
            this.btnObserVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnObserVisitante.Name = "btnObserVisitante";
            this.btnObserVisitante.Size = new System.Drawing.Size(32, 25);
            this.btnObserVisitante.TabIndex = 14;
            this.btnObserVisitante.Click += new System.EventHandler(this.btneObservacaoVisitante_Click);
            // 
            // gpcVisitanteFoto
            // 
            this.gpcVisitanteFoto.Controls.Add(this.vpbxVisitante);
            buttonImageOptions2.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.importimage_16x16;
            this.gpcVisitanteFoto.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcVisitanteFoto.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcVisitanteFoto.Location = new System.Drawing.Point(351, 128);
            this.gpcVisitanteFoto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gpcVisitanteFoto.Name = "gpcVisitanteFoto";
            this.gpcVisitanteFoto.Size = new System.Drawing.Size(147, 185);
            this.gpcVisitanteFoto.TabIndex = 13;
            this.gpcVisitanteFoto.Text = "FOTO";
            this.gpcVisitanteFoto.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcVisitanteFoto_CustomButtonClick);
            // 
            // vpbxVisitante
            // 
            this.vpbxVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vpbxVisitante.Location = new System.Drawing.Point(2, 28);
            this.vpbxVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vpbxVisitante.Name = "vpbxVisitante";
            this.vpbxVisitante.Size = new System.Drawing.Size(143, 155);
            this.vpbxVisitante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vpbxVisitante.TabIndex = 21;
            this.vpbxVisitante.TabStop = false;
            // 
            // vlblTempoEstimado
            // 
            this.vlblTempoEstimado.Location = new System.Drawing.Point(11, 298);
            this.vlblTempoEstimado.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vlblTempoEstimado.Name = "vlblTempoEstimado";
            this.vlblTempoEstimado.Size = new System.Drawing.Size(213, 16);
            this.vlblTempoEstimado.TabIndex = 11;
            this.vlblTempoEstimado.Text = "TEMPO ESTIMADO DE PERMANÊNCIA";
            // 
            // vcbxTempoEstimado
            // 
            this.vcbxTempoEstimado.EditValue = "INDEFINIDO";
            this.vcbxTempoEstimado.EnterMoveNextControl = true;
            this.vcbxTempoEstimado.Location = new System.Drawing.Point(11, 321);
            this.vcbxTempoEstimado.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.vcbxTempoEstimado.Size = new System.Drawing.Size(332, 22);
            this.vcbxTempoEstimado.TabIndex = 12;
            // 
            // vlblTipoDocumento
            // 
            this.vlblTipoDocumento.Location = new System.Drawing.Point(11, 73);
            this.vlblTipoDocumento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vlblTipoDocumento.Name = "vlblTipoDocumento";
            this.vlblTipoDocumento.Size = new System.Drawing.Size(75, 16);
            this.vlblTipoDocumento.TabIndex = 2;
            this.vlblTipoDocumento.Text = "DOCUMENTO";
            // 
            // vcbxTipoDocumento
            // 
            this.vcbxTipoDocumento.EditValue = "RG";
            this.vcbxTipoDocumento.EnterMoveNextControl = true;
            this.vcbxTipoDocumento.Location = new System.Drawing.Point(11, 96);
            this.vcbxTipoDocumento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vcbxTipoDocumento.Name = "vcbxTipoDocumento";
            this.vcbxTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vcbxTipoDocumento.Properties.Items.AddRange(new object[] {
            "RG",
            "CPF",
            "CNH"});
            this.vcbxTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vcbxTipoDocumento.Size = new System.Drawing.Size(67, 22);
            this.vcbxTipoDocumento.TabIndex = 3;
            // 
            // vtxtDocumento
            // 
            this.vtxtDocumento.EnterMoveNextControl = true;
            this.vtxtDocumento.Location = new System.Drawing.Point(85, 96);
            this.vtxtDocumento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vtxtDocumento.Name = "vtxtDocumento";
            this.vtxtDocumento.Properties.MaxLength = 250;
            this.vtxtDocumento.Size = new System.Drawing.Size(136, 22);
            this.vtxtDocumento.TabIndex = 4;
            this.vtxtDocumento.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.vtxtDocumento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.vtxtDocumento.ToolTipTitle = "Atenção";
            this.vtxtDocumento.EditValueChanged += new System.EventHandler(this.vtxtDocumento_EditValueChanged);
            this.vtxtDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.vtxtDocumento_Validating);
            // 
            // lblVObservacoes
            // 
            this.lblVObservacoes.Location = new System.Drawing.Point(11, 183);
            this.lblVObservacoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblVObservacoes.Name = "lblVObservacoes";
            this.lblVObservacoes.Size = new System.Drawing.Size(87, 16);
            this.lblVObservacoes.TabIndex = 9;
            this.lblVObservacoes.Text = "OBSERVAÇÕES";
            // 
            // lblVLiberadoPor
            // 
            this.lblVLiberadoPor.Location = new System.Drawing.Point(11, 128);
            this.lblVLiberadoPor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblVLiberadoPor.Name = "lblVLiberadoPor";
            this.lblVLiberadoPor.Size = new System.Drawing.Size(94, 16);
            this.lblVLiberadoPor.TabIndex = 7;
            this.lblVLiberadoPor.Text = "PERMITIDO POR";
            // 
            // vtxtNomeVisitante
            // 
            this.vtxtNomeVisitante.EnterMoveNextControl = true;
            this.vtxtNomeVisitante.Location = new System.Drawing.Point(229, 96);
            this.vtxtNomeVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vtxtNomeVisitante.Name = "vtxtNomeVisitante";
            this.vtxtNomeVisitante.Properties.MaxLength = 250;
            this.vtxtNomeVisitante.Size = new System.Drawing.Size(232, 22);
            this.vtxtNomeVisitante.TabIndex = 6;
            this.vtxtNomeVisitante.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.vtxtNomeVisitante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.vtxtNomeVisitante.ToolTipTitle = "Atenção";
            this.vtxtNomeVisitante.EditValueChanged += new System.EventHandler(this.vtxtNomeVisitante_EditValueChanged);
            this.vtxtNomeVisitante.TextChanged += new System.EventHandler(this.vtxtNomeVisitante_TextChanged);
            // 
            // lblVNomeVisitante
            // 
            this.lblVNomeVisitante.Location = new System.Drawing.Point(229, 73);
            this.lblVNomeVisitante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblVNomeVisitante.Name = "lblVNomeVisitante";
            this.lblVNomeVisitante.Size = new System.Drawing.Size(122, 16);
            this.lblVNomeVisitante.TabIndex = 5;
            this.lblVNomeVisitante.Text = "NOME DO VISITANTE";
            // 
            // vluDestino
            // 
            this.vluDestino.EnterMoveNextControl = true;
            this.vluDestino.Location = new System.Drawing.Point(11, 41);
            this.vluDestino.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.vluDestino.Name = "vluDestino";
            this.vluDestino.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.vluDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.vluDestino.Properties.DataSource = this.BSApartamentoDTOAtendimento;
            this.vluDestino.Properties.DisplayMember = "NumeroApartamento";
            this.vluDestino.Properties.NullText = "CONDOMINIO";
            this.vluDestino.Properties.ValueMember = "NumeroApartamento";
            this.vluDestino.Size = new System.Drawing.Size(488, 22);
            this.vluDestino.TabIndex = 1;
            this.vluDestino.EditValueChanged += new System.EventHandler(this.vluDestino_EditValueChanged);
            // 
            // BSApartamentoDTOAtendimento
            // 
            this.BSApartamentoDTOAtendimento.DataSource = typeof(Rennerio.Classes.PRT_ApartamentoDTO);
            // 
            // lblVDestinoVisita
            // 
            this.lblVDestinoVisita.Location = new System.Drawing.Point(11, 17);
            this.lblVDestinoVisita.Margin = new System.Windows.Forms.Padding(8, 15, 4, 4);
            this.lblVDestinoVisita.Name = "lblVDestinoVisita";
            this.lblVDestinoVisita.Size = new System.Drawing.Size(116, 16);
            this.lblVDestinoVisita.TabIndex = 0;
            this.lblVDestinoVisita.Text = "DESTINO DA VISITA";
            // 
            // vtxtLiberadoPor
            // 
            this.vtxtLiberadoPor.EnterMoveNextControl = true;
            this.vtxtLiberadoPor.Location = new System.Drawing.Point(11, 151);
            this.vtxtLiberadoPor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vtxtLiberadoPor.Name = "vtxtLiberadoPor";
            this.vtxtLiberadoPor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.vtxtLiberadoPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Clear", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.vtxtLiberadoPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PermiteTerceiros", "Permite 3º", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 333, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.vtxtLiberadoPor.Properties.DataSource = this.vBSPessoasUnidadeDTO;
            this.vtxtLiberadoPor.Properties.DisplayMember = "Nome";
            this.vtxtLiberadoPor.Properties.MaxLength = 350;
            this.vtxtLiberadoPor.Properties.NullText = "SELECIONE UMA PESSOA";
            this.vtxtLiberadoPor.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.vtxtLiberadoPor.Properties.PopupWidth = 667;
            this.vtxtLiberadoPor.Properties.ValueMember = "Nome";
            this.vtxtLiberadoPor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.vtxtLiberadoPor_Properties_ButtonClick);
            this.vtxtLiberadoPor.Size = new System.Drawing.Size(332, 22);
            this.vtxtLiberadoPor.TabIndex = 8;
            // 
            // vBSPessoasUnidadeDTO
            // 
            this.vBSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // vluObservacoes
            // 
            this.vluObservacoes.Location = new System.Drawing.Point(11, 208);
            this.vluObservacoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vluObservacoes.Name = "vluObservacoes";
            this.vluObservacoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluObservacoes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 73, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.vluObservacoes.Properties.DataSource = this.BSFrasesDTO;
            this.vluObservacoes.Properties.DisplayMember = "Descricao";
            this.vluObservacoes.Properties.NullText = "SELECIONE UMA OBSERVAÇÃO";
            this.vluObservacoes.Properties.PopupSizeable = false;
            this.vluObservacoes.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.vluObservacoes.Properties.ValueMember = "Descricao";
            this.vluObservacoes.Size = new System.Drawing.Size(287, 22);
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
            this.vbtnAdicionar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.vbtnAdicionar.Location = new System.Drawing.Point(7, 399);
            this.vbtnAdicionar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.vbtnAdicionar.Name = "vbtnAdicionar";
            this.vbtnAdicionar.Size = new System.Drawing.Size(161, 37);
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
            this.vbtnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.vbtnLimpar.Location = new System.Drawing.Point(182, 399);
            this.vbtnLimpar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.vbtnLimpar.Name = "vbtnLimpar";
            this.vbtnLimpar.Size = new System.Drawing.Size(161, 37);
            this.vbtnLimpar.TabIndex = 3;
            this.vbtnLimpar.Text = "LIMPAR";
            this.vbtnLimpar.Click += new System.EventHandler(this.vbtnLimpar_Click);
            // 
            // npEventoPrestador
            // 
            this.npEventoPrestador.Caption = "npEventoPrestador";
            this.npEventoPrestador.Controls.Add(this.tlpPrestador);
            this.npEventoPrestador.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.npEventoPrestador.Name = "npEventoPrestador";
            this.npEventoPrestador.Size = new System.Drawing.Size(525, 442);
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
        }
    }
}
