/*
 * Lists and edits the Contact ID codes on the generic frmCadastroProcessador screen, with
 * ContactIDNegocios doing the storage. ContactID and ListaContactID only forward to the base
 * class's Item and Lista.
 */
using System;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    /// <summary>
    /// Contact ID codes of the alarm events: the list, and the code picked from it edited beside it.
    /// </summary>
    public class frmContactID : frmCadastroProcessador<ADM_ContactIDDTO>, IContactIDView
    {
        private readonly ContactIDNegocios _negocios;

        public frmContactID() : base("CONTACT ID")
        {
            _negocios = new ContactIDNegocios(this);
        }

        public ADM_ContactIDDTO ContactID { get { return Item; } set { Item = value; } }

        public List<ADM_ContactIDDTO> ListaContactID { set { Lista = value; } }

        /// <summary>The screen opens on a new item, whichever row the list focuses.</summary>
        protected override void OnLoad(EventArgs e) { base.OnLoad(e); Item = null; }

        protected override ADM_ContactIDDTO NovoItem() { return new ADM_ContactIDDTO(); }

        protected override void Recarregar() { _negocios.RetornaListaContactID(); }

        protected override string Validar(ADM_ContactIDDTO pContactID)
        {
            // The code is the only required field, and null means the item is valid.
            return string.IsNullOrWhiteSpace(pContactID.Codigo) ? "Informe o código do Contact ID." : null;
        }

        /// <summary>
        /// Reading ContactID hands the presenter the base class's current Item.
        /// </summary>
        protected override bool Salvar() { return _negocios.GravarContactID(ContactID); }

        /// <summary>
        /// The key is a typed code, not a generated number. So any item with a non-blank Codigo
        /// counts as existing, including a new one whose code was just typed.
        /// </summary>
        protected override bool Existe(ADM_ContactIDDTO pContactID) { return !string.IsNullOrWhiteSpace(pContactID.Codigo); }

        protected override string Nome(ADM_ContactIDDTO pContactID) { return "o Contact ID " + pContactID.Codigo; }

        /// <summary>
        /// Unlike save, delete gets its item from the caller and ignores the presenter's result.
        /// </summary>
        protected override void Excluir(ADM_ContactIDDTO pContactID) { _negocios.Excluir(pContactID); }
    }
}
