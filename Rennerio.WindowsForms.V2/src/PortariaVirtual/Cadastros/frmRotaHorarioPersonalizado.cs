/*
 * Edits one custom route schedule for a client: a weekday time range, a weekend and holiday range,
 * and a description. The form hands itself as the view to RotaHorarioPersonalizadoNegocios, which
 * is called to save or delete. The Horario getter copies the current editor values into a cached
 * DTO on every read. Its setter fills the editors and switches the buttons on CodigoHorario.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Properties;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmRotaHorarioPersonalizado : Form, Rennerio.View.Monitoramento.Cadastros.IRotaHorarioPersonalizadoView
    {
        public frmRotaHorarioPersonalizado(int pCodigoCliente)
        {
            InitializeComponent();

            // InitializeComponent must run before this, because Horario reads and writes the
            // editors.
            _negocios = new RotaHorarioPersonalizadoNegocios(this);
            this.CodigoCliente = pCodigoCliente;
        }

        RotaHorarioPersonalizadoNegocios _negocios;
        PRO_RotaHorarioPersonalizadoDTO _horario;

        public int CodigoCliente { get; set; }
        public PRO_RotaHorarioPersonalizadoDTO Horario
        {
            get
            {
                // The DTO is created once and then reused, so fields the getter does not
                // overwrite, such as CodigoHorario from the last assigned value, are kept.
                if (_horario == null)
                    _horario = new PRO_RotaHorarioPersonalizadoDTO();

                _horario.CodigoCliente = CodigoCliente;
                _horario.HoraInicial = dtSemanaInicio.Time;
                _horario.HoraFinal = dtSemanaFinal.Time;
                _horario.HoraInicialFimS = dtFimInicio.Time;
                _horario.HoraFinalFimS = dtFimFinal.Time;
                _horario.Descricao = txtDescricao.Text;

                return _horario;
            }
            set
            {
                _horario = value;

                // A null value is stored as is, and an empty DTO is used only to clear the
                // editors. The next get then creates a fresh DTO.
                if (value == null)
                    value = new PRO_RotaHorarioPersonalizadoDTO();

                txtDescricao.Text = value.Descricao;
                dtFimInicio.Time = value.HoraInicialFimS;
                dtFimFinal.Time = value.HoraFinalFimS;
                dtSemanaInicio.Time = value.HoraInicial;
                dtSemanaFinal.Time = value.HoraFinal;

                // For example, CodigoHorario 7 shows ATUALIZAR and enables EXCLUIR, while 0 shows
                // SALVAR and disables deletion.
                btnSalvar.Text = value.CodigoHorario > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoHorario > 0;
            }
        }

        void btnSalvar_Click(object sender, EventArgs e)
        {
            // A description of only spaces counts as empty, so nothing is saved and the form stays
            // open.
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                txtDescricao.Focus();
            }
            else if (this._negocios.SalvarOuAtualizarHorario())
            {
                // The OK returned by the message box becomes the form's DialogResult.
                DialogResult = XtraMessageBox.Show("Sucesso!", "", MessageBoxButtons.OK);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show("Erro! Verifique o LOG!", "", MessageBoxButtons.OK);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        void btnExcluir_Click(object sender, EventArgs e)
        {
            if (this._negocios.ExcluirHorario())
            {
                DialogResult = XtraMessageBox.Show("Sucesso!", "", MessageBoxButtons.OK);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show("Erro! Verifique o LOG!", "", MessageBoxButtons.OK);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        void btnAssociaEquipamentoHorario_Click(object sender, EventArgs e)
        {
            // The using block disposes the child dialog once it closes.
            using (frmAssociaEquipamentoHorario frm = new frmAssociaEquipamentoHorario())
            {
                frm.ShowDialog();
            }
        }
    }
}
