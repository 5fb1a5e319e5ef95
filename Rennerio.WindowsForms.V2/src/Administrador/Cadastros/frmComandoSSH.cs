/*
 * Lists and edits the SSH commands by filling in the hooks of the generic frmCadastroProcessador
 * screen: a new DTO for a blank entry, a reload through ComandoSSHNegocios, a check that the
 * description and command are filled, and the save and delete calls. The presenter is given this
 * form as its view. That is why its save and delete calls take no argument: they work on the item
 * exposed by ComandoSSH, which is the base class's Item.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    /// <summary>
    /// SSH commands sent to the routers of the clients: the list, and the command picked from it
    /// edited beside it.
    /// </summary>
    public class frmComandoSSH : frmCadastroProcessador<ADM_ComandoSSHDTO>, IComandoSSHView
    {
        private readonly ComandoSSHNegocios _negocios;

        public frmComandoSSH() : base("COMANDO SSH")
        {
            _negocios = new ComandoSSHNegocios(this);
        }

        public ADM_ComandoSSHDTO ComandoSSH { get { return Item; } set { Item = value; } }

        public List<ADM_ComandoSSHDTO> ListaComandoSSH { set { Lista = value; } }

        /// <summary>The screen opens on a new item, whichever row the list focuses.</summary>
        protected override void OnLoad(EventArgs e) { base.OnLoad(e); Item = null; }

        protected override ADM_ComandoSSHDTO NovoItem() { return new ADM_ComandoSSHDTO(); }

        protected override void Recarregar() { _negocios.RetornaListaComandoSSH(); }

        protected override string Validar(ADM_ComandoSSHDTO pComando)
        {
            // Null means the item is valid. A description or Comando1 that is empty or only spaces
            // returns the message instead.
            return string.IsNullOrWhiteSpace(pComando.Descricao) || string.IsNullOrWhiteSpace(pComando.Comando1) ? "Informe a descrição e o comando." : null;
        }

        protected override bool Salvar()
        {
            // The presenter returns false on failure. This method shows the message itself and
            // passes false on.
            if (_negocios.SalvaOuAtualizarComando())
                return true;
            XtraMessageBox.Show("Erro ao salvar", "Atenção");
            return false;
        }

        /// <summary>
        /// Codigo 0, as in the DTO from NovoItem, marks a command that is not saved yet.
        /// </summary>
        protected override bool Existe(ADM_ComandoSSHDTO pComando) { return pComando.Codigo > 0; }

        protected override string Nome(ADM_ComandoSSHDTO pComando) { return "o comando " + pComando.Descricao; }

        protected override void Excluir(ADM_ComandoSSHDTO pComando)
        {
            if (!_negocios.ExcluirComandoSSH())
                XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção");
        }
    }
}
