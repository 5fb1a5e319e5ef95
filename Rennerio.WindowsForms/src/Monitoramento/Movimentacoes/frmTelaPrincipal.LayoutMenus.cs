/*
 * Finishes the main monitoring form's designer setup: the last grid columns, the maintenance
 * context menu, the top menu with its click handlers and the form's window settings and events,
 * then ends initialization and resumes layout for the form's controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rennerio.View;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.Classes;
using Rennerio.Negocios;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Net.Http;
using Rennerio.WindowsForms.Monitoramento.Movimentacoes;
using System.Drawing.Imaging;
using RestSharp;
using Newtonsoft.Json;
using Rennerio.WindowsForms.V2;
using Emgu.CV;
using Emgu.CV.Structure;
using DevExpress.XtraPrinting;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Opens mid-way through colEvento's settings, so it must run after the code that began
        /// that column.
        /// </summary>
        private void InitializeComponentPart8()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmTelaPrincipal));
            this.colEvento.Visible = true;
            this.colEvento.VisibleIndex = 0;
            // 
            // colModo
            // 
            this.colModo.FieldName = "Modo";
            this.colModo.Name = "colModo";
            this.colModo.Visible = true;
            this.colModo.VisibleIndex = 1;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 2;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 3;
            // 
            // colDataHora
            // 
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 4;
            // 
            // colInformacaoEvento
            // 
            this.colInformacaoEvento.FieldName = "InformacaoEvento";
            this.colInformacaoEvento.Name = "colInformacaoEvento";
            this.colInformacaoEvento.Visible = true;
            this.colInformacaoEvento.VisibleIndex = 5;
            // 
            // colCodigoCliente6
            // 
            this.colCodigoCliente6.FieldName = "CodigoCliente";
            this.colCodigoCliente6.Name = "colCodigoCliente6";
            this.colCodigoCliente6.Visible = true;
            this.colCodigoCliente6.VisibleIndex = 6;
            // 
            // colNumeroApartamento3
            // 
            this.colNumeroApartamento3.FieldName = "NumeroApartamento";
            this.colNumeroApartamento3.Name = "colNumeroApartamento3";
            this.colNumeroApartamento3.Visible = true;
            this.colNumeroApartamento3.VisibleIndex = 7;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 8;
            // 
            // colCodigoEquipamento1
            // 
            this.colCodigoEquipamento1.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento1.Name = "colCodigoEquipamento1";
            this.colCodigoEquipamento1.Visible = true;
            this.colCodigoEquipamento1.VisibleIndex = 9;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 10;
            // 
            // repositoryItemAcessosPlaca
            // 
            this.repositoryItemAcessosPlaca.AutoHeight = false;
            this.repositoryItemAcessosPlaca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemAcessosPlaca.Name = "repositoryItemAcessosPlaca";
            // 
            // mdiTelefones
            // 
            this.mdiTelefones.ActiveMDIWnd = null;
            this.mdiTelefones.BackColor = System.Drawing.Color.Transparent;
            this.mdiTelefones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdiTelefones.Location = new System.Drawing.Point(3, 268);
            this.mdiTelefones.Name = "mdiTelefones";
            this.mdiTelefones.Size = new System.Drawing.Size(209, 234);
            this.mdiTelefones.TabIndex = 9;
            this.mdiTelefones.SizeChanged += new System.EventHandler(this.mdiTelefones_SizeChanged);
            // 
            // BSCategoriaEventosDTO
            // 
            this.BSCategoriaEventosDTO.DataSource = typeof(Rennerio.Classes.ADM_CategoriaEventosDTO);
            // 
            // cmsManutencao
            // 
            this.cmsManutencao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsManutencao});
            this.cmsManutencao.Name = "cmsManutencao";
            this.cmsManutencao.Size = new System.Drawing.Size(158, 26);
            // 
            // tmsManutencao
            // 
            this.tmsManutencao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tmsManutencao.Name = "tmsManutencao";
            this.tmsManutencao.Size = new System.Drawing.Size(157, 22);
            this.tmsManutencao.Text = "MANUTENÇÃO";
            this.tmsManutencao.Click += new System.EventHandler(this.tmsManutencao_Click);
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarCliente,
            this.tsmLiberarAtendimento,
            this.tsmProcedimentosMural,
            this.tsmRelatorios,
            this.tsmAlterarSenha,
            this.tsmLogoff,
            this.tsmPausa});
            this.menuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.menuPrincipal.Name = "menuPrincipal";
            this.menuPrincipal.Size = new System.Drawing.Size(1262, 24);
            this.menuPrincipal.TabIndex = 1;
            this.menuPrincipal.Text = "menuStrip1";
            // 
            // tsmBuscarCliente
            // 
            this.tsmBuscarCliente.Image = global::Rennerio.WindowsForms.Properties.Resources.Find_16x16;
            this.tsmBuscarCliente.Name = "tsmBuscarCliente";
            this.tsmBuscarCliente.Size = new System.Drawing.Size(126, 20);
            this.tsmBuscarCliente.Text = "BUSCAR CLIENTE";
            this.tsmBuscarCliente.Click += new System.EventHandler(this.tsmBuscarCliente_Click);
            // 
            // tsmLiberarAtendimento
            // 
            this.tsmLiberarAtendimento.Image = global::Rennerio.WindowsForms.Properties.Resources.backward_16x16;
            this.tsmLiberarAtendimento.Name = "tsmLiberarAtendimento";
            this.tsmLiberarAtendimento.Size = new System.Drawing.Size(161, 20);
            this.tsmLiberarAtendimento.Text = "LIBERAR ATENDIMENTO";
            this.tsmLiberarAtendimento.Click += new System.EventHandler(this.tsmLiberarAtendimento_Click);
            // 
            // tsmProcedimentosMural
            // 
            this.tsmProcedimentosMural.Image = global::Rennerio.WindowsForms.Properties.Resources.Notes_16x16;
            this.tsmProcedimentosMural.Name = "tsmProcedimentosMural";
            this.tsmProcedimentosMural.Size = new System.Drawing.Size(159, 20);
            this.tsmProcedimentosMural.Text = "MURAL DE PROCESSOS";
            this.tsmProcedimentosMural.Click += new System.EventHandler(this.tsmProcedimentosMural_Click);
            // 
            // tsmRelatorios
            // 
            this.tsmRelatorios.Image = global::Rennerio.WindowsForms.Properties.Resources.Report_16x16;
            this.tsmRelatorios.Name = "tsmRelatorios";
            this.tsmRelatorios.Size = new System.Drawing.Size(100, 20);
            this.tsmRelatorios.Text = "RELATÓRIOS";
            this.tsmRelatorios.Click += new System.EventHandler(this.tsmRelatorios_Click);
            // 
            // tsmAlterarSenha
            // 
            this.tsmAlterarSenha.Image = global::Rennerio.WindowsForms.Properties.Resources.Recurrence_16x16;
            this.tsmAlterarSenha.Name = "tsmAlterarSenha";
            this.tsmAlterarSenha.Size = new System.Drawing.Size(123, 20);
            this.tsmAlterarSenha.Text = "ALTERAR SENHA";
            this.tsmAlterarSenha.Click += new System.EventHandler(this.tsmAlterarSenha_Click);
            // 
            // tsmLogoff
            // 
            this.tsmLogoff.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmLogoff.Image = global::Rennerio.WindowsForms.Properties.Resources.power;
            this.tsmLogoff.Name = "tsmLogoff";
            this.tsmLogoff.Size = new System.Drawing.Size(79, 20);
            this.tsmLogoff.Text = "LOGOFF";
            this.tsmLogoff.Click += new System.EventHandler(this.tsmLogoff_Click);
            // 
            // tsmPausa
            // 
            this.tsmPausa.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmPausa.Image = global::Rennerio.WindowsForms.Properties.Resources.pause_16x16;
            this.tsmPausa.Name = "tsmPausa";
            this.tsmPausa.Size = new System.Drawing.Size(71, 20);
            this.tsmPausa.Text = "PAUSA";
            this.tsmPausa.Click += new System.EventHandler(this.tsmPausa_Click);
            // 
            // frmTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1262, 711);
            this.Controls.Add(this.menuPrincipal);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuPrincipal;
            this.MinimumSize = new System.Drawing.Size(1278, 687);
            this.Name = "frmTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MONITORAMENTO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTelaPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmTelaPrincipal_Load);
            this.Shown += new System.EventHandler(this.frmTelaPrincipal_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTelaPrincipal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcRecados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRecadoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRecado)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoPVObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemItemObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoPVFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemItemFila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAtendendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoPVAtendendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAtendendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemItemAtendendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRecados)).EndInit();
            this.gpcRecados.ResumeLayout(false);
            this.tlpRecados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcDetalhes)).EndInit();
            this.xtcDetalhes.ResumeLayout(false);
            this.xtpInicio.ResumeLayout(false);
            this.tlpDetalhes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcEvento)).EndInit();
            this.gpcEvento.ResumeLayout(false);
            this.tlpEventos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).EndInit();
            this.gpcFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxFoto)).EndInit();
            this.tlpDetalhesLOG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgLayoutSelecionado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfPrincipal)).EndInit();
            this.nfPrincipal.ResumeLayout(false);
            this.npLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcLOG)).EndInit();
            this.gpcLOG.ResumeLayout(false);
            this.gpcLOG.PerformLayout();
            this.npVisitante.ResumeLayout(false);
            this.tlpEventoVisita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProrrogaVisita)).EndInit();
            this.pnlProrrogaVisita.ResumeLayout(false);
            this.tlpDadosVisitante.ResumeLayout(false);
            this.tlpDadosVisitante.PerformLayout();
            this.npAutoAtendimento.ResumeLayout(false);
            this.tlpAutoAtendimento.ResumeLayout(false);
            this.npEventoVisitante.ResumeLayout(false);
            this.tlpEventoVisitante.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisitante)).EndInit();
            this.pnlVisitante.ResumeLayout(false);
            this.pnlVisitante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcVisitanteFoto)).EndInit();
            this.gpcVisitanteFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vpbxVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTempoEstimado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtNomeVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSApartamentoDTOAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtLiberadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBSPessoasUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFrasesDTO)).EndInit();
            this.npEventoPrestador.ResumeLayout(false);
            this.tlpPrestador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrestador)).EndInit();
            this.pnlPrestador.ResumeLayout(false);
            this.pnlPrestador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFotoPrestador)).EndInit();
            this.gpcFotoPrestador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppbxFotoVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxTempoEstimado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtNomeVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pluDestinoVisita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptxtLiberadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBSPessoasUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluObservacoesPrestador.Properties)).EndInit();
            this.npEventoEntregador.ResumeLayout(false);
            this.tlpEntregador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEntregador)).EndInit();
            this.pnlEntregador.ResumeLayout(false);
            this.pnlEntregador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eluDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePortasArmarioInteligente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortasArmarioInteligenteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtLiberadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eBSPessoasUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtOrigemEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEmpresaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evluObservacoes.Properties)).EndInit();
            this.npEventoMoradorOutros.ResumeLayout(false);
            this.tlpMoradorOutros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMoradorOutros)).EndInit();
            this.pnlMoradorOutros.ResumeLayout(false);
            this.pnlMoradorOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moluDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFotoMorador)).EndInit();
            this.gpcFotoMorador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motxtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motxtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moBSPessoasUnidadeDTO)).EndInit();
            this.npAtendidos.ResumeLayout(false);
            this.tlpAdicionados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDestalhesETC)).EndInit();
            this.xtcDestalhesETC.ResumeLayout(false);
            this.xtpAcionadores.ResumeLayout(false);
            this.tlpAcionadoresTelefones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTelefonesDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTelefones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonTelefone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcionadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcionadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButton)).EndInit();
            this.xtpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcObsNotasPolitica)).EndInit();
            this.xtcObsNotasPolitica.ResumeLayout(false);
            this.xtpObs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmeObservacao.Properties)).EndInit();
            this.xtpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmeNotas.Properties)).EndInit();
            this.xtpPoliticas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmePolitica.Properties)).EndInit();
            this.xtpTrilha.ResumeLayout(false);
            this.tlpTrilha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spbTrilha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrilhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTrilhaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrilhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcCliente)).EndInit();
            this.gpcCliente.ResumeLayout(false);
            this.tlpCliente.ResumeLayout(false);
            this.tlpCliente.PerformLayout();
            this.tlpParametros.ResumeLayout(false);
            this.tlpParametros.PerformLayout();
            this.xtpCadastros.ResumeLayout(false);
            this.tlpCadastradosPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcApartamento)).EndInit();
            this.xtcApartamento.ResumeLayout(false);
            this.xtpPessoas.ResumeLayout(false);
            this.tlpUnidadePessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidadePessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoasUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidadePessoas)).EndInit();
            this.xtpVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidade)).EndInit();
            this.gpcUnidade.ResumeLayout(false);
            this.gpcUnidade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidades)).EndInit();
            this.xtpInformacoes.ResumeLayout(false);
            this.tlpInformacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcCorpoDiretivo)).EndInit();
            this.gpcCorpoDiretivo.ResumeLayout(false);
            this.tlpFichaCorpoDiretivo.ResumeLayout(false);
            this.tlpFichaCorpoDiretivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioFeriado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickFuncionarioSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickTemAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ickPermiteEntrada3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInformacoesCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSInformacaoClienteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInformacoesCliente)).EndInit();
            this.xtpVisitas.ResumeLayout(false);
            this.tlpVisitas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitasDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisitanteTipoDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisitanteNDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisitanteNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDadosVisitaAtiva)).EndInit();
            this.pnlDadosVisitaAtiva.ResumeLayout(false);
            this.tlpDadosDaVisita.ResumeLayout(false);
            this.tlpDadosDaVisita.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vapbxFoto)).EndInit();
            this.xtpHistorico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcHistorico)).EndInit();
            this.xtcHistorico.ResumeLayout(false);
            this.xtpHistoricoEventos.ResumeLayout(false);
            this.tlpHistoricoEvento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoricoEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoContactID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLOG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEventoPlaca)).EndInit();
            this.xtpHistoricoAcessos.ResumeLayout(false);
            this.tlpHistoricoAcesso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoricoAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPassagemDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAcessosPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCategoriaEventosDTO)).EndInit();
            this.cmsManutencao.ResumeLayout(false);
            this.menuPrincipal.ResumeLayout(false);
            this.menuPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Common

  

        #endregion Common
    }
}
