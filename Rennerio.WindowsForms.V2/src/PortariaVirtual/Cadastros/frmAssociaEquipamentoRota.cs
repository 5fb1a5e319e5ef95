/*
 * Lets the user associate a route's equipment by moving rows between a left "available" grid and a
 * right "associated" grid. Each move button or double-click saves or deletes associations through
 * _negocios, asks it to reload the client's equipment, and then writes an audit entry. The
 * Equipamentos setter rebuilds both grids, leaving out of the left list whatever the route already
 * has. Right-click menus attach a custom schedule to new associations or switch readers on
 * associated Ethernet equipment, saving each change at once.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmAssociaEquipamentoRota : AuditoriaForm, IAssociaEquipamentoRotaView
    {
        /// <summary>
        /// Built in the constructor with this form as its view, so the business layer can push data
        /// back through members such as Equipamentos.
        /// </summary>
        private AssociaEquipamentoRotaNegocios _negocios;
        public PRO_RotaUniversalDTO Rota { get; set; }
        /// <summary>
        /// Write-only; this is where both grids get their data. Reading the route's associations
        /// here keeps the left list from offering equipment the route already has.
        /// </summary>
        public List<Equipamento> Equipamentos
        {
            set
            {
                List<PRO_AssociaRotaEquipamentoDTO> rotas = _negocios.RetornaListaEquipamentosPorRota();
                // equip refers to the same list object as value, so the removals below also change
                // what is bound to the left grid.
                List<Equipamento> equip = value;

                if (rotas != null && rotas.Count > 0)
                {
                    foreach (var item in rotas)
                    {
                        // An equipment matches an association when both TipoEquip and CodigoEquip
                        // are equal. Example: 5 equipments arrive and 2 of them are associated, so
                        // 3 are left. Only the first match is removed for each association.
                        Equipamento eqp = value.Where(w => w.TipoEquip == item.TipoEquipamento && w.CodigoEquip == item.CodigoEquipamento).FirstOrDefault();
                        if (eqp != null)
                            equip.Remove(eqp);
                    }
                }

                // Clear empties the old data before rebinding. With a null or empty association
                // list, nothing is filtered and the right grid is bound to that list as it is.
                BSEquipamentoDisponiveis.Clear();
                BSEquipamentoDisponiveis.DataSource = value;
                gvSelecionar.BestFitColumns();

                BSRotaEquipaentoDTO.Clear();
                BSRotaEquipaentoDTO.DataSource = rotas;
                gvSelecionado.BestFitColumns();
            }
        }

        /// <summary>
        /// A pending custom schedule. tsmHorarios_Click sets it just before sending rows, and
        /// btnEnviaSelecionado_Click uses it and then resets it to null.
        /// </summary>
        PRO_RotaHorarioPersonalizadoDTO horarioPersonalizado = null;

        /// <summary>
        /// CodigoCliente is taken from the route, which later scopes the schedule picker and the
        /// audit text; a null pRota throws here.
        /// </summary>
        public frmAssociaEquipamentoRota(PRO_RotaUniversalDTO pRota)
        {
            InitializeComponent();
            _negocios = new AssociaEquipamentoRotaNegocios(this);
            Rota = pRota;
            CodigoCliente = pRota.CodigoCliente;
        }

        private void frmAssociaEquipamentoRota_Load(object sender, EventArgs e)
        {
            // Loads the client's equipment; the grids stay empty until this runs.
            _negocios.RetornaListaEquipamentoPorCliente();
        }

        /// <summary>
        /// Builds one association DTO for each selected left row, with the route's code and client
        /// and the equipment's data, and saves each one. Example: two rows selected while a
        /// schedule with code 5 is pending gives two saves, both with CodigoHorario 5. With no
        /// schedule pending, CodigoHorario is 0.
        /// </summary>
        private void btnEnviaSelecionado_Click(object sender, EventArgs e)
        {
            int[] rows = gvSelecionar.GetSelectedRows();

            if (rows != null && rows.Length > 0)
            {
                foreach (int row in rows)
                {
                    Equipamento equip = (Equipamento)gvSelecionar.GetRow(row);
                    PRO_AssociaRotaEquipamentoDTO dto = new PRO_AssociaRotaEquipamentoDTO
                    {
                        CodigoEquipamento = equip.CodigoEquip,
                        CodigoRota = this.Rota.Codigo,
                        Descricao = equip.DescricaoEquip,
                        TipoEquipamento = equip.TipoEquip,
                        CodigoCliente = this.Rota.CodigoCliente,
                        Endereco = equip.Endereco,
                        CodigoHorario = horarioPersonalizado != null ? horarioPersonalizado.CodigoHorario : 0
                    };

                    _negocios.SalvarOuAtualizarEquipamentoRota(dto);
                }
            }

            // Resetting the schedule here limits it to this one send, even when no rows were
            // selected.
            horarioPersonalizado = null;
            gvSelecionar.ClearSelection();
            // Reloads the data so the rows just associated move to the right grid. The audit entry
            // below is written even when nothing was selected.
            _negocios.RetornaListaEquipamentoPorCliente();

            salvarAuditoriaAsssociacao("EQUIPAMENTO A ROTA(PRO_AssociaRotaEquipamentoDTO)", string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), true);
        }

        /// <summary>
        /// Associates every row currently in the left binding source. Unlike the single-row send,
        /// CodigoHorario is not assigned, and any pending horarioPersonalizado is neither used nor
        /// cleared.
        /// </summary>
        private void btnEnviaTodos_Click(object sender, EventArgs e)
        {
            // Copies the rows into a list, so the loop does not run over the binding source while
            // saves take place.
            List<Equipamento> list = BSEquipamentoDisponiveis.Cast<Equipamento>().ToList();

            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    PRO_AssociaRotaEquipamentoDTO dto = new PRO_AssociaRotaEquipamentoDTO
                    {
                        CodigoEquipamento = item.CodigoEquip,
                        CodigoRota = this.Rota.Codigo,
                        Descricao = item.DescricaoEquip,
                        TipoEquipamento = item.TipoEquip,
                        CodigoCliente = this.Rota.CodigoCliente,
                        Endereco = item.Endereco,
                    };

                    _negocios.SalvarOuAtualizarEquipamentoRota(dto);
                }

            }

            _negocios.RetornaListaEquipamentoPorCliente();
            salvarAuditoriaAsssociacao("EQUIPAMENTOS A ROTA(PRO_AssociaRotaEquipamentoDTO)", string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), true);

        }

        /// <summary>
        /// Deletes the association for each selected right row, then reloads the data so those
        /// equipments show up again on the left.
        /// </summary>
        private void btnRetornaSelecionado_Click(object sender, EventArgs e)
        {
            int[] rows = gvSelecionado.GetSelectedRows();

            if (rows != null && rows.Length > 0)
            {
                foreach (int row in rows)
                {
                    PRO_AssociaRotaEquipamentoDTO dto = (PRO_AssociaRotaEquipamentoDTO)gvSelecionado.GetRow(row);
                    _negocios.ExcluirEquipamentoRota(dto);
                }
            }

            _negocios.RetornaListaEquipamentoPorCliente();
            gvSelecionado.ClearSelection();
            salvarAuditoriaDesassociacao("EQUIPAMENTO A ROTA(PRO_AssociaRotaEquipamentoDTO)", string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), true);

        }

        /// <summary>
        /// Removes every association currently bound to the right grid, working from a copied list
        /// as the send-all handler does.
        /// </summary>
        private void btnRetornaTodos_Click(object sender, EventArgs e)
        {
            List<PRO_AssociaRotaEquipamentoDTO> list = BSRotaEquipaentoDTO.Cast<PRO_AssociaRotaEquipamentoDTO>().ToList();

            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    _negocios.ExcluirEquipamentoRota(item);
                }
            }

            _negocios.RetornaListaEquipamentoPorCliente();
            salvarAuditoriaDesassociacao("EQUIPAMENTOs A ROTA(PRO_AssociaRotaEquipamentoDTO)", string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), true);

        }

        /// <summary>
        /// Negative row handles, such as the auto-filter row, are ignored. A left double-click
        /// sends the selection, and a single right-click opens the schedule menu.
        /// </summary>
        private void gvSelecionar_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // Called with nulls because the handler does not read sender or e.
                        btnEnviaSelecionado_Click(null, null);
                    }
                    else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                    {
                        // MousePosition is in screen coordinates, and that is what
                        // ContextMenuStrip.Show(Point) expects.
                        cmsHorarios.Show(MousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), ex, true);
            }

        }

        /// <summary>
        /// A left double-click removes the selection. A right-click opens the reader menu only when
        /// the type text contains "Ethernet"; other types get no menu.
        /// </summary>
        private void gvSelecionado_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    // A row whose TipoEquipamento is null throws at Contains; the catch below
                    // records that as an audit error.
                    PRO_AssociaRotaEquipamentoDTO dto = (PRO_AssociaRotaEquipamentoDTO)gvSelecionado.GetRow(e.RowHandle);

                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        btnRetornaSelecionado_Click(null, null);
                    }
                    else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                    {
                        if (dto.TipoEquipamento.Contains("Ethernet"))
                        {
                            // The check marks are refreshed from this row each time, so the menu
                            // shows its stored reader flags and not the last row's.
                            tsmLeitora1.Checked = dto.Leitora1;
                            tsmLeitora2.Checked = dto.Leitora2;
                            tsmLeitora3.Checked = dto.Leitora3;
                            tsmLeitora4.Checked = dto.Leitora4;

                            cmsLeitoras.Show(MousePosition);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), ex, true);
            }

        }

        /// <summary>
        /// CheckOnClick has already toggled Checked when Click fires, so the new state is written
        /// into the grid's focused row and saved right away.
        /// </summary>
        private void tsmLeitora1_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_AssociaRotaEquipamentoDTO rota = (PRO_AssociaRotaEquipamentoDTO)gvSelecionado.GetFocusedRow();

                if (rota != null)
                {
                    rota.Leitora1 = tsmLeitora1.Checked;
                    _negocios.SalvarOuAtualizarEquipamentoRota(rota);
                }


            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Same as tsmLeitora1_Click, but for the Leitora2 flag.
        /// </summary>
        private void tsmLeitora2_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_AssociaRotaEquipamentoDTO rota = (PRO_AssociaRotaEquipamentoDTO)gvSelecionado.GetFocusedRow();

                if (rota != null)
                {
                    rota.Leitora2 = tsmLeitora2.Checked;
                    _negocios.SalvarOuAtualizarEquipamentoRota(rota);
                }

            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Same as tsmLeitora1_Click, but for the Leitora3 flag.
        /// </summary>
        private void tsmLeitora3_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_AssociaRotaEquipamentoDTO rota = (PRO_AssociaRotaEquipamentoDTO)gvSelecionado.GetFocusedRow();

                if (rota != null)
                {
                    rota.Leitora3 = tsmLeitora3.Checked;
                    _negocios.SalvarOuAtualizarEquipamentoRota(rota);
                }

            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Same as tsmLeitora1_Click, but for the Leitora4 flag.
        /// </summary>
        private void tsmLeitora4_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_AssociaRotaEquipamentoDTO rota = (PRO_AssociaRotaEquipamentoDTO)gvSelecionado.GetFocusedRow();

                if (rota != null)
                {
                    rota.Leitora4 = tsmLeitora4.Checked;
                    _negocios.SalvarOuAtualizarEquipamentoRota(rota);
                }

            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota, CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Opens the client's schedule picker modally. On OK the chosen schedule is stored, and the
        /// current left selection is sent at once with that schedule. Any other result leaves the
        /// pending schedule as it was.
        /// </summary>
        private void tsmHorarios_Click(object sender, EventArgs e)
        {
            using (Consultas.frmCRotaHorarioPersonalizado frm = new Consultas.frmCRotaHorarioPersonalizado(CodigoCliente))
            {
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    horarioPersonalizado = frm.HorarioSelecionado;
                    btnEnviaSelecionado_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the same picker from the reader menu; nothing from the dialog is read back here.
        /// </summary>
        private void tsmHorarioLeitora_Click(object sender, EventArgs e)
        {
            using (Consultas.frmCRotaHorarioPersonalizado frm = new Consultas.frmCRotaHorarioPersonalizado(CodigoCliente))
            {
                frm.ShowDialog();
            }
        }
    }
}
