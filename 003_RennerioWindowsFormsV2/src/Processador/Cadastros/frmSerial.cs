using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Serial ports (alarm receivers) the console reads (its SERIAL tab, CADASTRAR): the list, and the port picked from it edited beside it. Written from its caller (new, ShowDialog) and its presenter SerialNegocios.
    /// </summary>
    public class frmSerial : Form, ISerialView
    {
        private SerialNegocios _negocios;
        private PRO_SerialDTO _serial;

        public frmSerial()
        {
            InitializeComponent();
            _negocios = new SerialNegocios(this);
        }

        #region PROPRIEDADES

        public PRO_SerialDTO Serial
        {
            get { return _serial; }
            set
            {
                _serial = value ?? new PRO_SerialDTO() { DataCadastro = DateTime.Now };
                pgSerial.SelectedObject = _serial;
            }
        }

        public List<PRO_SerialDTO> ListaSeriais
        {
            set { gcSerial.DataSource = value; }
        }

        #endregion

        #region EVENTOS

        private void frmSerial_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaSeriais();
            Serial = null;
        }

        private void gvSerial_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
                Serial = (PRO_SerialDTO)gvSerial.GetFocusedRow();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Serial = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(Serial.Descricao) || string.IsNullOrWhiteSpace(Serial.Com))
                {
                    XtraMessageBox.Show("Informe a descrição e a porta COM.", "Atenção");
                    return;
                }
                if (_negocios.SalvarOuAtualizaSerialDTO())
                {
                    _negocios.RetornaListaSeriais();
                    XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "SERIAL", false, false, true);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Serial.Codigo > 0 && MBoxUtil.Abrir("Atenção", "Deseja excluir " + Serial.Descricao + "?", "SERIAL", true) == DialogResult.Yes)
                {
                    _negocios.ExcluirSerialDTO();
                    _negocios.RetornaListaSeriais();
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "SERIAL", false, false, true);
            }
        }

        #endregion

        #region COMPONENTES

        private GridControl gcSerial;
        private GridView gvSerial;
        private PropertyGrid pgSerial;
        private FlowLayoutPanel flpBotoes;
        private SimpleButton btnNovo;
        private SimpleButton btnSalvar;
        private SimpleButton btnExcluir;

        private void InitializeComponent()
        {
            gcSerial = new GridControl();
            gvSerial = new GridView(gcSerial);
            pgSerial = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnNovo = new SimpleButton { Text = "NOVO", Width = 120 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Width = 120 };

            gcSerial.MainView = gvSerial;
            gcSerial.Dock = DockStyle.Fill;
            gvSerial.FocusedRowChanged += gvSerial_FocusedRowChanged;
            pgSerial.Dock = DockStyle.Right;
            pgSerial.Width = 340;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnNovo, btnSalvar, btnExcluir });
            btnNovo.Click += btnNovo_Click;
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;

            Controls.Add(gcSerial);
            Controls.Add(pgSerial);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "SERIAL";
            Load += frmSerial_Load;
        }

        #endregion
    }
}
