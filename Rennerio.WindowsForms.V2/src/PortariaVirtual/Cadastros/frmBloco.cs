/*
 * Per-client block register on the shared client form: one required BLOCO field, a grid column
 * bound to Bloco, and a business object that takes the form as its view and is asked at once for
 * the list. Blocos rebinds the grid source, Bloco moves the record between text box and DTO, and
 * save and delete go to the business object.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>Cadastro dos blocos do cliente.</summary>
    public class frmBloco : frmCadastroDoCliente, IBlocoView
    {
        private readonly BlocoNegocios _negocios;
        private PRT_BlocoDTO _bloco;
        private readonly TextEdit txtBloco;

        public List<PRT_BlocoDTO> Blocos
        {
            set { BSLista.Clear(); BSLista.DataSource = value; }
        }

        public PRT_BlocoDTO Bloco
        {
            get
            {
                // Reuses the selected DTO, so fields not set here keep their loaded values; only
                // the client code and the trimmed text are overwritten.
                if (_bloco == null) _bloco = new PRT_BlocoDTO();
                _bloco.CodigoCliente = CodigoCliente;
                _bloco.Bloco = txtBloco.Text.Trim();
                return _bloco;
            }
            set
            {
                _bloco = value;
                txtBloco.Text = value == null ? "" : value.Bloco;
                MostrarSelecao(value != null);
            }
        }

        public frmBloco(int pCodigoCliente, bool pCancelado) : base("BLOCOS", pCodigoCliente, pCancelado)
        {
            txtBloco = Campo("BLOCO");
            gvLista.Columns.AddVisible("Bloco", "BLOCO");
            _negocios = new BlocoNegocios(this);
            _negocios.RetornaListaBlocos();
            // Runs after txtBloco exists: it clears the box and shows SALVAR with delete off.
            Bloco = null;
        }

        protected override void Selecionar(object pLinha) { Bloco = (PRT_BlocoDTO)pLinha; }

        protected override void Limpar() { Bloco = null; }

        protected override bool Salvar() { return _negocios.SalvarBloco(); }

        protected override bool Excluir() { return _negocios.ExcluirBloco(); }
    }
}
