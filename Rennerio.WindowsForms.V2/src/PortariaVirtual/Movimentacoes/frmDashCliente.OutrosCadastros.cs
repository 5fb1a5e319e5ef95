/*
 * Menu handlers of the client dashboard that open other registration and equipment dialogs for the
 * client in CodigoCliente. Each handler builds a dialog, usually with CodigoCliente and Cancelado,
 * shows it modally so the dashboard waits until it closes, and then disposes it. Several handlers
 * first show a picker (apartment, person or terminal) and open the second dialog only when the
 * picker returns DialogResult.OK, passing its selection along. Most handlers catch any exception,
 * show its message with XtraMessageBox and then log it through _negocios.GravarLogErro; the rest
 * let exceptions leave the handler. Dispose releases the designer's components container before
 * the base form is disposed.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes;
using Rennerio.View.Base;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmDashCliente : AuditoriaForm, IDashClienteView
    {
        /// <summary>
        /// Opens the PortariaVirtual.Cadastros frmArmarioInteligente. The name is fully qualified
        /// because SuporteTecnico.Cadastros, also imported above, has a class with the same name,
        /// so the bare name would not compile as ambiguous.
        /// </summary>
        private void tsmArmarioGenerico_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog once ShowDialog returns. A form shown
                // modally is only hidden when it closes, not disposed, so without this each click
                // would leave a form's resources behind.
                using (WindowsForms.V2.PortariaVirtual.Cadastros.frmArmarioInteligente formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmArmarioInteligente(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                // The user sees only ex.Message. The full exception then goes to GravarLogErro
                // together with the product name and this form's runtime type name; the third
                // argument is always passed empty in this file.
                XtraMessageBox.Show(ex.Message);

                // If GravarLogErro itself throws, nothing here catches it and it leaves the click
                // handler.
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Opens the SuporteTecnico frmArmarioInteligente. Its constructor takes a leading text
        /// argument before the client code and Cancelado.
        /// </summary>
        private void tsmArmarioNorriren_Click(object sender, EventArgs e)
        {
            try
            {
                // The SuporteTecnico locker form is driven by the literal "NORRIREN". The text
                // must match what that form expects, or it will not load the intended locker type.
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmArmarioInteligente formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmArmarioInteligente("NORRIREN", CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }
         
        /// <summary>
        /// Same try, using, ShowDialog and catch shape as the generic locker handler, here for
        /// frmAreaComum.
        /// </summary>
        private void tsmAreaComum_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.PortariaVirtual.Cadastros.frmAreaComum formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmAreaComum(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// frmAcionadorPorPerfil is written without a namespace, so exactly one of the imported
        /// namespaces supplies that name.
        /// </summary>
        private void tsmAssociaAcionadorPorPerfil_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmAcionadorPorPerfil formulario = new frmAcionadorPorPerfil(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// The fire panel form comes from SuporteTecnico.Cadastros and gets the client code and
        /// Cancelado.
        /// </summary>
        private void tsmEquipCentralDeIncendio_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmCentralDeIncendio formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmCentralDeIncendio(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void tsmParticoesZonas_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// Opens the RTSP camera form, with the same show-and-log handling as the items above.
        /// </summary>
        private void tsmEquipamentoCameraRTSP_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmCameraRTSP formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmCameraRTSP(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Opens frmPlacaBrava for the current client.
        /// </summary>
        private void tsmEquipamentoBrava_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmPlacaBrava formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmPlacaBrava(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Opens frmIntelbrasLPR for the current client.
        /// </summary>
        private void tsmEquipLPRIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmIntelbrasLPR formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmIntelbrasLPR(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Opens frmNUCSemParar for the current client.
        /// </summary>
        private void tsmNUCSemParar_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmNUCSemParar formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmNUCSemParar(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// A single frmAntenaUHF class serves several menu items. The text between the client code
        /// and Cancelado is all that tells them apart from this side: this item passes "ACURA
        /// (SEMPARAR)", the Control ID item passes "CONTROL ID" and the ConectCar item passes
        /// "CONECTCAR".
        /// </summary>
        private void tsmAntenaSemParar_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmAntenaUHF formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmAntenaUHF(CodigoCliente, "ACURA (SEMPARAR)", Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Same antenna form as the SemParar item. Only the text argument differs.
        /// </summary>
        private void tsmAntenaControlID_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmAntenaUHF formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmAntenaUHF(CodigoCliente, "CONTROL ID", Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Two-step flow. frmCApartamento is opened with 0 and the client code, and the device form
        /// opens only if the picker closes with DialogResult.OK. Any other result, such as Cancel
        /// or closing the window, ends the handler with nothing more shown.
        /// </summary>
        private void tsmTAGSemParar_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frmCApartamento = new frmCApartamento(0, CodigoCliente))
            {
                // ApartamentoSelecionado is read only after an OK result. Because the outer using
                // encloses the inner one, the picker stays undisposed until the device dialog has
                // closed.
                if (frmCApartamento.ShowDialog() == DialogResult.OK)
                {
                    // The whole selected apartment object goes to frmDispositivoSemParar, not just
                    // its number, together with the text "TAG SEMPARAR". Nothing in this handler
                    // catches exceptions, so they leave it without being shown or logged.
                    using (WindowsForms.V2.PortariaVirtual.Cadastros.frmDispositivoSemParar formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmDispositivoSemParar(frmCApartamento.ApartamentoSelecionado, "TAG SEMPARAR", Cancelado))
                        formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same apartment-then-device flow as the SemParar TAG item. Only the text changes, to "TAG
        /// CONECTCAR".
        /// </summary>
        private void tsmTAGConectcar_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frmCApartamento = new frmCApartamento(0, CodigoCliente))
            {
                if (frmCApartamento.ShowDialog() == DialogResult.OK)
                {
                    using (WindowsForms.V2.PortariaVirtual.Cadastros.frmDispositivoSemParar formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmDispositivoSemParar(frmCApartamento.ApartamentoSelecionado, "TAG CONECTCAR", Cancelado))
                        formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens frmVNC for the current client.
        /// </summary>
        private void tsmVNC_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmVNC formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmVNC(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Opens frmZonaAtendimento for the current client.
        /// </summary>
        private void tsmZonaAtendimento_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmZonaAtendimento formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmZonaAtendimento(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// The shared frmDVR form receives "HIKVISION" between the client code and Cancelado.
        /// </summary>
        private void tsmDVRHikvision_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmDVR formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmDVR(CodigoCliente, "HIKVISION", Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Opens the line filter form for the current client.
        /// </summary>
        private void fILTRODELINHAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmFiltroDeLinha formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmFiltroDeLinha(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void tsmAcessoTemplates_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmMir with the usual catch-and-log handling.
        /// </summary>
        private void mIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmMir formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmMir(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void BSEquipamento_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// frmVisitante is opened without a try/catch. An exception from its constructor or from
        /// ShowDialog therefore propagates out of the event handler instead of going to
        /// XtraMessageBox and GravarLogErro.
        /// </summary>
        private void cADASTROToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (WindowsForms.V2.PortariaVirtual.Cadastros.frmVisitante formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmVisitante(CodigoCliente, Cancelado))
                formulario.ShowDialog();
        }

        /// <summary>
        /// frmAutomacao takes a third constructor argument, which is passed as null here.
        /// </summary>
        private void aUTOMACAOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmAutomacao formulario = new frmAutomacao(CodigoCliente, Cancelado, null))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void gcUltimosAcessos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Third frmAntenaUHF variant, selected by the text "CONECTCAR".
        /// </summary>
        private void tsmConectCar_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.SuporteTecnico.Cadastros.frmAntenaUHF formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmAntenaUHF(CodigoCliente, "CONECTCAR", Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Uses the apartment picker like the TAG items. On OK, the MIP keyring form receives the
        /// client code and only the NumeroApartamento of the selection, not the apartment object.
        /// </summary>
        private void tsmChaveiroMIP_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frmCApartamento = new frmCApartamento(0, CodigoCliente))
            {
                if (frmCApartamento.ShowDialog() == DialogResult.OK)
                {
                    using (WindowsForms.V2.SuporteTecnico.Cadastros.frmChaverioIntelbrasMIP formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmChaverioIntelbrasMIP(CodigoCliente, frmCApartamento.ApartamentoSelecionado.NumeroApartamento, Cancelado))
                        formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same apartment-picker flow as the MIP keyring item, here ending in
        /// frmControleIntelbrasMIP.
        /// </summary>
        private void tsmControleMIP_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frmCApartamento = new frmCApartamento(0, CodigoCliente))
            {
                if (frmCApartamento.ShowDialog() == DialogResult.OK)
                {
                    using (WindowsForms.V2.SuporteTecnico.Cadastros.frmControleIntelbrasMIP formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmControleIntelbrasMIP(CodigoCliente, frmCApartamento.ApartamentoSelecionado.NumeroApartamento, Cancelado))
                        formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same apartment-picker flow as the MIP keyring item, here ending in
        /// frmUsuarioIntelbrasMIP with the selected number.
        /// </summary>
        private void tsmSenhaMIP_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frmCApartamento = new frmCApartamento(0, CodigoCliente))
            {
                if (frmCApartamento.ShowDialog() == DialogResult.OK)
                {
                    using (WindowsForms.V2.SuporteTecnico.Cadastros.frmUsuarioIntelbrasMIP formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmUsuarioIntelbrasMIP(CodigoCliente, frmCApartamento.ApartamentoSelecionado.NumeroApartamento, Cancelado))
                        formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// frmMicrotik is the one form in this file taken from Processador.Cadastros.
        /// </summary>
        private void mICROTIKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (WindowsForms.V2.Processador.Cadastros.frmMicrotik formulario = new WindowsForms.V2.Processador.Cadastros.frmMicrotik(CodigoCliente, Cancelado))
                    formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void gpcEndereco_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// No apartment is picked here, unlike the other MIP items. frmPerfilIntelbrasMIP gets only
        /// the client code, without Cancelado, and exceptions are not caught.
        /// </summary>
        private void tsmPerfilMIP_Click(object sender, EventArgs e)
        {
            using (WindowsForms.V2.SuporteTecnico.Cadastros.frmPerfilIntelbrasMIP formulario = new WindowsForms.V2.SuporteTecnico.Cadastros.frmPerfilIntelbrasMIP(CodigoCliente))
                formulario.ShowDialog();
        }
        
        /// <summary>
        /// Opens frmPortao with the client code and Cancelado, without a try/catch.
        /// </summary>
        private void tsmPortao_Click(object sender, EventArgs e)
        {
            using (WindowsForms.V2.PortariaVirtual.Cadastros.frmPortao formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmPortao(CodigoCliente, Cancelado))
                formulario.ShowDialog();
        }

        /// <summary>
        /// Opens frmTotem the same way, with exceptions left uncaught.
        /// </summary>
        private void tsmTotem_Click(object sender, EventArgs e)
        {
            using (WindowsForms.V2.PortariaVirtual.Cadastros.frmTotem formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmTotem(CodigoCliente, Cancelado))
                formulario.ShowDialog();
        }

        /// <summary>
        /// A terminal picker runs first, and frmObterImagens opens only if the picker returns OK.
        /// After that, a new frmListaTerminal for the same client is always shown, whatever the
        /// first picker returned, so the list appears a second time even after Cancel.
        /// </summary>
        private void tsmObterImagens_Click(object sender, EventArgs e)
        {
            try
            {
                // escolher qual terminal
                using (frmListaTerminal formularioListaTerminais = new frmListaTerminal(CodigoCliente))
                {
                    if (formularioListaTerminais.ShowDialog() == DialogResult.OK)
                    {
                        // frmObterImagens receives the TerminalSelecionado taken from the picker,
                        // which is still alive at this point because its using block has not yet
                        // ended.
                        using (frmObterImagens formularioBancoDeImagens = new frmObterImagens(formularioListaTerminais.TerminalSelecionado))
                            formularioBancoDeImagens.ShowDialog();
                    }
                }
                // atualiza a lista
                using (frmListaTerminal formularioListaTerminais = new frmListaTerminal(CodigoCliente))
                    formularioListaTerminais.ShowDialog();
            }
            catch (Exception ex)
            {
                // Exceptions from any of the three dialogs land here. If the first two throw, the
                // second terminal list is skipped.
                XtraMessageBox.Show(ex.Message);

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void gpcDadosPrincipais_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Apartment-picker flow. On OK, frmDispositivoVeiculo receives the selected apartment
        /// object and the text "CONTROLE-REMOTO".
        /// </summary>
        private void tsmCasdastroControleRemoto_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frmCApartamento = new frmCApartamento(0, CodigoCliente))
            {
                if (frmCApartamento.ShowDialog() == DialogResult.OK)
                {
                    using (WindowsForms.V2.PortariaVirtual.Cadastros.frmDispositivoVeiculo formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmDispositivoVeiculo(frmCApartamento.ApartamentoSelecionado, "CONTROLE-REMOTO", Cancelado))
                        formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The blocked-controls form takes only the client code. No picker runs and there is no
        /// catch.
        /// </summary>
        private void tsmControleRemotoBloqueados_Click(object sender, EventArgs e)
        {
            using (WindowsForms.V2.PortariaVirtual.Cadastros.frmControlesBloqueados formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmControlesBloqueados(CodigoCliente))
                formulario.ShowDialog();
        }

        /// <summary>
        /// Opens the service-provider registration for the client, with exceptions left uncaught.
        /// </summary>
        private void tsmPrestadoresCadastro_Click(object sender, EventArgs e)
        {
            using (frmPrestadorServico prestadorServico = new frmPrestadorServico(CodigoCliente))
                prestadorServico.ShowDialog();
        }

        /// <summary>
        /// Opens the form that links providers to services for the client, again with no catch.
        /// </summary>
        private void tsmPrestadoresAgendarServico_Click(object sender, EventArgs e)
        {
            using (frmAssociaPrestadorServico associa = new frmAssociaPrestadorServico(CodigoCliente))
                associa.ShowDialog();
        }

        /// <summary>
        /// Picks a person with frmCPessoa. Only on OK do the chosen Pessoa, the HIKVISION_SDK value
        /// of MarcasTermBiometrico and Cancelado go to frmTemplate.
        /// </summary>
        private void tsmTemplateHikVisionFacial_Click(object sender, EventArgs e)
        {
            using (frmCPessoa cPessoa = new frmCPessoa(CodigoCliente))
            {
                if (cPessoa.ShowDialog() == DialogResult.OK)
                {
                    using (WindowsForms.V2.PortariaVirtual.Cadastros.frmTemplate formulario = new WindowsForms.V2.PortariaVirtual.Cadastros.frmTemplate(cPessoa.Pessoa, Framework.Util.MarcasTermBiometrico.HIKVISION_SDK, Cancelado))
                        formulario.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens frmPlacaMultiAcionamento for the client, without a try/catch.
        /// </summary>
        private void tsmPlacaMultiacionadora_Click(object sender, EventArgs e)
        {
            using (frmPlacaMultiAcionamento placaMultiAcionamento = new frmPlacaMultiAcionamento(CodigoCliente))
                placaMultiAcionamento.ShowDialog();
        }

        /// <summary>
        /// Opens frmArmarioCondiLocker with only the client code, without a try/catch.
        /// </summary>
        private void tsmCondiLocker_Click(object sender, EventArgs e)
        {
            using (frmArmarioCondiLocker frmArmarioCondi = new frmArmarioCondiLocker(CodigoCliente))           
                frmArmarioCondi.ShowDialog();
        }

        /// <summary>
        /// When called through Dispose(), disposing is true and the designer's components container
        /// is released; the null check covers a form whose designer created none. When called from
        /// a finalizer, disposing is false and components are left alone. base.Dispose runs last in
        /// both cases so the form's own resources are freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
