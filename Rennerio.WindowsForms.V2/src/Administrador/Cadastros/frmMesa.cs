/*
 * A WinForms screen for registering "mesa" records, implementing the IMesaView interface that
 * MesaNegocios is built with. The constructor hands the form to MesaNegocios. After that, every
 * button and load event calls into that object and reads back a bool or the Mensagem text. The
 * Mesa property is the exchange point: its getter turns the editors into a DTO and its setter
 * fills them from one. A left double-click on a grid row loads that row through the setter, and
 * LIMPAR resets the screen the same way with null.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    public partial class frmMesa : Form, Rennerio.View.Administrador.Cadastros.IMesaView
    {
        private MesaNegocios _negocios;
        private ADM_MesaDTO _mesa;
        public frmMesa()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since the business object receives this form as
            // its view and may touch its controls.
            _negocios = new MesaNegocios(this);
        }

        /// <summary>
        /// Write-only: the grid shows whatever list is assigned here through the binding source.
        /// </summary>
        public List<ADM_MesaDTO> ListaMesas { set { BSMesaDTO.Clear(); BSMesaDTO.DataSource = value; } }
        public ADM_MesaDTO Mesa
        {
            // Reuses the DTO loaded by the setter, so its Codigo survives and a save updates that
            // record. With nothing loaded, a new DTO with Codigo 0 is created. Either way the
            // screen values are written into that same object, which is a copy of any grid row.
            get
            {
                if (_mesa == null)
                    _mesa = new ADM_MesaDTO();

                _mesa.Descricao = txtDescricao.Text.Trim();
                _mesa.NomePC = txtNomePC.Text.Trim();
                _mesa.RamalRennerio = txtRamalRennerio.Text.Trim();
                _mesa.SenhaRennerio = txtSenhaRennerio.Text.Trim();
                _mesa.RamalMesa = txtRamalMesa.Text.Trim();
                _mesa.SenhaMesa = txtSenhaMesa.Text.Trim();
                _mesa.RamalCTI = txtRamalCTI.Text.Trim();
                _mesa.SenhaCTI = txtSenhaCTI.Text.Trim();
                _mesa.UtilizaGrupoMonitoramento = ckAssociaGrupoDeMonitoramentoUsuario.Checked;
                // The lookup's value member is Codigo, so a chosen group with Codigo 5 yields 5,
                // and no selection yields 0.
                _mesa.CodigoGrupoMonitoramento = luGrupoMonitoramento.EditValue != null ? Convert.ToInt32(luGrupoMonitoramento.EditValue) : 0;
                _mesa.UtilizaGrupoMonitoramentoNoturno = ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Checked;
                _mesa.CodigoGrupoMonitoramentoNoturno = luGrupoMonitoramentoNoturno.EditValue != null ? Convert.ToInt32(luGrupoMonitoramentoNoturno.EditValue) : 0;
                _mesa.FiltraClientes = ckFiltrarClientes.Checked;
                _mesa.UtilizaGrandStream = ckUtilizaGrandStream.Checked;
                _mesa.Host = txtHostOrIP.Text.Trim();
                _mesa.Porta = txtPorta.Text.Trim();
                _mesa.Account = txtAccount.Text.Trim();
                _mesa.Password = txtPassword.Text.Trim();
                _mesa.UtilizaGrupoMonitoramentoAlarmes = ckUtilizaGrupoAlarmes.Checked;

                return _mesa;
            }

            set
            {
                // The copy keeps later getter writes out of the object that was passed in, such as
                // a grid row. Null means no record is loaded, so the next get builds a DTO with
                // Codigo 0.
                this._mesa = value == null ? null : CopiarMesa(value);
                // An empty DTO is used so every editor is reset to the defaults of a fresh object.
                if (value == null)
                    value = new ADM_MesaDTO();

                txtDescricao.Text = value.Descricao;
                txtNomePC.Text = value.NomePC;
                txtRamalRennerio.Text = value.RamalRennerio;
                txtSenhaRennerio.Text = value.SenhaRennerio;
                txtRamalMesa.Text = value.RamalMesa;
                txtSenhaMesa.Text = value.SenhaMesa;
                txtRamalCTI.Text = value.RamalCTI;
                txtSenhaCTI.Text = value.SenhaCTI;

                // When the flag is false, only the checkbox is unchecked and the lookup keeps its
                // current value, which the getter still reads.
                if (value.UtilizaGrupoMonitoramento)
                {
                    ckAssociaGrupoDeMonitoramentoUsuario.Checked = true;
                    luGrupoMonitoramento.EditValue = value.CodigoGrupoMonitoramento;
                }
                else
                    ckAssociaGrupoDeMonitoramentoUsuario.Checked = false;

                if (value.UtilizaGrupoMonitoramentoNoturno)
                {
                    ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Checked = true;
                    luGrupoMonitoramentoNoturno.EditValue = value.CodigoGrupoMonitoramentoNoturno;
                }
                else
                    ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Checked = false;

                ckFiltrarClientes.Checked = value.FiltraClientes;
                // Checked is set before the four text fields because its handler empties them when
                // unchecked; the assignments below then put in the loaded values.
                ckUtilizaGrandStream.Checked = value.UtilizaGrandStream;
                txtHostOrIP.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtAccount.Text = value.Account;
                txtPassword.Text = value.Password;

                // Codigo above zero marks a stored record, for example 12 enables EXCLUIR and
                // shows ATUALIZAR, while 0 disables EXCLUIR and shows SALVAR.
                btnExcluir.Enabled = value.Codigo > 0;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                ckUtilizaGrupoAlarmes.Checked = value.UtilizaGrupoMonitoramentoAlarmes;
            }
        }

        /// <summary>
        /// Shallow copy over every public readable and writable non-indexed property, so
        /// reference-typed values are shared with the source.
        /// </summary>
        private static ADM_MesaDTO CopiarMesa(ADM_MesaDTO origem)
        {
            var copia = new ADM_MesaDTO();
            foreach (var p in typeof(ADM_MesaDTO).GetProperties())
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    p.SetValue(copia, p.GetValue(origem, null), null);
            return copia;
        }

        /// <summary>
        /// Both lookups get the same list, and each preselects the first group's Codigo; a null or
        /// empty list leaves the current selections untouched.
        /// </summary>
        public List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento
        {
            set
            {
                luGrupoMonitoramento.Properties.DataSource = value;
                if (value != null && value.Count > 0)
                    luGrupoMonitoramento.EditValue = value.FirstOrDefault().Codigo;

                luGrupoMonitoramentoNoturno.Properties.DataSource = value;
                if (value != null && value.Count > 0)
                    luGrupoMonitoramentoNoturno.EditValue = value.FirstOrDefault().Codigo;
            }
        }

        public string Mensagem { get; set; }

        private void frmMesa_Load(object sender, EventArgs e)
        {
            // Fills the group lookups once when the form first loads.
            _negocios.RetornaTodosGrupoMonitoramento();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result shows the Mensagem text instead of the success message.
                var salvar = _negocios.SalvarOuAtualizarMesa();

                if (salvar)
                    XtraMessageBox.Show("Salvo com sucesso", "Sucesso");

                else
                    XtraMessageBox.Show(this.Mensagem, "Atenção");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                // Logs the exception with the product name and this form's type name, after the
                // message has been shown.
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Clears the editors and the loaded record, so the next save builds a new DTO with
            // Codigo 0.
            this.Mesa = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirMesa())
                    XtraMessageBox.Show("Sucesso");
                else
                    XtraMessageBox.Show("Erro");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void gvMesas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to special rows such as the auto-filter row, which do
                // not map to a DTO.
                if (e.RowHandle >= 0)
                {
                    var rowView = (ADM_MesaDTO)gvMesas.GetFocusedRow();

                    if (rowView != null)
                    {
                        //Abre os dados no duplo clique
                        if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        {
                            // Goes through the Mesa setter, which stores a copy, so edits do not
                            // reach the row in the grid until the list is reloaded.
                            Mesa = rowView;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void ckAssociaGrupoDeMonitoramentoUsuario_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel only blocks the lookup and keeps its value.
            pnlAssociaGrupoMonitoramento.Enabled = ckAssociaGrupoDeMonitoramentoUsuario.Checked;
        }

        private void ckAssociaGrupoDeMonitoramentoUsuarioNoturno_CheckedChanged(object sender, EventArgs e)
        {
            pnlAssociaGrupoMonitoramentoNoturno.Enabled = ckAssociaGrupoDeMonitoramentoUsuarioNoturno.Checked;
        }

        private void ckUtilizaGrandStream_CheckedChanged(object sender, EventArgs e)
        {
            var value = ((CheckEdit)sender).Checked;

            // Unchecking empties the four fields, so the getter then returns empty strings for
            // Host, Porta, Account and Password.
            if (value == false)
            {
                txtHostOrIP.Text = "";
                txtPorta.Text = "";
                txtAccount.Text = "";
                txtPassword.Text = "";
            }

            txtHostOrIP.Enabled = value;
            txtPorta.Enabled = value;
            txtAccount.Enabled = value;
            txtPassword.Enabled = value;
        }
    }
}
