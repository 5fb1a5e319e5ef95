/*
 * Event handlers for the client dashboard that open modal dialogs to register people, devices,
 * biometric templates and equipment for the client in CodigoCliente, and that drive the equipment
 * grid. Most menu handlers pass CodigoCliente and the form's Cancelado value straight to a dialog;
 * the people, device and template handlers first show a picker (unit or person) and open the
 * editor only when the picker returns OK with a selection. Double-clicking a row of gvEquipamentos
 * reads its Equipamento and chooses a configuration dialog from TipoEquip and Marca, then checks
 * Modelo separately. RowStyle colours each row by how recently the equipment last reported, and
 * RowCellClick on the "Http" column opens the device's web page from Host and Porta. Where
 * exceptions are caught, they go to a message box or debug output and are also logged through
 * _negocios.GravarLogErro.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using System.Diagnostics;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Rennerio.Framework.Util;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraReports.UI;
using Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.Monitoramento.Consultas;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.Integracoes.Hikvision;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;


namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmDashCliente : AuditoriaForm, IDashClienteView
    {
        #region Metodos
        #region Metodos Cadastros
        /// <summary>
        /// Opens the Intelbras porter equipment dialog for this client; any exception from building
        /// or showing it is shown to the user and logged, so the dashboard stays open.
        /// </summary>
        private void tsmEquipPorteiroIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog does not dispose a form when it closes, so the using block releases
                // the dialog and its controls once the modal call returns.
                using (frmIntelbrasPorteiro frm = new frmIntelbrasPorteiro(this.CodigoCliente, Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // The message is shown before logging; the log call receives the product name and
                // this form's runtime type name to identify where the error came from.
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        private void tsmEquipPorteiroUtech_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmUtechPorteiro frm = new frmUtechPorteiro(this.CodigoCliente, Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        private void tsmEquipLinkInternet_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmLinkInternet frm = new frmLinkInternet(this.CodigoCliente, Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        /// <summary>
        /// The DVR dialog receives the brand as a string, so the same form can serve other brands;
        /// the text must match what frmDVR expects.
        /// </summary>
        private void tsmEquipDVRIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmDVR frm = new frmDVR(this.CodigoCliente, "INTELBRAS",Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        /// <summary>
        /// VPN dialog for the client; this handler and the ones after it up to the people section
        /// have no try/catch, so an exception from the dialog propagates out of the click handler.
        /// </summary>
        private void tsmEquipVPN_Click(object sender, EventArgs e)
        { 
            using (frmVPN frm = new frmVPN(this.CodigoCliente, Cancelado))
            {
                frm.ShowDialog();
            }            
        }
        /// <summary>
        /// frmFacialLPRDelta handles both plate recognition and facial equipment; "PLACA" selects
        /// the plate mode here, and the next handler passes "FACIAL" to the same form.
        /// </summary>
        private void tsmEquipLPRDelta_Click(object sender, EventArgs e)
        {        
            using (frmFacialLPRDelta frm = new frmFacialLPRDelta(this.CodigoCliente, "PLACA",Cancelado))
            {
                frm.ShowDialog();
            }      
        }
        private void tsmEquipFacialDelta_Click(object sender, EventArgs e)
        {
            using (frmFacialLPRDelta frm = new frmFacialLPRDelta(this.CodigoCliente, "FACIAL",Cancelado))
            {
                frm.ShowDialog();
            }    
        }
        /// <summary>
        /// Morpho biometric equipment is registered through its own dialog, which takes no brand or
        /// mode argument.
        /// </summary>
        private void tsmEquipBiometricoMorpho_Click(object sender, EventArgs e)
        {
            using (frmMorphoBiometrico frm = new frmMorphoBiometrico(this.CodigoCliente,Cancelado))
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// AlphaDigi plate-recognition equipment is registered through a separate dialog from the
        /// Delta one.
        /// </summary>
        private void tsmEquipLPRAlphaDigi_Click(object sender, EventArgs e)
        {
            using (frmAlphaDigLPR frm = new frmAlphaDigLPR(this.CodigoCliente, Cancelado))
            {
                frm.ShowDialog();
            }           
        }
        #region PES_Pessoas
        /// <summary>
        /// Two-step flow: frmCApartamento lists the client's units and the resident editor opens
        /// only if the user confirms with OK; on cancel nothing else happens. The selected unit,
        /// not the client code, is what the editor receives.
        /// </summary>
        private void tsmPessoaResidente_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmResidente frmRe = new frmResidente(frm.ApartamentoSelecionado, Cancelado))
                    {
                        frmRe.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Same unit-picker flow as residents, but the chosen unit is passed to the employee
        /// editor.
        /// </summary>
        private void tsmPessoaFuncionario_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmFuncionario frmF = new frmFuncionario(frm.ApartamentoSelecionado, Cancelado))
                    {
                        frmF.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Same unit-picker flow, opening the editor for people authorized on the chosen unit.
        /// </summary>
        private void tsmPessoaAutorizado_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmAutorizado frmF = new frmAutorizado(frm.ApartamentoSelecionado, Cancelado))
                    {
                        frmF.ShowDialog();
                    }
                }
            }
        }
        #endregion PES_Pessoas
        /// <summary>
        /// Client parameters dialog; frmCliente also receives this dashboard instance, and the same
        /// dialog opens from the two group-panel buttons further down.
        /// </summary>
        private void tsmParametros_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmCliente frm = new frmCliente(this.CodigoCliente,this,Cancelado))
                {
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #region Cliques direto
        /// <summary>
        /// Opens the residents list for the client; the extra true argument is passed to
        /// frmCResidentes as is, and no result is read back afterwards.
        /// </summary>
        private void btnPessoas_Click(object sender, EventArgs e)
        {
            using (frmCResidentes frm = new frmCResidentes(0, this.CodigoCliente, true))
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Same unit list used as a picker elsewhere, opened here on its own, so its dialog result
        /// is ignored.
        /// </summary>
        private void btnUnidades_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, this.CodigoCliente))
            {
                frm.ShowDialog();
            }
        }
        private void btnVeiculos_Click(object sender, EventArgs e)
        {
        }
        private void btnDispositivos_Click(object sender, EventArgs e)
        {
        }
        #endregion Cliques direto
        #region frmPortaria
        /// <summary>
        /// Extensions (ramais) dialog for the client.
        /// </summary>
        private void tsmRamais_Click(object sender, EventArgs e)
        {
            using (frmRamais frmR = new frmRamais(this.CodigoCliente, Cancelado))
            {
                frmR.ShowDialog();
            }
        }
        #region tipos
        #region PBD - 13	TAG-125KHz	Proximidade	TAG-125	X			
        /// <summary>
        /// Registers a 125 kHz tag for a chosen unit: the unit picker runs first and frmDispositivo
        /// receives the unit plus the device type string "TAG-125", which must match the type the
        /// dialog expects.
        /// </summary>
        private void tsmTAG125_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmDispositivo frmF = new frmDispositivo(frm.ApartamentoSelecionado, "TAG-125",Cancelado))
                    {
                        frmF.ShowDialog();
                    }
                }
            }            
        }
        #endregion
        #region PBD - 14	TAG-MIFIRE	Proximidade	TAG-MIFIRE	X			
        /// <summary>
        /// Same device dialog as the 125 kHz tag, with the type string "TAG-MIFIRE".
        /// </summary>
        private void tsmTAGMifire_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmDispositivo frmD = new frmDispositivo(frm.ApartamentoSelecionado, "TAG-MIFIRE",Cancelado))
                    {
                        frmD.ShowDialog();
                    }
                }
            }
        }
        #endregion
        #region PBD - 15	Tag veicular	Proximidade	TAG-VEICULAR	X			
        /// <summary>
        /// Vehicle tags use frmDispositivoVeiculo instead of frmDispositivo, still after picking a
        /// unit.
        /// </summary>
        private void tsmTagVeicular_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmDispositivoVeiculo frmV = new frmDispositivoVeiculo(frm.ApartamentoSelecionado, "TAG-VEICULAR",Cancelado))
                    {
                        frmV.ShowDialog();
                    }
                }
            }
        }
        #endregion
        #region PBD - 1 Senha	Senha	SENHA	SENHA	X			
        /// <summary>
        /// A password is registered through the same device dialog, with the type string "SENHA".
        /// </summary>
        private void tsmSenha_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmDispositivo frmD = new frmDispositivo(frm.ApartamentoSelecionado, "SENHA",Cancelado))
                    {
                        frmD.ShowDialog();
                    }
                }
            }
        }
        #endregion
        private void tsmControleRemoto_Click(object sender, EventArgs e)
        {                    
        }
        /// <summary>
        /// Templates are tied to a person, so frmCPessoa picks one first; on OK frmTemplate opens
        /// for that person with the terminal brand taken from MarcasTermBiometrico (ANVIZ here).
        /// The five handlers below follow the same pattern with other brands.
        /// </summary>
        private void tsmTemplateAnviz_Click(object sender, EventArgs e)
        {
            using (frmCPessoa frmCP = new frmCPessoa(this.CodigoCliente))
            {
                if (frmCP.ShowDialog() == DialogResult.OK)
                {
                    using (frmTemplate frmT = new frmTemplate(frmCP.Pessoa, MarcasTermBiometrico.ANVIZ,Cancelado))
                    {
                        frmT.ShowDialog();
                    }
                }
            }
        }
        private void tsmTemplateControlID_Click(object sender, EventArgs e)
        {
            using (frmCPessoa frmCP = new frmCPessoa(this.CodigoCliente))
            {
                if (frmCP.ShowDialog() == DialogResult.OK)
                {
                    using (frmTemplate frmT = new frmTemplate(frmCP.Pessoa, MarcasTermBiometrico.CONTROLID,Cancelado))
                    {
                        frmT.ShowDialog();
                    }
                }
            }
        }
        private void tsmTemplateIntelbrasFacial_Click(object sender, EventArgs e)
        {
            using (frmCPessoa frmCP = new frmCPessoa(this.CodigoCliente))
            {
                if (frmCP.ShowDialog() == DialogResult.OK)
                {
                    using (frmTemplate frmT = new frmTemplate(frmCP.Pessoa, MarcasTermBiometrico.INTELBRAS,Cancelado))
                    {
                        frmT.ShowDialog();
                    }
                }
            }
        }
        private void tsmTemplateVirdi_Click(object sender, EventArgs e)
        {
            using (frmCPessoa frmCP = new frmCPessoa(this.CodigoCliente))
            {
                if (frmCP.ShowDialog() == DialogResult.OK)
                {
                    using (frmTemplate frmT = new frmTemplate(frmCP.Pessoa, MarcasTermBiometrico.VIRDI,Cancelado))
                    {
                        frmT.ShowDialog();
                    }
                }
            }
        }
        private void tsmTemplateZKIntelbras_Click(object sender, EventArgs e)
        {
            using (frmCPessoa frmCP = new frmCPessoa(this.CodigoCliente))
            {
                if (frmCP.ShowDialog() == DialogResult.OK)
                {
                    using (frmTemplate frmT = new frmTemplate(frmCP.Pessoa, MarcasTermBiometrico.ZK,Cancelado))
                    {
                        frmT.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Morpho templates use frmTemplateMao, which receives the chosen person but no brand
        /// value.
        /// </summary>
        private void tsmTemplateMorpho_Click(object sender, EventArgs e)
        {
            using (frmCPessoa frmCP = new frmCPessoa(this.CodigoCliente))
            {
                if (frmCP.ShowDialog() == DialogResult.OK)
                {
                    using (frmTemplateMao frmT = new frmTemplateMao(frmCP.Pessoa,Cancelado))
                    {
                        frmT.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Synchronization dialog; it receives only the client code.
        /// </summary>
        private void tsmSincronizar_Click(object sender, EventArgs e)
        {
            using (frmSincronizar frm = new frmSincronizar(this.CodigoCliente))
            {
                frm.ShowDialog();
            }
        }
        #endregion tipos
        #endregion frmPortaria
        #endregion Metodos Cadastros
        #endregion Metodos
        #region Equipamentos
        /// <summary>
        /// Double-click on an equipment row opens the configuration screen for that equipment. Two
        /// checks run one after the other: first on TipoEquip (and Marca for readers), then on
        /// Modelo, so a row matching both opens two dialogs in sequence.
        /// </summary>
        private void gvEquipamentos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

            try
            {

            // Negative row handles are not data rows (group rows or an invalid handle), so GetRow
            // would not return an Equipamento for them.
            if (e.RowHandle < 0) return;
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // A single click also raises RowClick; only a left-button double click with Clicks
                // == 2 gets here.
                Equipamento E = (Equipamento)gvEquipamentos.GetRow(e.RowHandle);
                if (E != null)
                {
                    // Matching is on exact strings, including accents and case; a TipoEquip or
                    // Marca with no case falls through and opens nothing.
                    switch (E.TipoEquip)
                    {
                        case "LEITOR BIOMÉTRICO":
                            switch (E.Marca)
                            {
                                case "CONTROL ID":
                                    // E.Item must hold the DTO type for this equipment kind; if it
                                    // holds another type the cast throws InvalidCastException,
                                    // which the catch below shows and logs.
                                    using (frmConfigControlID frm = new frmConfigControlID((PRO_TerminalBiometricoDTO)E.Item))
                                    {
                                        frm.ShowDialog();
                                    }
                                    break;
                                case "ANVIZ":
                                    using (frmConfigAnviz frm = new frmConfigAnviz((PRO_TerminalBiometricoDTO)E.Item))
                                    {
                                        frm.ShowDialog();
                                    }
                                    break;
                                case "ZK":
                                    // The namespace is written out for frmConfigZK, naming the
                                    // form in SuporteTecnico.Movimentacoes.
                                    using (SuporteTecnico.Movimentacoes.frmConfigZK frm = new SuporteTecnico.Movimentacoes.frmConfigZK((PRO_TerminalBiometricoDTO)E.Item))
                                    {
                                        frm.ShowDialog();
                                    }
                                    break;
                                case "VIRDI":
                                    using (frmConfigVirdi frm = new frmConfigVirdi((PRO_TerminalBiometricoDTO)E.Item))
                                    {
                                        frm.ShowDialog();
                                    }
                                    break;
                            }
                            break;
                        case "LEITOR FACIAL":
                            switch (E.Marca)
                            {                                
                                case "HIKVISION":
                                    // Hikvision facial readers get an integration object built
                                    // from their DTO, and the generic user/biometrics form works
                                    // through that object rather than the DTO itself.
                                    using (frmGenericoUsuarioFacialBiometria frm = new frmGenericoUsuarioFacialBiometria(new HikvisionAPIIntegracao((PRO_Hikvision_FacialDTO)E.Item)))
                                    {
                                        frm.ShowDialog();
                                    }
                                    break;
                            }
                            break;
                        case "CENTRAL DE ALARME":
                            using (frmConfigCentralAlarmeIntelbras frm = new frmConfigCentralAlarmeIntelbras((PRO_CentralDeAlarmeDTO)E.Item))
                            {
                                frm.ShowDialog();
                            }
                            break;
                        case "ROTEADOR":
                            using (frmEnviaComandoSSH frm = new frmEnviaComandoSSH((PRO_MicrotikDTO)E.Item))
                            {
                                frm.ShowDialog();
                            }
                            break;                            
                        case "ARMARIO INTELIGENTE":
                            using (frmConfigArmarioNorriren frm = new frmConfigArmarioNorriren((PRO_ArmarioInteligenteDTO)E.Item))
                            {
                                frm.ShowDialog();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
                // Second, independent check: equipment whose Modelo is "MIP" gets a confirmation
                // before its dialog opens, regardless of which TipoEquip case ran above.
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    Equipamento E = (Equipamento)gvEquipamentos.GetRow(e.RowHandle);
                    if (E != null)
                    {
                        switch (E.Modelo)
                        {
                            case "MIP":
                                // Only Yes opens the MIP configuration; No ends the handler
                                // without further action.
                                DialogResult Resultado = XtraMessageBox.Show("Deseja abrir as configurações do MIP?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (Resultado == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // Unlike the other configuration dialogs, the MIP dialog also
                                    // receives the client code along with its DTO.
                                    using (frmConfigIntelbrasMIP frm = new frmConfigIntelbrasMIP((PRO_Int_Remote_MipDTO)E.Item, this.CodigoCliente))
                                    {
                                        frm.ShowDialog();
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from either check, including wrong DTO casts, and titles the
                // message "Atenção" before logging it.
                XtraMessageBox.Show(ex.Message, "Atenção");
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }            
        }        
        #region Status
        /// <summary>
        /// Colours each equipment row by the time of its last data receipt, so the grid shows at a
        /// glance which devices are reporting.
        /// </summary>
        private void gvEquipamentos_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so they are skipped before any appearance
                // change.
                if (e.RowHandle < 0) return;
                Equipamento E = (Equipamento)gvEquipamentos.GetRow(e.RowHandle);
                if (E != null)
                {
                    // dataNula marks equipment that never reported (blue). Otherwise the cut-off
                    // is 24 hours before now: at 10:00, a receipt at 11:00 the previous day is 23
                    // hours old and turns green, while one at 09:00 the previous day is 25 hours
                    // old and turns salmon.
                    if (E.UltimoRecebimento == dataNula)
                        e.Appearance.BackColor = Color.LightSkyBlue;
                    else if (E.UltimoRecebimento > DateTime.Now.AddHours(-24))
                        e.Appearance.BackColor = Color.LightGreen;
                    else
                        e.Appearance.BackColor = Color.LightSalmon;
                }
                // Text is forced to black for every data row, so it stays readable on each of the
                // three background colours.
                e.Appearance.ForeColor = Color.Black;                
            }
            catch (Exception ex)
            {
                // This event fires for each row painted, so errors go to debug output and the log
                // rather than a message box that would pop up repeatedly.
                Debug.Print(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #endregion
        #endregion
        private void repositoryButtonWeb_Click(object sender, EventArgs e)
        {         
        }
        /// <summary>
        /// A single left click in the column captioned "Http" opens the equipment's web interface;
        /// the column is found by caption, so renaming that caption stops this handler from
        /// reacting.
        /// </summary>
        private void gvEquipamentos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                if(e.RowHandle < 0) return;
                if (e.Clicks == 1 && e.Button == MouseButtons.Left && e.Column.Caption == "Http")
                {
                    Equipamento e1 = gvEquipamentos.GetRow(e.RowHandle) as Equipamento;
                    if (e1 != null)
                    {
                        // Only the port is checked: a null or empty Porta means no web access, and
                        // Host is used as it is.
                        if (e1.Porta  != null && e1.Porta != "")
                        {
                            string url = "http://" + e1.Host+":"+e1.Porta + "/";
                            // Passing a URL to Process.Start hands it to the shell, which opens
                            // the default browser; the notice below appears after the browser has
                            // been launched.
                            Process.Start(url);
                            XtraMessageBox.Show("Será aberto uma pagina em seu navegador padrão!","Atenção");
                        }
                        else
                            XtraMessageBox.Show("Este equipamento não permite acesso WEB","Atenção");
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }        
        /// <summary>
        /// Board of directors dialog for the client.
        /// </summary>
        private void tsmCorpoDiretivo_Click(object sender, EventArgs e)
        {
            using (frmCorpoDiretivo frm = new frmCorpoDiretivo(this.CodigoCliente,Cancelado))
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Facial access dialog, opened from the person registration form with the client code.
        /// </summary>
        private void tsmAcessoFacial_Click(object sender, EventArgs e)
        {
            using (frmPessoa frmP = new frmPessoa(CodigoCliente,Cancelado))
            {
                frmP.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the DevExpress print preview of the equipment grid.
        /// </summary>
        private void btnImprimirEquipamentos_Click(object sender, EventArgs e)
        {
            gcEquipamentos.ShowPrintPreview();            
        }
        /// <summary>
        /// Editing the main data panel opens the same client dialog as the parameters menu, with
        /// the same error handling.
        /// </summary>
        private void gpcDadosPrincipais_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                using (frmCliente frm = new frmCliente(this.CodigoCliente, this,Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        /// <summary>
        /// The address panel button opens that same client dialog too, rather than a separate
        /// address editor.
        /// </summary>
        private void gpcEndereco_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                using (frmCliente frm = new frmCliente(this.CodigoCliente, this,Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        /// <summary>
        /// Wake-up call (despertador) dialog for the client, with exceptions shown and logged.
        /// </summary>
        private void tsmDespertador_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmDespertador frm = new frmDespertador(this.CodigoCliente, Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        /// <summary>
        /// Trigger trail dialog for the client; errors are shown and logged in the same way as the
        /// other wrapped handlers.
        /// </summary>
        private void tsmTrilhaAcionamento_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmTrilha frm = new frmTrilha(this.CodigoCliente, Cancelado))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
    }
}
