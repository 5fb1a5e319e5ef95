/*
 * Event handlers for the client form's buttons and menu items, each opening a modal dialog for the
 * client held in the Cliente property. Most handlers first require Cliente to be non-null with
 * Codigo of zero or more, pass that code to a dialog, and dispose the dialog once it closes. The
 * device and vehicle items chain two dialogs: an apartment picker, then, only if the picker
 * returns OK, a second dialog for the apartment it selected, together with a fixed type string.
 * Cliente and Acionador are set from outside and are read only at click time. The QR button turns
 * Acionador.Codigo into Base64 text and puts that text on the clipboard.
 */
using Rennerio.Framework.Utils;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.Comum.Consultas;
using Rennerio.WindowsForms.V2.Monitoramento.Consultas;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using static Rennerio.Classes.Enumerators.EnumeradorComunicacao;

namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCliente : Form, IClienteView
    {
        /// <summary>
        /// Null means no client is loaded. Every menu handler checks it at click time, so the
        /// property must be set before the menus are used.
        /// </summary>
        public Classes.PRT_ClienteDTO Cliente { get; set; }
        /// <summary>
        /// Read only by btnGerarQR_Click.
        /// </summary>
        public Classes.PRT_AcionadorDTO Acionador { get; set; }

        #region Eventos da Tela

        /// <summary>
        /// Only null is checked here, not Codigo &gt;= 0 as in the menu handlers. The picture box
        /// changes only when the capture dialog returns OK.
        /// </summary>
        private void avbtnCarregarFoto_Click(object sender, EventArgs e)
        {
            // As in the menu handlers, a client must be loaded before a photo can be selected.
            if (Cliente == null)
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The dialog's Imagem is read inside the using block, before the dialog is disposed.
            using (frmSelecionaCapturaFoto form = new frmSelecionaCapturaFoto(Cliente.Codigo))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Converts the string returned by the capture dialog into an Image. Refresh
                    // repaints the picture box at once instead of waiting for the next paint.
                    this.avpbxVeiculo.Image = UtilForms.ConvertStringInImage(form.Imagem);
                    this.avpbxVeiculo.Refresh();
                }
            }
        }

        /// <summary>
        /// Empty handler, so editing the apartment number has no effect here.
        /// </summary>
        private void atxtNumeroApartamento_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the code text in three steps: JSON, then UTF-8 bytes, then Base64. If Codigo is
        /// the integer 42, JSON gives "42", the bytes are 0x34 0x32, and the Base64 is "NDI=". That
        /// Base64 text is what gets shown and copied; no image is produced here.
        /// </summary>
        private void btnGerarQR_Click(object sender, EventArgs e)
        {
            // A null Acionador throws here and the error is shown to the user.
            try
            {
                // For a single value, a number serializes to its digits alone, while a string
                // would include its JSON quotes in the encoded bytes.
                var serialized = JsonConvert.SerializeObject(this.Acionador.Codigo);
                byte[] bytes = Encoding.UTF8.GetBytes(serialized);
                var base64 = Convert.ToBase64String(bytes);
                // Clipboard access needs an STA thread and may throw if another process holds the
                // clipboard; the catch below reports that to the user.
                Clipboard.SetText(base64);
                // The message is shown only after the clipboard has been filled.
                MessageBox.Show($"Seu QR code é: {Environment.NewLine}{base64 + Environment.NewLine}Já foi copiado para o seu CTRL + V.");
            }
            catch (Exception ex)
            {
                // Debug.Print is compiled only into DEBUG builds, so release builds rely on the
                // message box alone.
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Empty handler, so changing the selection has no effect here.
        /// </summary>
        private void artxtPergunta1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the apartment dialog with 0 and the client code and ignores the dialog result.
        /// </summary>
        private void tsmPResidentes_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so Codigo is not read when Cliente is null. A code of 0
            // passes and a negative code shows the warning.
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    form.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the same dialog with the same arguments as tsmPResidentes_Click.
        /// </summary>
        private void tsmPFuncionarios_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    form.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Also opens the same dialog with the same arguments as tsmPResidentes_Click.
        /// </summary>
        private void tsmPAutorizados_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    form.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens frmRamais for the client code. Its dialog result is not used.
        /// </summary>
        private void tsmTelefones_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmRamais form = new frmRamais(Cliente.Codigo))
                {
                    form.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens frmAcionadores for the client code. Its dialog result is not used.
        /// </summary>
        private void tsmAcionadores_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmAcionadores form = new frmAcionadores(Cliente.Codigo))
                {
                    form.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The try covers both the dialog's constructor and ShowDialog. Any exception from either
        /// is shown with no caption.
        /// </summary>
        private void tsmParametros_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                try
                {
                    // The fully qualified name is needed because this class is also named
                    // frmCliente: a bare frmCliente here would resolve to this form, not to the
                    // imported V2 form.
                    using (Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.frmCliente form = new Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.frmCliente(Cliente.Codigo))
                    {
                        form.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Two steps: the apartment picker must return OK before frmVeiculos opens. Cancelling the
        /// picker ends the handler.
        /// </summary>
        private void tsmVeiculos_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // ApartamentoSelecionado is read while the picker is still inside its
                        // using block, so it has not yet been disposed.
                        using (frmVeiculos fm = new frmVeiculos(form.ApartamentoSelecionado))
                        {
                            fm.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same two-step flow, passing the literal "TAG-125" to frmDispositivo along with the
        /// picked apartment.
        /// </summary>
        private void tsmDispTag125_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        using (frmDispositivo fm = new frmDispositivo(form.ApartamentoSelecionado, "TAG-125"))
                        {
                            fm.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same two-step flow, passing "TAG-MIFIRE" to frmDispositivo.
        /// </summary>
        private void tsmDispTagMifire_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        using (frmDispositivo fm = new frmDispositivo(form.ApartamentoSelecionado, "TAG-MIFIRE"))
                        {
                            fm.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same two-step flow, but the second dialog is frmDispositivoVeiculo with "TAG-VEICULAR".
        /// </summary>
        private void tsmDispTagVeicular_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        using (frmDispositivoVeiculo fm = new frmDispositivoVeiculo(form.ApartamentoSelecionado, "TAG-VEICULAR"))
                        {
                            fm.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same two-step flow, passing "SENHA" to frmDispositivo.
        /// </summary>
        private void tsmDispSenha_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        using (frmDispositivo fm = new frmDispositivo(form.ApartamentoSelecionado, "SENHA"))
                        {
                            fm.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same two-step flow, passing "CONTROLE-REMOTO" to frmDispositivoVeiculo.
        /// </summary>
        private void tsmDispControleRemoto_Click(object sender, EventArgs e)
        {
            if (Cliente != null && Cliente.Codigo >= 0)
            {
                using (frmCApartamento form = new frmCApartamento(0, Cliente.Codigo))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        using (frmDispositivoVeiculo fm = new frmDispositivoVeiculo(form.ApartamentoSelecionado, "CONTROLE-REMOTO"))
                        {
                            fm.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("É necessário selecionar um cliente primeiro!", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Unlike the handlers above, this one shows no warning when no client is loaded; the click
        /// simply does nothing. Exceptions from the dialog are shown with the "Atenção" caption.
        /// </summary>
        private void tsmArmarioInteligente_Click(object sender, EventArgs e)
        {
            try
            {
                if (Cliente != null && Cliente.Codigo >= 0)
                {
                    using (frmArmarioInteligente form = new frmArmarioInteligente(Cliente.Codigo))
                    {
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Same pattern as tsmArmarioInteligente_Click: it does nothing without a valid client and
        /// shows any exception from frmManutencao in a message box.
        /// </summary>
        private void tsmManutencao_Click(object sender, EventArgs e)
        {
            try
            {
                if (Cliente != null && Cliente.Codigo >= 0)
                {
                    using (frmManutencao form = new frmManutencao(Cliente.Codigo))
                    {
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        #endregion Eventos da Tela
    }
}
