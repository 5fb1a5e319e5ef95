/*
 * Records the people attended during one event and lists them in a grid. On load the form fills
 * the location lookup with a "CONDOMINIO" entry plus the client's apartments, fills the "released
 * by" lookup, and loads the event's rows into the grid. Choosing a location rebuilds the "released
 * by" list and, for an apartment, the name and document autocomplete lists. The Visitante property
 * copies values between the editors and one held record, and Visitantes replaces the grid's data.
 * Adding saves that record, reloads the grid and clears the editors; double-clicking a row loads
 * it into the editors; right-clicking asks for confirmation and deletes the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmAtendido : AuditoriaForm
    {
        /// <summary>
        /// Used for every lookup, save and delete, and for the database clock. The Visitante getter
        /// depends on it, so it must be set before that getter is read.
        /// </summary>
        private TelaPrincipalNegocios _negocios = null;

        private int CodigoEvento { get; set; }
        /// <summary>
        /// The record the editors are copied into. After a double-click this is the grid row's own
        /// object, so the getter writes the edited values into that object. It goes back to null
        /// only through the Visitante setter.
        /// </summary>
        private PRT_VisitanteDTO _visitante = null;
        /// <summary>
        /// Passed to every save as a new, unchanged instance; nothing in this form modifies it.
        /// </summary>
        private EventoPV Evento = new EventoPV();

        /// <summary>
        /// Write-only. It clears the binding source and then replaces its DataSource with the given
        /// list.
        /// </summary>
        public List<PRT_VisitanteDTO> Visitantes
        {
            set
            {
                BSVisitanteDTO.Clear();
                BSVisitanteDTO.DataSource = value;
            }
        }

        public PRT_VisitanteDTO Visitante
        {
            // Each read copies every editor into the held record and queries the database clock
            // again. btnAdicionar reads it once for the save and again for the audit call, so the
            // audit gets a second, later timestamp.
            get
            {
                if (_visitante == null)
                    _visitante = new PRT_VisitanteDTO();

                _visitante.CodigoReferencia = CodigoEvento;
                _visitante.TipoReferencia = "EVENTO";
                _visitante.DataHora = _negocios.DataHoraBanco();
                _visitante.Local = luLocalAtendimento.Text;
                _visitante.NomeVisitante = txtNomeAtendido.Text;
                _visitante.TipoDocumento = cbxTipoDocumentoAtendido.Text;
                _visitante.Documento = txtNumeroDocumentoAtendido.Text;
                // The radio items hold the values true and false, and the editor starts at true,
                // so the cast sees a bool as long as an item is selected. The result is "Sim" or
                // "Não".
                _visitante.Permitido = (bool)rdLiberou.EditValue ? "Sim" : "Não";
                _visitante.LiberadoPor = luLiberadoPor.Text;
                _visitante.Observacao = txtOcorrencia.Text;

                return _visitante;
            }
            set
            {
                // Keeping the given object means a later read of the getter modifies that same
                // object.
                _visitante = value;

                if (value != null)
                {
                    luLocalAtendimento.Text = value.Local;
                    txtNomeAtendido.Text = value.NomeVisitante;
                    cbxTipoDocumentoAtendido.Text = value.TipoDocumento;
                    txtNumeroDocumentoAtendido.Text = value.Documento;
                    // Permitido must not be null here. Any value containing "Sim" selects the
                    // first item ("Liberou acesso"); any other value selects "Negou acesso".
                    rdLiberou.SelectedIndex = value.Permitido.Contains("Sim") == true ? 0 : 1;
                    luLiberadoPor.Text = value.LiberadoPor;
                    txtOcorrencia.Text = value.Observacao;
                }
                else
                {
                    // Clearing the lookup shows its NullText, "CONDOMINIO". Index 0 of the
                    // document combo is "RG", which is also its designer default.
                    luLocalAtendimento.EditValue = null;
                    txtNomeAtendido.Text = "";
                    cbxTipoDocumentoAtendido.SelectedIndex = 0;
                    txtNumeroDocumentoAtendido.Text = "";
                    rdLiberou.SelectedIndex = 0;
                    luLiberadoPor.EditValue = null;
                    txtOcorrencia.Text = "";
                }
            }
        }

        /// <summary>
        /// Public flag that other code can check to learn whether this form has closed. FormClosed
        /// sets it.
        /// </summary>
        public bool TelaFechada = false;

        public frmAtendido(int pCodigoEvento, int pCodigoCliente, TelaPrincipalNegocios pNegocios)
        {
            InitializeComponent();

            this.CodigoEvento = pCodigoEvento;
            this.CodigoCliente = pCodigoCliente;
            this._negocios = pNegocios;
            this.TelaFechada = false;
        }

        private void frmAtendido_Load(object sender, EventArgs e)
        {
            // This entry carries the client code, so the location handler can read CodigoCliente
            // from whichever row is selected, including this one.
            BSApartamentoDTOAtendimento.Clear();

            var apartamentos = new List<PRT_ApartamentoDTO>();
            apartamentos.Add(new PRT_ApartamentoDTO() { CodigoCliente = CodigoCliente, NumeroApartamento = "CONDOMINIO" });
            apartamentos.AddRange(_negocios.RetornaApartamentosPorCliente(CodigoCliente));

            BSApartamentoDTOAtendimento.DataSource = apartamentos;

            // At first load, "released by" lists only the client's contacts, labelled "Nome -
            // Funcao". It has no leading blank entry, unlike the lists the location handler
            // builds.
            var residentes = new List<PRT_ResidenteDTO>();
            var informacoesApto = _negocios.RetornaInformacaoPorCliente(CodigoCliente);
            foreach (var info in informacoesApto)
            {
                residentes.Add(new PRT_ResidenteDTO()
                {
                    Codigo = info.Codigo,
                    Nome = string.Format("{0} - {1}", info.Nome, info.Funcao)
                });
            }

            luLiberadoPor.Properties.DataSource = residentes;

            // The grid shows only rows for this event code.
            Visitantes = _negocios.RetornaAtendidoPorEvento(CodigoEvento);
        }

        private void luLocalAtendimento_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns null when the edit value matches no row, and in that case the handler
                // changes nothing.
                var apto = (PRT_ApartamentoDTO)luLocalAtendimento.GetSelectedDataRow();

                if (apto != null)
                {
                    if (apto.NumeroApartamento == "CONDOMINIO" || luLocalAtendimento.EditValue == null)
                    {
                        // A blank first entry gives the "released by" lookup an empty option.
                        // NullText is "", so the blank entry and no selection look the same.
                        var residentes = new List<PRT_ResidenteDTO>();

                        residentes.Add(new PRT_ResidenteDTO());

                        var informacoesApto = _negocios.RetornaInformacaoPorCliente(apto.CodigoCliente);
                        foreach (var info in informacoesApto)
                        {
                            residentes.Add(new PRT_ResidenteDTO()
                            {
                                Codigo = info.Codigo,
                                Nome = string.Format("{0} - {1}", info.Nome, info.Funcao)
                            });
                        }

                        luLiberadoPor.Properties.DataSource = residentes;
                    }
                    else
                    {
                        // Builds the autocomplete lists for the chosen apartment. Every authorized
                        // name is added, but a CPF or RG is added only if it is not null and not
                        // whitespace. For example, a person with CPF "123" and RG "  " adds only
                        // "123".
                        var listaVisitantes = _negocios.RetornaListaAutorizados(apto.CodigoCliente, apto.NumeroApartamento);

                        AutoCompleteStringCollection nomes = new AutoCompleteStringCollection();
                        AutoCompleteStringCollection documentos = new AutoCompleteStringCollection();
                        foreach (var visitante in listaVisitantes)
                        {
                            nomes.Add(visitante.Nome);

                            if (visitante.CPF != null && visitante.CPF.Trim().Length > 0)
                                documentos.Add(visitante.CPF);

                            if (visitante.RG != null && visitante.RG.Trim().Length > 0)
                                documentos.Add(visitante.RG);
                        }

                        txtNomeAtendido.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        txtNomeAtendido.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        txtNomeAtendido.MaskBox.AutoCompleteCustomSource = nomes;

                        txtNumeroDocumentoAtendido.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        txtNumeroDocumentoAtendido.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        txtNumeroDocumentoAtendido.MaskBox.AutoCompleteCustomSource = documentos;

                        // The list is built in this order: the blank entry, the apartment's
                        // residents, its employees allowed to admit third parties (labelled "Nome
                        // - Funcionario"), and then the client-wide contacts.
                        var residentes = new List<PRT_ResidenteDTO>();

                        residentes.Add(new PRT_ResidenteDTO());
                        residentes.AddRange(_negocios.RetornaResidentesPorClienteApartamento(apto.CodigoCliente, apto.NumeroApartamento));

                        var func = _negocios.RetornaListaFuncionarios(apto.CodigoCliente, apto.NumeroApartamento).Where(w => w.PermiteEntradaTerceiro).ToList();

                        foreach (var funcionario in func)
                        {
                            residentes.Add(new PRT_ResidenteDTO()
                            {
                                Codigo = funcionario.Codigo,
                                Nome = string.Format("{0} - Funcionario", funcionario.Nome)
                            });
                        }

                        var informacoesApto = _negocios.RetornaInformacaoPorCliente(apto.CodigoCliente);
                        foreach (var info in informacoesApto)
                        {
                            residentes.Add(new PRT_ResidenteDTO()
                            {
                                Codigo = info.Codigo,
                                Nome = string.Format("{0} - {1}", info.Nome, info.Funcao)
                            });
                        }

                        luLiberadoPor.Properties.DataSource = residentes;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to the audit helper with a screen description built from the
                // client code, and are not rethrown.
                AuditoriaErroFormat(
                    ex.Message,
                    string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Atendido, CodigoCliente),
                    ex,
                    true);
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // Whatever the save returns, the grid is reloaded and the editors are cleared. The
                // return value only chooses between the success and error audit entries.
                if (_negocios.SalvarOuAtualizarAtendido(Visitante, null, Evento))
                    salvarAuditoriaSalvar(this.Visitante, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Atendido, CodigoCliente), true);
                else
                    salvarAuditoriaSalvarErro(this.Visitante, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Atendido, CodigoCliente), true);

                Visitantes = _negocios.RetornaAtendidoPorEvento(CodigoEvento);
                // Dropping the held record means the next Add starts from a new object and does
                // not write into a grid row.
                Visitante = null;
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(
                    ex.Message,
                    string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Atendido, CodigoCliente),
                    ex,
                    true);
            }
        }

        private void gvVisitantes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // The auto-filter row is on, and it and other non-data rows have negative handles,
                // so only real data rows are used.
                if (e.RowHandle >= 0)
                {
                    // Uses the clicked row from e.RowHandle, which need not be the focused row.
                    var visitante = (PRT_VisitanteDTO)gvVisitantes.GetRow(e.RowHandle);

                    if ((e.Button == MouseButtons.Left) && (e.Clicks == 2)) //Duplo click
                    {
                        // Loads the row into the editors and holds the row object itself. Editing
                        // and pressing ADICIONAR then saves that same object.
                        Visitante = visitante;
                    }
                    else if ((e.Button == MouseButtons.Right) && (e.Clicks == 1)) //Unico click
                    {
                        if (XtraMessageBox.Show("Deseja remover o visitante?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // After a delete the grid is reloaded, but the editors and the held
                            // record are left as they are.
                            _negocios.ExcluirAtendido(visitante);
                            Visitantes = _negocios.RetornaAtendidoPorEvento(CodigoEvento);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(
                    ex.Message,
                    string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Atendido, CodigoCliente),
                    ex,
                    true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Same reset as after a successful Add: the editors return to their defaults and the
            // held record is dropped.
            Visitante = null;
        }

        private void frmAtendido_FormClosed(object sender, FormClosedEventArgs e)
        {
            TelaFechada = true;
        }
    }
}
