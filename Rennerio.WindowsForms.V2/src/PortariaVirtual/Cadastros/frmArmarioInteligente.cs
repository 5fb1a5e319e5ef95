/*
 * Edits the doors of a client's smart locker in the shared client-register form. The Porta
 * property copies one door DTO into three text editors and an actuator lookup and back, stamping
 * the client code. The constructor hands the form to ArmarioInteligenteNegocios as its view. It
 * loads the client's actuators before the doors, so the lookup's source is set before any door is
 * shown, then clears the editors.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Portas do armário inteligente genérico do cliente: cada porta com o seu número, tamanho e o
    /// acionador que a abre.
    /// </summary>
    public class frmArmarioInteligente : frmCadastroDoCliente, IArmarioInteligenteView
    {
        private readonly ArmarioInteligenteNegocios _negocios;
        private PRT_PortasArmarioInteligenteDTO _porta;
        private readonly TextEdit txtNumeroOrdem, txtDescricao, txtTamanho;
        private readonly LookUpEdit luAcionador;

        public List<PRT_PortasArmarioInteligenteDTO> ListaPorta
        {
            // Clears the binding source before rebinding so the grid shows only the new list.
            set { BSLista.Clear(); BSLista.DataSource = value; }
        }

        public List<PRT_AcionadorDTO> ListaAcionadores
        {
            set { luAcionador.Properties.DataSource = value; }
        }

        public PRT_PortasArmarioInteligenteDTO Porta
        {
            get
            {
                // Reuses the last assigned DTO, so editing a selected door changes that row's
                // object in place; a new one is made only when nothing is selected.
                if (_porta == null) _porta = new PRT_PortasArmarioInteligenteDTO();
                _porta.CodigoCliente = CodigoCliente;
                // The door number is kept as trimmed text, so "01" and "1" stay distinct and no
                // numeric check is made.
                _porta.NumeroOrdem = txtNumeroOrdem.Text.Trim();
                _porta.Descricao = txtDescricao.Text.Trim();
                _porta.Tamanho = txtTamanho.Text.Trim();
                // No actuator chosen stores 0; the setter maps 0 or less back to an empty lookup.
                _porta.CodigoAcionador = luAcionador.EditValue == null ? 0 : Convert.ToInt32(luAcionador.EditValue);
                return _porta;
            }
            set
            {
                _porta = value;
                txtNumeroOrdem.Text = value == null ? "" : value.NumeroOrdem;
                txtDescricao.Text = value == null ? "" : value.Descricao;
                txtTamanho.Text = value == null ? "" : value.Tamanho;
                luAcionador.EditValue = value == null || value.CodigoAcionador <= 0 ? null : (object)value.CodigoAcionador;
                MostrarSelecao(value != null);
            }
        }

        public frmArmarioInteligente(int pCodigoCliente, bool pCancelado) : base("ARMARIO INTELIGENTE", pCodigoCliente, pCancelado)
        {
            txtNumeroOrdem = Campo("PORTA");
            txtDescricao = Campo("DESCRIÇÃO");
            txtTamanho = Campo("TAMANHO");
            luAcionador = Campo("ACIONADOR", new LookUpEdit());
            // The lookup shows the actuator's Descricao and stores its Codigo, the key that
            // CodigoAcionador holds.
            luAcionador.Properties.DisplayMember = "Descricao";
            luAcionador.Properties.ValueMember = "Codigo";
            gvLista.Columns.AddVisible("NumeroOrdem", "PORTA");
            gvLista.Columns.AddVisible("Descricao", "DESCRIÇÃO");
            gvLista.Columns.AddVisible("Tamanho", "TAMANHO");
            // Status appears in the grid but has no editor, and the getter never sets it.
            gvLista.Columns.AddVisible("Status", "STATUS");
            _negocios = new ArmarioInteligenteNegocios(this);
            _negocios.RetornaListaAcionadoresPorCliente();
            _negocios.RetornaListaPortaPorCliente();
            // Leaves the editors empty with no door selected.
            Porta = null;
        }

        /// <summary>
        /// The grid row's object becomes the edited door that the getter later updates.
        /// </summary>
        protected override void Selecionar(object pLinha) { Porta = (PRT_PortasArmarioInteligenteDTO)pLinha; }

        protected override void Limpar() { Porta = null; }

        protected override bool Salvar() { return _negocios.SalvaOuAtualizarPorta(); }

        protected override bool Excluir() { return _negocios.ExcluirPorta(); }
    }
}
