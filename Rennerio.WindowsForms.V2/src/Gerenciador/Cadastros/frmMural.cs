/*
 * Lets a user create, edit and delete mural entries for one client, with a grid listing the
 * existing ones. The form is the view for MuralNegocios, which gets the form itself and the client
 * code: the business object reads the entry being edited through Mural and hands the list back
 * through ListaMural. A double-click on a grid row loads that entry into the editors; Limpar
 * resets them to a blank entry. Errors in the handlers are written to the error log, not shown.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.GerenciamentoCentral.Cadastros;
using Rennerio.View.GerenciamentoCentral.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.Gerenciador.Cadastros
{
    public partial class frmMural : Form, IMuralView
    {
        MuralNegocios _negocios;

        /// <summary>
        /// Last entry loaded or built; its Codigo carries over into later reads of Mural.
        /// </summary>
        APT_MuralDTO _mural = null;

        public APT_MuralDTO Mural
        {
            // Rebuilds the DTO from the editors on each read, so DataHora is fetched again every
            // time. An unchecked COM PRAZO stores UtilClasses.DataHoraMinima as the "no expiry"
            // value.
            get
            {
                if (_mural == null)
                    _mural = new APT_MuralDTO();

                _mural.CodigoCliente = _negocios.CodigoCliente;
                _mural.DataHora = _negocios.DataHoraBanco();
                _mural.Ativo = true;
                _mural.Titulo = txtTitulo.Text;
                _mural.Mensagem = rtxtInformacao.Text;

                if (ckComPrazo.Checked)
                    _mural.DataExpiracao = dtPrazo.DateTime;
                else
                    _mural.DataExpiracao = UtilClasses.DataHoraMinima;

                return _mural;
            }
            set
            {
                // The field keeps the null before the blank substitute is made. The next read then
                // starts a new DTO instead of keeping an old Codigo.
                _mural = value;

                if (value == null)
                    value = new APT_MuralDTO();

                txtTitulo.Text = value.Titulo;
                rtxtInformacao.Text = value.Mensagem;

                // Only a date past the minimum counts as a deadline. When the box is cleared,
                // dtPrazo keeps whatever date it held before.
                if (value.DataExpiracao > UtilClasses.DataHoraMinima)
                {
                    ckComPrazo.Checked = true;
                    dtPrazo.DateTime = value.DataExpiracao;
                }
                else
                {
                    ckComPrazo.Checked = false;
                }

                // The button caption and the delete button's enabled state both come from the
                // loaded entry's Codigo.
                btnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                btnExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }

        public List<APT_MuralDTO> ListaMural
        {
            set
            {
                BSMuralDTO.Clear();
                BSMuralDTO.DataSource = value;
            }
        }

        public frmMural(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new MuralNegocios(this);
            // Set after construction, so every later call uses this client, including the one made
            // on Load.
            _negocios.CodigoCliente = pCodigoCliente;
        }

        private void frmMural_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaMural();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.SalvarOuAtualizarMural())
                {
                    XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao salvar");
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Mural = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirMural())
                {
                    XtraMessageBox.Show("Excluido com sucesso");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao excluir");
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void gvMural_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row, are skipped, so only data rows
                // can be loaded.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Mural = (APT_MuralDTO)gvMural.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void ckComPrazo_CheckedChanged(object sender, EventArgs e)
        {
            // dtPrazo sits inside this group, so the date can be edited only while the box is
            // checked.
            gpcComPrazo.Enabled = ckComPrazo.Checked;
        }
    }
}
