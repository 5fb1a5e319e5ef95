/*
 * Lists a client's board members in a grid and edits one member at a time through five text
 * fields. The constructor builds the fields and grid columns, then creates CorpoDiretivoNegocios
 * with this form as its view and asks it for the list, which arrives through ListaCorpo. The
 * business calls for save and delete receive no data except this form. Membro is rebuilt from the
 * trimmed fields on each read and takes CodigoCliente from the form. Setting Membro to null blanks
 * the fields.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>Cadastro do corpo diretivo do cliente (síndico, conselho, administradora...).</summary>
    public class frmCorpoDiretivo : frmCadastroDoCliente, ICorpoDiretivoView
    {
        private readonly CorpoDiretivoNegocios _negocios;
        private PRT_InformacaoClienteDTO _membro;
        private readonly TextEdit txtNome, txtFuncao, txtTelefone, txtCelular, txtEmail;

        public List<PRT_InformacaoClienteDTO> ListaCorpo
        {
            // The binding source is cleared before the new list is bound, so rows from an earlier
            // load never remain.
            set { BSLista.Clear(); BSLista.DataSource = value; }
        }

        public PRT_InformacaoClienteDTO Membro
        {
            get
            {
                // After Limpar the field is null, so a fresh DTO is built here and a save then
                // creates a new member instead of overwriting the last one selected.
                if (_membro == null) _membro = new PRT_InformacaoClienteDTO();
                // The client code always comes from the form, not from the loaded record.
                _membro.CodigoCliente = CodigoCliente;
                _membro.Nome = txtNome.Text.Trim();
                _membro.Funcao = txtFuncao.Text.Trim();
                _membro.TelefoneUm = txtTelefone.Text.Trim();
                _membro.CelularUm = txtCelular.Text.Trim();
                _membro.Email = txtEmail.Text.Trim();
                return _membro;
            }
            set
            {
                _membro = value;
                txtNome.Text = value == null ? "" : value.Nome;
                txtFuncao.Text = value == null ? "" : value.Funcao;
                txtTelefone.Text = value == null ? "" : value.TelefoneUm;
                txtCelular.Text = value == null ? "" : value.CelularUm;
                txtEmail.Text = value == null ? "" : value.Email;
                // Tells MostrarSelecao whether a member is loaded, false after a clear.
                MostrarSelecao(value != null);
            }
        }

        public frmCorpoDiretivo(int pCodigoCliente, bool pCancelado) : base("CORPO DIRETIVO", pCodigoCliente, pCancelado)
        {
            txtNome = Campo("NOME");
            txtFuncao = Campo("FUNÇÃO");
            txtTelefone = Campo("TELEFONE");
            txtCelular = Campo("CELULAR");
            txtEmail = Campo("E-MAIL");
            gvLista.Columns.AddVisible("Nome", "NOME");
            gvLista.Columns.AddVisible("Funcao", "FUNÇÃO");
            gvLista.Columns.AddVisible("TelefoneUm", "TELEFONE");
            _negocios = new CorpoDiretivoNegocios(this);
            _negocios.RetornaListaCorpoDiretivo();
            // The screen opens blank, after the list has been requested.
            Membro = null;
        }

        /// <summary>
        /// The grid row must be a PRT_InformacaoClienteDTO, or the cast throws
        /// InvalidCastException.
        /// </summary>
        protected override void Selecionar(object pLinha) { Membro = (PRT_InformacaoClienteDTO)pLinha; }

        protected override void Limpar() { Membro = null; }

        protected override bool Salvar() { return _negocios.SalvarMembroCorpo(); }

        protected override bool Excluir() { return _negocios.ExcluirMembroCorpo(); }
    }
}
