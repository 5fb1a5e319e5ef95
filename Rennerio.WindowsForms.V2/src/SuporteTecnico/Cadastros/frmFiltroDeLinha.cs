/*
 * Edits the line filters of one client: the grid on the right lists them and the panel on the left
 * edits one at a time. The form implements IFiltroDeLinhaView and hands itself to
 * FiltroDeLinhaNegocios at construction. It exposes FiltroDeLinha and ListaFiltroDeLinha as the
 * view's data. Load asks the business object for the client's list, and a left double click on a
 * row copies that row into the editors. The buttons save, clear, delete or open a connection
 * dialog, and save, delete, row click and connect report their outcomes and exceptions through the
 * audit calls.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmFiltroDeLinha : AuditoriaForm, IFiltroDeLinhaView
    {
        #region [ ATRIBUTOS ]

        /// <summary>
        /// Business object built in the constructor with this form as its view; list loading, save
        /// and delete all go through it.
        /// </summary>
        FiltroDeLinhaNegocios _negocios;
        /// <summary>
        /// Object that the FiltroDeLinha getter fills and returns; null means nothing is held, so
        /// the next read builds a new one.
        /// </summary>
        PRO_FiltroDeLinhaDTO _filtroDeLinha;

        #endregion

        #region [ PROPRIEDADES ]

        public PRO_FiltroDeLinhaDTO FiltroDeLinha
        {
            // The getter writes the current editor text into the object last assigned and returns
            // that same instance. The setter keeps its own copy, so that object is never a grid row.
            // Codigo is never read from the form, so it carries over from that object.
            get
            {
                if (_filtroDeLinha == null) _filtroDeLinha = new PRO_FiltroDeLinhaDTO();
                _filtroDeLinha.CodigoCliente = CodigoCliente;
                _filtroDeLinha.Descricao = txtDescricao.Text.Trim();
                _filtroDeLinha.HostOrIP = txtHostIP.Text.Trim();
                _filtroDeLinha.MacAddress = txtMacAddress.Text.Trim();
                _filtroDeLinha.Marca = cbxMarca.Text.Trim();
                // Convert.ToInt32 throws FormatException on empty or non-numeric text such as ""
                // or "80a". Every caller shown reads this inside a try, except the TextChanged
                // handler.
                _filtroDeLinha.Porta = Convert.ToInt32(txtPorta.Text.Trim());
                _filtroDeLinha.Senha = txtSenha.Text.Trim();
                _filtroDeLinha.Usuario = txtUsuario.Text.Trim();
                _filtroDeLinha.Mascara = txtmask.Text.Trim();
                _filtroDeLinha.Gatway = txtgtw.Text.Trim();
                _filtroDeLinha.DNSPrimario = txtdns1.Text.Trim();
                _filtroDeLinha.DNSSecundario = txtdns2.Text.Trim();

                return _filtroDeLinha;
            }
            set
            {
                // Null drops the held object, so the next get builds a fresh one whose Codigo no
                // longer points at a saved filter.
                _filtroDeLinha = value == null ? null : new PRO_FiltroDeLinhaDTO { Codigo = value.Codigo };
                // An empty object lets the same assignments below blank the editors and put the
                // buttons in the new-record state.
                if (value == null) value = new PRO_FiltroDeLinhaDTO();

                txtDescricao.Text = value.Descricao;
                txtHostIP.Text = value.HostOrIP;
                txtPorta.Text = Convert.ToString(value.Porta);
                txtSenha.Text = value.Senha;
                cbxMarca.Text = value.Marca;
                txtMacAddress.Text = value.MacAddress;
                txtUsuario.Text = value.Usuario;
                txtmask.Text = value.Mascara;
                txtgtw.Text = value.Gatway;
                txtdns1.Text = value.DNSPrimario;
                txtdns2.Text = value.DNSSecundario;
                // Codigo > 0 marks a saved filter. It switches the button label and allows delete
                // and connect unless the form was opened as cancelled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = !Cancelado && value.Codigo > 0;
                btnConectarFiltro.Enabled = !Cancelado && value.Codigo > 0;
            }
        }

        /// <summary>
        /// Write-only; the grid shows whatever list is assigned here.
        /// </summary>
        public List<PRO_FiltroDeLinhaDTO> ListaFiltroDeLinha 
        { 
            set 
            { 
                // BindingSource.Clear empties the list currently bound, which is the list passed
                // on the previous set, before the new list replaces it.
                BSFiltroDeLinhaDTO.Clear();
                BSFiltroDeLinhaDTO.DataSource = value;
                // ColumnAutoWidth is off in the designer, so the column widths are fitted to the
                // new rows rather than stretched to the grid.
                gvFiltroDeLinha.BestFitColumns();
            } 
        }

        #endregion

        #region [ FORM BUILDER ]
        /// <summary>
        /// Set only by the second constructor; when true, Load disables saving, and the setter
        /// keeps delete and connect disabled.
        /// </summary>
        bool Cancelado = false;
        public frmFiltroDeLinha(int pCodigoCliente)
        {
            InitializeComponent();

            _negocios = new FiltroDeLinhaNegocios(this);
            // CodigoCliente feeds every getter read and every audit screen name, so it is set
            // before Load can run.
            CodigoCliente = pCodigoCliente;
        }

        /// <summary>
        /// Chains to the first constructor first, so Cancelado is assigned after
        /// InitializeComponent and before Load.
        /// </summary>
        public frmFiltroDeLinha(int pCodigoCliente, bool pCancelado) : this(pCodigoCliente)
        {
            Cancelado = pCancelado;
        }
        #endregion

        private void frmFiltroDeLinha_Load(object sender, EventArgs e)
        {
            // The list is loaded before the cancelled check, so the grid is filled even when every
            // action button ends up disabled.
            _negocios.RetornaListaFiltroDeLinhaPorCliente();

            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
                btnConectarFiltro.Enabled = false;
            }
        }

        #region [ BOTOES ]
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in editor order and stop at the first empty editor, which gets focus;
                // nothing is saved until all three pass.
                if (!(txtDescricao.Text.Trim().Length > 0))
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                if (!(txtHostIP.Text.Trim().Length > 0))
                {
                    XtraMessageBox.Show("Preencha o Host.", "Atenção");
                    txtHostIP.Focus();
                    return;
                }

                // Only emptiness is tested, so a non-numeric port passes here, throws in the
                // getter below and is reported by the catch.
                if (!(txtPorta.Text.Trim().Length > 0))
                {
                    XtraMessageBox.Show("Preencha a porta.", "Atenção");
                    txtPorta.Focus();
                    return;
                }
                // The snapshot is taken before the business call, and the audit entry records this
                // same object whatever the outcome.
                var _filtroDeLinhar = FiltroDeLinha;

                // Takes no argument; the business object works from the view it received at
                // construction.
                if (_negocios.SalvarOuAtualizarFiltroDeLinha())
                {
                    salvarAuditoriaSalvar(_filtroDeLinhar, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), true);

                }
                else
                {
                    salvarAuditoriaSalvarErro(_filtroDeLinhar, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), true);
                }
            }
            catch(Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Clears the editors and drops the held Codigo; delete and connect become disabled and
            // the save button reads SALVAR again.
            FiltroDeLinha = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // No validation runs here, so an empty or non-numeric port throws in the getter
                // and goes to the catch without calling the business object.
                var _filtroDeLinhar = FiltroDeLinha;

                if (_negocios.ExcluirFiltroDeLinha())
                {
                    excluirAuditoriaErroSucesso(_filtroDeLinhar, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(_filtroDeLinhar, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), true);

                }
            }
            catch(Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), ex, true);
            }
        }
        #endregion

        #region [ GRIDVIEW FiltroDeLinha ]
        private void gvFXO_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_FiltroDeLinhaDTO _filtroDeLinha = (PRO_FiltroDeLinhaDTO)gvFiltroDeLinha.GetRow(e.RowHandle);

                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.FiltroDeLinha = _filtroDeLinha;
                    }
                }
            }
            catch(Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), ex, true);
            }
        }

        private void gvFiltroDeLinha_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // The auto filter row and group rows have negative handles and no data object, so
                // they are skipped.
                if (e.RowHandle >= 0)
                {
                    PRO_FiltroDeLinhaDTO _filtroDeLinha = (PRO_FiltroDeLinhaDTO)gvFiltroDeLinha.GetRow(e.RowHandle);

                    // Only a left double click loads the row; a single click does nothing here.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.FiltroDeLinha = _filtroDeLinha;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), ex, true);
            }
        }
        #endregion

        private void btnConectarFiltro_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the getter's result: the current editor values, unsaved
                // edits included, plus the held Codigo. The using block disposes the dialog once
                // ShowDialog returns.
                using (var _conectar = new frmFiltroVOLT(FiltroDeLinha))
                {
                    _conectar.ShowDialog();
                }
            }catch(Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_FiltroDeLinha, CodigoCliente), ex, true);
            }
        }

        private void btnConectarFiltro_TextChanged(object sender, EventArgs e)
        {
            // Reading the getter rewrites the held object from the editors and parses the port, so
            // an unparseable port makes this handler throw. With no held object, it tests the
            // Codigo of a newly built one.
            btnConectarFiltro.Enabled = this.FiltroDeLinha.Codigo > 0;
        }
    }
}
