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
    /// Sockets (TCP inputs of alarm events) the console listens on (its SOCKETS tab, CADASTRAR): the list, and the socket picked from it edited beside it. Written from its caller (new, ShowDialog) and its presenter SocketNegocios.
    /// </summary>
    public class frmSocket : Form, ISocketView
    {
        private SocketNegocios _negocios;
        private PRO_SocketDTO _socket;

        public frmSocket()
        {
            InitializeComponent();
            _negocios = new SocketNegocios(this);
        }

        #region PROPRIEDADES

        public PRO_SocketDTO Socket
        {
            get { return _socket; }
            set
            {
                _socket = value ?? new PRO_SocketDTO() { DataCadastro = DateTime.Now };
                pgSocket.SelectedObject = _socket;
            }
        }

        public List<PRO_SocketDTO> ListaSockets
        {
            set { gcSocket.DataSource = value; }
        }

        #endregion

        #region EVENTOS

        private void frmSocket_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaDeSockets();
            Socket = null;
        }

        private void gvSocket_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
                Socket = (PRO_SocketDTO)gvSocket.GetFocusedRow();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Socket = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(Socket.Descricao) || string.IsNullOrWhiteSpace(Socket.HostIP))
                {
                    XtraMessageBox.Show("Informe a descrição e o IP do socket.", "Atenção");
                    return;
                }
                if (_negocios.SocketSalvarOuAtualizar())
                {
                    _negocios.RetornaListaDeSockets();
                    XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "SOCKET", false, false, true);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Socket.Codigo > 0 && MBoxUtil.Abrir("Atenção", "Deseja excluir " + Socket.Descricao + "?", "SOCKET", true) == DialogResult.Yes)
                {
                    _negocios.SocketExcluir(Socket);
                    _negocios.RetornaListaDeSockets();
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "SOCKET", false, false, true);
            }
        }

        #endregion

        #region COMPONENTES

        private GridControl gcSocket;
        private GridView gvSocket;
        private PropertyGrid pgSocket;
        private FlowLayoutPanel flpBotoes;
        private SimpleButton btnNovo;
        private SimpleButton btnSalvar;
        private SimpleButton btnExcluir;

        private void InitializeComponent()
        {
            gcSocket = new GridControl();
            gvSocket = new GridView(gcSocket);
            pgSocket = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnNovo = new SimpleButton { Text = "NOVO", Width = 120 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Width = 120 };

            gcSocket.MainView = gvSocket;
            gcSocket.Dock = DockStyle.Fill;
            gvSocket.FocusedRowChanged += gvSocket_FocusedRowChanged;
            pgSocket.Dock = DockStyle.Right;
            pgSocket.Width = 340;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnNovo, btnSalvar, btnExcluir });
            btnNovo.Click += btnNovo_Click;
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;

            Controls.Add(gcSocket);
            Controls.Add(pgSocket);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "SOCKET";
            Load += frmSocket_Load;
        }

        #endregion
    }
}
