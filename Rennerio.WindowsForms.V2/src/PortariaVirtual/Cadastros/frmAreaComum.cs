/*
 * Edits a client's common areas in the shared client-register form. AreaComum copies one DTO into
 * four text editors and back, trimmed and stamped with the client code. The constructor builds the
 * editors and grid columns, hands the form to AreaComumNegocios as its view, loads the list and
 * clears the editors. Selecting, clearing, saving and deleting are the base-form overrides at the
 * end.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>Cadastro das áreas comuns do cliente (as que o aplicativo oferece).</summary>
    public class frmAreaComum : frmCadastroDoCliente, IAreaComumView
    {
        private readonly AreaComumNegocios _negocios;
        private APT_AreaComumDTO _areaComum;
        private readonly TextEdit txtDescricao, txtOrientacoes, txtHorarioInicial, txtHorarioFinal;

        public List<APT_AreaComumDTO> ListaAreaComum
        {
            // Clears the binding source before rebinding so the grid shows only the new list.
            set { BSLista.Clear(); BSLista.DataSource = value; }
        }

        public APT_AreaComumDTO AreaComum
        {
            get
            {
                // Reuses the last assigned DTO, so editing a selected row changes that row's
                // object in place; a new one is made only when nothing is selected.
                if (_areaComum == null) _areaComum = new APT_AreaComumDTO();
                _areaComum.CodigoCliente = CodigoCliente;
                _areaComum.Descricao = txtDescricao.Text.Trim();
                _areaComum.Orientacoes = txtOrientacoes.Text.Trim();
                // Times are kept as the trimmed text typed; nothing here checks their format or
                // that the start precedes the end.
                _areaComum.HorarioInicial = txtHorarioInicial.Text.Trim();
                _areaComum.HorarioFinal = txtHorarioFinal.Text.Trim();
                return _areaComum;
            }
            set
            {
                _areaComum = value;
                txtDescricao.Text = value == null ? "" : value.Descricao;
                txtOrientacoes.Text = value == null ? "" : value.Orientacoes;
                txtHorarioInicial.Text = value == null ? "" : value.HorarioInicial;
                txtHorarioFinal.Text = value == null ? "" : value.HorarioFinal;
                MostrarSelecao(value != null);
            }
        }

        public frmAreaComum(int pCodigoCliente, bool pCancelado) : base("AREA COMUM", pCodigoCliente, pCancelado)
        {
            txtDescricao = Campo("DESCRIÇÃO");
            txtOrientacoes = Campo("ORIENTAÇÕES");
            txtHorarioInicial = Campo("HORÁRIO INICIAL");
            txtHorarioFinal = Campo("HORÁRIO FINAL");
            gvLista.Columns.AddVisible("Descricao", "DESCRIÇÃO");
            gvLista.Columns.AddVisible("HorarioInicial", "INÍCIO");
            gvLista.Columns.AddVisible("HorarioFinal", "FIM");
            _negocios = new AreaComumNegocios(this);
            _negocios.RetornaListaAreasComuns();
            // Leaves the editors empty with no record selected.
            AreaComum = null;
        }

        /// <summary>
        /// The grid row's object becomes the edited DTO that the getter later updates.
        /// </summary>
        protected override void Selecionar(object pLinha) { AreaComum = (APT_AreaComumDTO)pLinha; }

        protected override void Limpar() { AreaComum = null; }

        protected override bool Salvar() { return _negocios.SalvarOuAtualizarAreaComum(); }

        protected override bool Excluir() { return _negocios.ExcluirAreaComum(); }
    }
}
