/*
 * Runs a two-tab screen for monitoring groups. The first tab edits a group at positions 01–30,
 * with a description and a queue. The second moves clients between a "not associated" grid and an
 * "associated" grid for the group chosen in a lookup, then saves the whole set. The form passes
 * itself to GrupoMonitoramentoNegocios as IGrupoMonitoramentoView, and the group list reaches the
 * grid and lookup only through the ListaGrupoMonitoramento setter, which the form itself never
 * calls. Moves between the two client grids exist only in the binding sources until saved, and
 * reloading the association tab replaces them. Screen-name permission checks gate the tab's
 * visibility, saving and deletion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Negocios.Base;
using Rennerio.Framework.Utils;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    public partial class frmGrupoMonitoramento : Form, IGrupoMonitoramentoView
    {
        #region Variaveis

        /// <summary>
        /// Business object that receives this form as its view; every load, save, delete and
        /// permission check goes through it.
        /// </summary>
        private readonly GrupoMonitoramentoNegocios _negocios;
        /// <summary>
        /// Cached DTO behind GrupoMonitoramento: the setter stores whatever it is given, and each
        /// getter read overwrites its fields from the editors.
        /// </summary>
        private ADM_GrupoMonitoramentoDTO _grupoMoni;

        /// <summary>
        /// Full client list, fetched again on load and on every CarregaAssociados call, then split
        /// between the two client grids.
        /// </summary>
        private List<PRT_ClienteDTO> _listaClientes = null;
        /// <summary>
        /// Last list passed to ListaGrupoMonitoramento, also used as the lookup's data source.
        /// </summary>
        private List<ADM_GrupoMonitoramentoDTO> _listaGruposMonitoramento = null;

        #endregion

        #region Metodo construtor
        /// <summary>
        /// InitializeComponent runs first so the controls exist before the form is handed to the
        /// business object as its view.
        /// </summary>
        public frmGrupoMonitoramento()
        {
            InitializeComponent();
            _negocios = new GrupoMonitoramentoNegocios(this);
        }

        #endregion

        #region Propriedade

        /// <summary>
        /// Current group as shown in the editor: reading builds the DTO from the controls, and
        /// writing fills the controls from a DTO.
        /// </summary>
        public ADM_GrupoMonitoramentoDTO GrupoMonitoramento
        {
            get
            {
                if (_grupoMoni == null)
                    _grupoMoni = new ADM_GrupoMonitoramentoDTO();

                // The combo only offers the texts "01" to "30" and blocks typing, so "07" becomes
                // Codigo 7.
                _grupoMoni.Codigo = Convert.ToInt32(cbxPosicao.Text.Trim());
                _grupoMoni.Descricao = txtDescricao.Text.Trim().ToUpper();
                // The event limit is always written as 50, whatever the grid shows for the group.
                _grupoMoni.LimiteDeEventos = 50;
                // The queue text is copied as typed; its editor already forces upper case and at
                // most 50 characters.
                _grupoMoni.NumeroFila = txtFila.Text;
                return _grupoMoni;
            }

            set
            {
                // Stored before the null fallback below, so a null empties the cache and the next
                // getter read creates a fresh DTO.
                _grupoMoni = value;

                // A null does not blank the editor; it shows the group at position 1 instead,
                // without caching it.
                if (value == null)
                {
                    // Position 1 is what the clear button and a successful delete leave on screen;
                    // Codigo 1 is formatted "00" as "01" to match a combo item.
                    value = _negocios.RetornaGrupoMonitoramentoPorCodigo(1);
                }

                //CODIGO
                cbxPosicao.EditValue = value.Codigo.ToString("00");

                //NOME DO GRUPO
                txtDescricao.Text = value.Descricao;

                //FILA
                txtFila.Text = value.NumeroFila;

                //BOTÃO SALVAR
                btnSalvarGrupoMonitoramento.Text = UtilForms.SalvarOuAtualizarTexto(value.Descricao.Length);

                //BOTÃO EXCLUIR
                btnExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Descricao.Length);
            }
        }
        #endregion

        #region Metodo

        /// <summary>
        /// Write-only list input: rebinds the group grid and the lookup, selects a group, then
        /// resets the editor.
        /// </summary>
        public List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento
        {
            set
            {
                // A null list is replaced by an empty one, so the grid and lookup are cleared
                // rather than left on stale data.
                if (value == null)
                    value = new List<ADM_GrupoMonitoramentoDTO>();

                _listaGruposMonitoramento = value;

                BSGrupoMonitoramentoDTO.Clear();
                BSGrupoMonitoramentoDTO.DataSource = value;

                luGrupoMonitoramento.Properties.DataSource = _listaGruposMonitoramento;

                // Selects the lowest code. For example, groups with codes 3, 1 and 2 put 1 in the
                // lookup.
                if (_listaGruposMonitoramento != null && _listaGruposMonitoramento.Count > 0)
                    luGrupoMonitoramento.EditValue = _listaGruposMonitoramento.OrderBy(o => o.Codigo).FirstOrDefault().Codigo;

                // Same effect as pressing the clear button: the editor falls back to position 1.
                btnLimparGrupoMonitoramento_Click(new object(), new EventArgs());
            }
        }

        #endregion

        #region Metodo Privado

        /// <summary>
        /// Splits the client list into not-associated and associated for the group chosen in the
        /// lookup; it reads the lookup, not its parameter.
        /// </summary>
        private void CarregaAssociados(int CodigoGrupoMonitoramento)
        {
            // Runs before the code check, so the client list is fetched even when no group is
            // chosen.
            _listaClientes = _negocios.RetornaListaClientes();

            // A null EditValue converts to 0, so with no group selected both grids keep their
            // previous contents.
            Int32 CodigoGrupoMonitor = Convert.ToInt32(luGrupoMonitoramento.EditValue);
            if (CodigoGrupoMonitor > 0)
            {
                //ATUALIZA BINDINGSOURCES
                BSClienteDTOAssociar.Clear();
                BSClienteDTOAssociados.Clear();

                // Saved associations for this group; only their CodigoCliente values are compared
                // with the client codes.
                var listaAssociados = _negocios.RetornaListaAssociadosPorGrupo(CodigoGrupoMonitor);

                // For example, clients 10, 11 and 12 with a saved association for 11 leave 10 and
                // 12 here and put 11 in the associated grid.
                BSClienteDTOAssociar.DataSource = _listaClientes.Where(w => !listaAssociados.Select(s => s.CodigoCliente).ToArray().Contains(w.Codigo)).ToList();

                BSClienteDTOAssociados.DataSource = _listaClientes.Where(w => listaAssociados.Select(s => s.CodigoCliente).ToArray().Contains(w.Codigo)).ToList();
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Hides the association tab unless the user may access it, requests the group list, and
        /// fills the left client grid with every client.
        /// </summary>
        private void frmGrupoMonitoramento_Load(object sender, EventArgs e)
        {
            //PERMISSÃO VISIBLIDADE
            xtpAssociaClienteGrupoMonitoramento.PageVisible = _negocios.PermiteAcessoTela("ASSOCIA CLIENTE AO GRUPO DE MONITORAMENTO");

            //PREENCHE OS CAMPOS
            _negocios.RetornaListaGrupoMonitoramento();

            // If this list is null or empty, both client grids stay empty until CarregaAssociados
            // runs.
            _listaClientes = _negocios.RetornaListaClientes();

            //ATUALIZA BINDINGSOURCES
            BSClienteDTOAssociar.Clear();
            BSClienteDTOAssociados.Clear();

            if (_listaClientes != null && _listaClientes.Count > 0)
                BSClienteDTOAssociar.DataSource = _listaClientes;
        }

        /// <summary>
        /// Setting null makes the setter show position 1 and drops the cached DTO.
        /// </summary>
        private void btnLimparGrupoMonitoramento_Click(object sender, EventArgs e)
        {
            GrupoMonitoramento = null;
        }

        /// <summary>
        /// Moves the clients selected in the left grid to the right grid, as the same object
        /// instances.
        /// </summary>
        private void tsmAssociarSelecionados_Click(object sender, EventArgs e)
        {
            var listaClienteSelecionados = new List<PRT_ClienteDTO>();
            // Row handles are turned into DTOs before any removal, because removing items from the
            // binding source shifts the remaining handles.
            var rows = gvClienteAssociar.GetSelectedRows();

            //VERIFICA QUANTIDADES DE CLIENTES
            if (rows != null && rows.Count() > 0)
            {
                //PERCORRE E ADICIONA A LISTA
                foreach (var item in rows) listaClienteSelecionados.Add((PRT_ClienteDTO)gvClienteAssociar.GetRow(item));

                //VERIFICA SE ESTA UM OU MAIS SELECIONADOS
                if (listaClienteSelecionados != null && listaClienteSelecionados.Count > 0)
                {
                    //REMOVE SELECIONADOS DO GRID ASSOCIAR
                    foreach (var item in listaClienteSelecionados) BSClienteDTOAssociar.Remove(item);

                    //ADICIONA SELECIONADOS NO GRID ASSOCIADO
                    foreach (var item in listaClienteSelecionados) BSClienteDTOAssociados.Add(item);
                }
            }
        }

        /// <summary>
        /// Moves every client from the left grid to the right one.
        /// </summary>
        private void tsmAssociarTodos_Click(object sender, EventArgs e)
        {
            // Snapshot of the list, so items can be removed from the binding source while
            // iterating.
            var listaEquip = BSClienteDTOAssociar.List.Cast<PRT_ClienteDTO>().ToList();

            var rows = gvClienteAssociar.GetSelectedRows();

            //VERIFICA QUANTIDADES DE CLIENTES
            if (listaEquip != null && listaEquip.Count() > 0)
            {
                //VERIFICA SE ESTA UM OU MAIS SELECIONADOS
                if (listaEquip != null && listaEquip.Count > 0)
                {
                    //REMOVE TODOS DO GRID ASSOCIAR
                    foreach (var item in listaEquip) BSClienteDTOAssociar.Remove(item);

                    //ADICIONA TODOS NO GRID ASSOCIADO
                    foreach (var item in listaEquip) BSClienteDTOAssociados.Add(item);
                }
            }
        }

        /// <summary>
        /// Mirror of tsmAssociarSelecionados: moves the selected right-hand clients back to the
        /// left grid.
        /// </summary>
        private void tsmDesassociarSelecionados_Click(object sender, EventArgs e)
        {
            var listaClienteSelecionados = new List<PRT_ClienteDTO>();
            var rows = gvClienteAssociado.GetSelectedRows();

            //VERIFICA QUANTIDADES DE CLIENTES
            if (rows != null && rows.Count() > 0)
            {
                //PERCORRE E ADICIONA A LISTA
                foreach (var item in rows) listaClienteSelecionados.Add((PRT_ClienteDTO)gvClienteAssociado.GetRow(item));

                //VERIFICA SE ESTA UM OU MAIS SELECIONADOS
                if (listaClienteSelecionados != null && listaClienteSelecionados.Count > 0)
                {
                    //REMOVE SELECIONADOS DO GRID ASSOCIADO
                    foreach (var item in listaClienteSelecionados) BSClienteDTOAssociados.Remove(item);

                    //ADICIONA SELECIONADOS NO GRID ASSOCIAR
                    foreach (var item in listaClienteSelecionados) BSClienteDTOAssociar.Add(item);
                }
            }
        }

        /// <summary>
        /// Mirror of tsmAssociarTodos: empties the associated grid into the left one, using a
        /// snapshot for the same reason.
        /// </summary>
        private void tsmDesassociarTodos_Click(object sender, EventArgs e)
        {
            var listaEquip = BSClienteDTOAssociados.List.Cast<PRT_ClienteDTO>().ToList();

            var rows = gvClienteAssociar.GetSelectedRows();

            //VERIFICA QUANTIDADES DE CLIENTES
            if (listaEquip != null && listaEquip.Count() > 0)
            {
                //VERIFICA SE ESTA UM OU MAIS SELECIONADOS
                if (listaEquip != null && listaEquip.Count > 0)
                {
                    //REMOVE TODOS DO GRID ASSOCIADO
                    foreach (var item in listaEquip) BSClienteDTOAssociados.Remove(item);

                    //ADICIONA TODOS NO GRID ASSOCIAR
                    foreach (var item in listaEquip) BSClienteDTOAssociar.Add(item);
                }
            }
        }

        /// <summary>
        /// A right-click on a data row opens the shared menu with only the associate items visible;
        /// clicks outside rows are ignored.
        /// </summary>
        private void gvClienteAssociar_RowClick(object sender, RowClickEventArgs e)
        {
            //MENU MANUTENÇÃO
            if (e.RowHandle >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    tsmDesassociarSelecionados.Visible = false;
                    tsmDesassociarTodos.Visible = false;
                    // cmsManipula_Closing makes all four items visible again, so the hiding
                    // applies to this opening only.
                    cmsManipula.Show(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Same shared menu, with only the disassociate items visible.
        /// </summary>
        private void gvClienteAssociado_RowClick(object sender, RowClickEventArgs e)
        {
            //MENU MANUTENÇÃO
            if (e.RowHandle >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    tsmAssociarSelecionados.Visible = false;
                    tsmAssociarTodos.Visible = false;
                    cmsManipula.Show(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Entering the association tab reloads both client grids from storage, discarding any
        /// moves that were not saved.
        /// </summary>
        private void xtcAssociaClienteUsuario_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtpAssociaClienteGrupoMonitoramento)
            {
                Int32 CodigoGrupoMonitor = Convert.ToInt32(luGrupoMonitoramento.EditValue);
                CarregaAssociados(CodigoGrupoMonitor);
            }
        }

        /// <summary>
        /// Replaces all of a group's associations: deletes the old ones, then writes one record per
        /// client in the right grid.
        /// </summary>
        private void btnSalvarAssociaClienteGrupoMonitoramento_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("ASSOCIA CLIENTE AO GRUPO DE MONITORAMENTO"))
            {
                Application.UseWaitCursor = true;

                var listaClientes = BSClienteDTOAssociados.List.Cast<PRT_ClienteDTO>().ToList();
                Int32 CodigoGrupoMonitor = Convert.ToInt32(luGrupoMonitoramento.EditValue);

                // With no group selected, nothing is written and no message is shown.
                if (CodigoGrupoMonitor > 0)
                {
                    //DELETA OS REGISTROS ANTIGOS
                    _negocios.DeletaPorCodigoDeGrupoMonitoramento(CodigoGrupoMonitor);

                    //GRAVA NOVO REGISTRO
                    foreach (var item in listaClientes)
                    {
                        // For example, group 4 with clients 11 and 12 on the right writes (4, 11)
                        // and (4, 12); an empty right grid leaves the group with no clients.
                        ADM_AssociaClienteGrupoMonitoramentoDTO nDTO = new ADM_AssociaClienteGrupoMonitoramentoDTO();
                        nDTO.CodigoGrupoMonitoramento = CodigoGrupoMonitor;
                        nDTO.CodigoCliente = item.Codigo;
                        _negocios.GravarClienteGrupoMonitoramentoDTO(nDTO);
                    }

                    MessageBox.Show("Salvo com sucesso.", "Sucesso");
                    // Reloads from storage so the grids show what was actually saved.
                    CarregaAssociados(CodigoGrupoMonitor);
                }

                Application.UseWaitCursor = false;
            }
            else
            {
                MessageBox.Show("O usuário não tem permissão para editar ou cadastrar um novo");
            }
        }

        /// <summary>
        /// Changing the group reloads both grids from storage; unsaved moves for the previous group
        /// are lost.
        /// </summary>
        private void luGrupoMonitoramento_EditValueChanged(object sender, EventArgs e)
        {
            Int32 CodigoGrupoMonitor = Convert.ToInt32(luGrupoMonitoramento.EditValue);
            CarregaAssociados(CodigoGrupoMonitor);
        }

        /// <summary>
        /// Picking a position loads that group into the editor; if the lookup returns null, the
        /// setter falls back to position 1.
        /// </summary>
        private void cbxPosicao_SelectedIndexChanged(object sender, EventArgs e)
        {
            GrupoMonitoramento = _negocios.RetornaGrupoMonitoramentoPorCodigo(Convert.ToInt32(cbxPosicao.Text.Trim()));
        }

        /// <summary>
        /// Saves the group built from the editor, but only with a non-blank description; the group
        /// list is not refreshed here.
        /// </summary>
        private void btnSalvarGrupoMonitoramento_Click(object sender, EventArgs e)
        {
            //VERIFICA SE TEM PERMISSAO PARA ALTERAR OU CADASTRAR 
            if (_negocios.PermiteGravarTela("GRUPO MONITORAMENTO"))
            {
                Application.UseWaitCursor = true;

                try
                {
                    //VALIDA CAMPO DESCRIÇÃO
                    if (txtDescricao.Text.Trim().Length > 0)
                    {
                        //GRAVA REGISTRO NO BANCO
                        if (_negocios.GravarGrupoMonitoramento(GrupoMonitoramento))
                        {
                            MessageBox.Show("Grupo de monitoramento salvo com sucesso!", "Sucesso");
                        }
                        else MessageBox.Show("Erro ao tentar gravar grupo de monitoramento!", "Erro");
                    }
                    else MessageBox.Show("Não é permitido salvar sem descrição.", "Atenção");
                }
                catch (Exception ex)
                {
                    // Any exception from building or saving the DTO is shown in a dialog, and the
                    // wait cursor is still reset after it.
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }

                Application.UseWaitCursor = false;
            }
            else //TELA SEM PERMISSAO PARA GRAVAR
            {
                MessageBox.Show("O usuário não tem permissão para editar ou cadastrar um novo");
            }
        }

        /// <summary>
        /// Restores all four items that the row-click handlers hid before opening the menu.
        /// </summary>
        private void cmsManipula_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            //BT ASSOCIAR
            tsmAssociarSelecionados.Visible = true;
            tsmAssociarTodos.Visible = true;
            tsmDesassociarSelecionados.Visible = true;
            tsmDesassociarTodos.Visible = true;
        }

        /// <summary>
        /// A left double-click on a data row loads that row into the editor.
        /// </summary>
        private void gvGrupoMonitoramento_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // The grid's own object becomes the cached DTO, so later getter reads write
                    // the editor's values into that bound row.
                    GrupoMonitoramento = (ADM_GrupoMonitoramentoDTO)gvGrupoMonitoramento.GetFocusedRow();
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Deletes the group in the focused grid row; a missing focused row raises an exception
        /// that the catch shows.
        /// </summary>
        private void tmsExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("GRUPO MONITORAMENTO"))
            {
                Application.UseWaitCursor = true;

                try
                {
                    // The focused row is deleted whatever group is shown in the editor, and the
                    // editor is left unchanged afterwards.
                    ADM_GrupoMonitoramentoDTO _DTO = (ADM_GrupoMonitoramentoDTO)gvGrupoMonitoramento.GetFocusedRow();

                    if (_negocios.ExcluirGrupoMonitoramento(_DTO.Codigo))
                        MessageBox.Show("Sucesso ao excluir.", "Atenção", MessageBoxButtons.OK);

                    else MessageBox.Show("Erro ao tentar excluir.", "Atenção", MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }

                Application.UseWaitCursor = false;
            }
            else MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
        }

        /// <summary>
        /// Deletes the group at the position in the combo, read through the getter, and then resets
        /// the editor to position 1 on success.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("GRUPO MONITORAMENTO"))
            {
                Application.UseWaitCursor = true;

                try
                {
                    if (_negocios.ExcluirGrupoMonitoramento(GrupoMonitoramento.Codigo))
                    {
                        GrupoMonitoramento = null;
                        MessageBox.Show("Sucesso ao excluir.", "Atenção", MessageBoxButtons.OK);
                    }
                    else MessageBox.Show("Erro ao tentar excluir.", "Atenção", MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }

                Application.UseWaitCursor = false;
            }
            else MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
        }
        #endregion


    }
}
