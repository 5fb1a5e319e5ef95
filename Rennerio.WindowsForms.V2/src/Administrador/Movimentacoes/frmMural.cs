/*
 * Bulletin item editor built on the frmCadastroProcessador hooks. MuralNegocios gets this form as
 * its IMuralView, fills the list through ListaMural and reads or replaces the current item through
 * IMuralView.Item. NovoItem stamps a blank item, Validar requires a title, and Salvar and Excluir
 * hand the work to MuralNegocios and report a false result. In read-only mode the button panel is
 * hidden and the item page is disabled.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    /// <summary>
    /// Bulletin of procedures: the administrator writes the items (MURAL ADM); the operator desk
    /// opens it read-only (MURAL DE PROCESSOS).
    /// </summary>
    public class frmMural : frmCadastroProcessador<ADM_MuralDTO>, IMuralView
    {
        /// <summary>
        /// Created with this form as its view, so the business layer works through the IMuralView
        /// members below.
        /// </summary>
        private readonly MuralNegocios _negocios;

        public frmMural(bool pSomenteLeitura) : base("MURAL")
        {
            _negocios = new MuralNegocios(this);
            // Both read-only switches come from the same flag: true hides the buttons and disables
            // editing, and false leaves both on.
            flpBotoes.Visible = !pSomenteLeitura;
            pgItem.Enabled = !pSomenteLeitura;
        }

        /// <summary>
        /// Write-only. Each list the business layer pushes replaces the base form's Lista.
        /// </summary>
        public List<ADM_MuralDTO> ListaMural { set { Lista = value; } }

        /// <summary>
        /// Explicit interface member that maps the view's Item onto the base form's Item, so no
        /// second public property is exposed.
        /// </summary>
        ADM_MuralDTO IMuralView.Item { get { return Item; } set { Item = value; } }

        /// <summary>The screen opens on a new item, whichever row the list focuses.</summary>
        protected override void OnLoad(EventArgs e) { base.OnLoad(e); Item = null; }

        protected override ADM_MuralDTO NovoItem()
        {
            // DataCriacao is the local time the blank item is built, not the time it is saved.
            // UsuarioAbriu comes from the connected user.
            return new ADM_MuralDTO { DataCriacao = DateTime.Now, UsuarioAbriu = _negocios.UsuarioConectado.NomeUsuario };
        }

        protected override void Recarregar() { _negocios.CarregaListaMural(); }

        protected override string Validar(ADM_MuralDTO pItem)
        {
            // Null means valid. A title of only spaces such as "   " is rejected like an empty
            // one.
            return string.IsNullOrWhiteSpace(pItem.Titulo) ? "Informe o título." : null;
        }

        protected override bool Salvar()
        {
            // On true nothing is shown here. On false the error box appears and false is returned.
            if (_negocios.SalvarItemMural())
                return true;
            XtraMessageBox.Show("Erro ao salvar", "Atenção");
            return false;
        }

        /// <summary>
        /// A Codigo of 0 or below counts as an item that has not been stored yet.
        /// </summary>
        protected override bool Existe(ADM_MuralDTO pItem) { return pItem.Codigo > 0; }

        /// <summary>
        /// Builds the text that names the item, e.g. a title "Aviso" gives "o item Aviso".
        /// </summary>
        protected override string Nome(ADM_MuralDTO pItem) { return "o item " + pItem.Titulo; }

        protected override void Excluir(ADM_MuralDTO pItem)
        {
            if (!_negocios.ExcluirItemMural())
                XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção");
        }
    }
}
