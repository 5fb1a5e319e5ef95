/*
 * Edits a client's actuators in the shared client-register form. The Acionador property copies one
 * DTO into the editors and back. On the way it translates the model between its display name and
 * its stored code through two parallel arrays. The constructor builds the fields and grid columns
 * and hands the form to AcionadoresNegocios as its view. It then loads cameras and actuators and
 * clears the editors. Picking a model reloads the equipment lookup for it, and saving and deleting
 * are delegated to the business object.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Acionadores do cliente (portões, relés): o modelo escolhe de que equipamentos do cliente o
    /// acionador é um relé, e a câmera mostra o que ele abre.
    /// </summary>
    public class frmAcionadores : frmCadastroDoCliente, IAcionadoresView
    {
        /// <summary>
        /// Display names offered in the model combo; entry i pairs with Codigos[i], so both arrays
        /// must keep the same length (19 each) and the same order.
        /// </summary>
        private static readonly string[] Modelos =
        {
            "LINEAR - PLACA CONTROLADORA", "LINEAR - MODULO GUARITA", "CONTROL ID - TERM. BIOMETRICO", "CONTROL ID - FACIAL",
            "VIRDI - TERM. BIOMETRICO", "UTECH - PORTEIRO", "INTELBRAS - PORTEIRO", "INTELBRAS - REMOTE (MIP)", "INTELBRAS - FACIAL",
            "ZK - TERM. BIOMETRICO", "3I - GRIFFON", "HIKVISION - FACIAL", "BRAVA - CONTROLADORA", "INTELBRAS - LPR",
            "VNC - ACESSO REMOTO", "CONTROL ID - ANTENA UHF", "MIR", "INTELBRAS - CENTRAL DE ALARME", "PLACA - MULTIACIONAMENTO"
        };

        // O modelo é gravado com o código que o acionamento (WebAPI, console, mesa) lê, na ordem de Modelos.
        private static readonly string[] Codigos =
        {
            "LINEAR", "MODULO GUARITA", "CONTROL ID", "CONTROL ID - FACIAL", "VIRDI", "UTECH - PORT.", "INTEL - PORT.", "INTEL - REMOTE",
            "INTEL - FACIAL", "ZK - TERM", "GRIFFON", "HIKFACIAL", "BRAVA - CONTROLADORA", "INTEL - LPR", "VNC - ACESSO REMOTO", "IDUHF",
            "MIR", "CENTRAL DE ALARME", "PLACA - MULTI"
        };

        private readonly AcionadoresNegocios _negocios;
        private PRT_AcionadorDTO _acionador;
        private readonly TextEdit txtDescricao, txtRele, txtHost, txtPorta, txtUsuario, txtSenha;
        private readonly ComboBoxEdit cbxModelo;
        private readonly LookUpEdit luEquipamento, luCamera;

        public List<PRT_AcionadorDTO> ListaAcionadores
        {
            // Clears the binding source before rebinding so the grid shows only the new list.
            set { BSLista.Clear(); BSLista.DataSource = value; }
        }

        public List<Equipamento> ListaEquipamento
        {
            set { luEquipamento.Properties.DataSource = value; }
        }

        public List<PRT_CameraRTSPDTO> ListaCameras
        {
            set { luCamera.Properties.DataSource = value; }
        }

        public PRT_AcionadorDTO Acionador
        {
            get
            {
                // Reuses the DTO last given to the setter, so a selected row's object is
                // overwritten in place and keeps the fields not set here; a new DTO is made only
                // when nothing is selected.
                if (_acionador == null) _acionador = new PRT_AcionadorDTO();
                _acionador.CodigoCliente = CodigoCliente;
                _acionador.Descricao = txtDescricao.Text.Trim();
                // Display name to code: "3I - GRIFFON" is index 10, so "GRIFFON" is stored; text
                // not found in Modelos is stored exactly as typed.
                int modelo = Array.IndexOf(Modelos, cbxModelo.Text.Trim());
                _acionador.Modelo = modelo < 0 ? cbxModelo.Text.Trim() : Codigos[modelo];
                // An empty lookup stores 0, which the setter turns back into no selection.
                _acionador.CodigoEquipamento = luEquipamento.EditValue == null ? 0 : Convert.ToInt32(luEquipamento.EditValue);
                // Blank or non-numeric relay text stores 0, which the setter later shows as "0"
                // rather than an empty box.
                _acionador.Rele = int.TryParse(txtRele.Text.Trim(), out int rele) ? rele : 0;
                _acionador.Host = txtHost.Text.Trim();
                _acionador.Porta = txtPorta.Text.Trim();
                _acionador.Usuario = txtUsuario.Text.Trim();
                _acionador.Senha = txtSenha.Text.Trim();
                _acionador.CodigoCamera = luCamera.EditValue == null ? 0 : Convert.ToInt32(luCamera.EditValue);
                return _acionador;
            }
            set
            {
                _acionador = value;
                txtDescricao.Text = value == null ? "" : value.Descricao;
                // Code to display name: a stored "GRIFFON" shows "3I - GRIFFON"; a code not found
                // in Codigos is shown as stored.
                int codigo = value == null ? -1 : Array.IndexOf(Codigos, value.Modelo);
                cbxModelo.Text = value == null ? "" : codigo < 0 ? value.Modelo : Modelos[codigo];
                // Codes of 0 or less mean no link and leave the lookup empty.
                luEquipamento.EditValue = value == null || value.CodigoEquipamento <= 0 ? null : (object)value.CodigoEquipamento;
                txtRele.Text = value == null ? "" : value.Rele.ToString();
                txtHost.Text = value == null ? "" : value.Host;
                txtPorta.Text = value == null ? "" : value.Porta;
                txtUsuario.Text = value == null ? "" : value.Usuario;
                txtSenha.Text = value == null ? "" : value.Senha;
                luCamera.EditValue = value == null || value.CodigoCamera <= 0 ? null : (object)value.CodigoCamera;
                MostrarSelecao(value != null);
            }
        }

        public frmAcionadores(int pCodigoCliente, bool pCancelado) : base("ACIONADORES", pCodigoCliente, pCancelado)
        {
            txtDescricao = Campo("DESCRIÇÃO");
            cbxModelo = Campo("MODELO", new ComboBoxEdit());
            cbxModelo.Properties.Items.AddRange(Modelos);
            luEquipamento = Campo("EQUIPAMENTO", new LookUpEdit());
            // Equipment rows show DescricaoEquip and bind by CodigoEquip, unlike the camera
            // lookup, which uses Descricao and Codigo.
            luEquipamento.Properties.DisplayMember = "DescricaoEquip";
            luEquipamento.Properties.ValueMember = "CodigoEquip";
            txtRele = Campo("RELÉ");
            txtHost = Campo("HOST");
            txtPorta = Campo("PORTA");
            txtUsuario = Campo("USUÁRIO");
            txtSenha = Campo("SENHA");
            luCamera = Campo("CÂMERA", new LookUpEdit());
            luCamera.Properties.DisplayMember = "Descricao";
            luCamera.Properties.ValueMember = "Codigo";
            gvLista.Columns.AddVisible("Descricao", "DESCRIÇÃO");
            gvLista.Columns.AddVisible("Modelo", "MODELO");
            gvLista.Columns.AddVisible("Rele", "RELÉ");

            // Created only after every editor exists, since it receives the form as its view and
            // the loads below go through it.
            _negocios = new AcionadoresNegocios(this);
            // Sends the display name, not the stored code, together with the client, to reload the
            // equipment for the chosen model.
            cbxModelo.SelectedIndexChanged += (s, e) => _negocios.RetornaListaEquipamentos(CodigoCliente, cbxModelo.Text);
            _negocios.RetornaListaCamerasPorCliente();
            _negocios.RetornaListaAcionadoresPorCliente();
            // Starts with empty editors and no record selected.
            Acionador = null;
        }

        /// <summary>
        /// The grid row's object becomes the edited DTO, and the getter later writes the edits into
        /// this same object.
        /// </summary>
        protected override void Selecionar(object pLinha) { Acionador = (PRT_AcionadorDTO)pLinha; }

        protected override void Limpar() { Acionador = null; }

        protected override bool Salvar() { return _negocios.SalvaOuAtualizarAcionador(); }

        protected override bool Excluir() { return _negocios.ExcluirAcionador(); }
    }
}
