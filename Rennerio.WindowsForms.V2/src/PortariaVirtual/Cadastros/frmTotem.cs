/*
 * Registration form for a client's totems, each with a description, user, password and phone. The
 * form acts as the ITotemView of TotemNegocios. The Totem getter rebuilds the DTO from the editors
 * on every read, and the setter loads a DTO into the editors, or clears them when given null. The
 * constructor builds the fields and grid columns, asks the presenter for phones and then totems,
 * and starts with empty editors. The base form's select, clear, save and delete actions reach
 * Totem or the presenter through the overrides.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>Cadastro dos totens de autoatendimento do cliente, cada um com o seu telefone.</summary>
    public class frmTotem : frmCadastroDoCliente, ITotemView
    {
        private readonly TotemNegocios _negocios;
        private PRT_TotemDTO _totem;
        private readonly TextEdit txtDescricao, txtUsuario, txtSenha;
        private readonly LookUpEdit luTelefone;

        public List<PRT_TotemDTO> ListaTotem
        {
            set { BSLista.Clear(); BSLista.DataSource = value; }
        }

        public List<PRT_TelefonesDTO> ListaTelefones
        {
            set { luTelefone.Properties.DataSource = value; }
        }

        public PRT_TotemDTO Totem
        {
            get
            {
                // The selected DTO is reused, so any fields not on this form keep their values. A
                // new DTO is made only when nothing is selected.
                if (_totem == null) _totem = new PRT_TotemDTO();
                _totem.CodigoCliente = CodigoCliente;
                _totem.Descricao = txtDescricao.Text.Trim();
                _totem.Usuario = txtUsuario.Text.Trim();
                _totem.Senha = txtSenha.Text.Trim();
                // An empty lookup becomes 0, which the setter below shows as no phone. A lookup
                // holding 5 gives CodigoTelefone 5.
                _totem.CodigoTelefone = luTelefone.EditValue == null ? 0 : Convert.ToInt32(luTelefone.EditValue);
                return _totem;
            }
            set
            {
                _totem = value;
                txtDescricao.Text = value == null ? "" : value.Descricao;
                txtUsuario.Text = value == null ? "" : value.Usuario;
                txtSenha.Text = value == null ? "" : value.Senha;
                // Codes of 0 or below leave the lookup empty instead of pointing at a missing
                // phone.
                luTelefone.EditValue = value == null || value.CodigoTelefone <= 0 ? null : (object)value.CodigoTelefone;
                MostrarSelecao(value != null);
            }
        }

        public frmTotem(int pCodigoCliente, bool pCancelado) : base("TOTEM", pCodigoCliente, pCancelado)
        {
            txtDescricao = Campo("DESCRIÇÃO");
            txtUsuario = Campo("USUÁRIO");
            txtSenha = Campo("SENHA");
            // The lookup shows each phone's Telefone text and stores its Codigo as EditValue.
            luTelefone = Campo("TELEFONE", new LookUpEdit());
            luTelefone.Properties.DisplayMember = "Telefone";
            luTelefone.Properties.ValueMember = "Codigo";
            gvLista.Columns.AddVisible("Descricao", "DESCRIÇÃO");
            gvLista.Columns.AddVisible("Usuario", "USUÁRIO");
            _negocios = new TotemNegocios(this);
            _negocios.RetornaListaTelefones();
            _negocios.RetornaListaTotem();
            // Going through the setter clears every editor and calls MostrarSelecao(false).
            Totem = null;
        }

        protected override void Selecionar(object pLinha) { Totem = (PRT_TotemDTO)pLinha; }

        protected override void Limpar() { Totem = null; }

        protected override bool Salvar() { return _negocios.Salvar(); }

        protected override bool Excluir() { return _negocios.Excluir(); }
    }
}
