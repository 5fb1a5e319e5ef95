using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Rennerio.Classes;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.ControlID.Classes;
using Rennerio.Framework.ControlID.TerminalBiometrico;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// Setup of a ControlID face reader (the console's CONFIGURAÇÕES and double click on the FACIAL CONTROL ID tab):
    /// the users the reader holds, as UserGrid rows with their cards and face; a double click on one imports it into a
    /// person of the client (fmrImportarFacialControlID, which then removes it from the reader). Written from its
    /// callers (new with the reader, ShowDialog), UserGrid and the import screen it opens.
    /// </summary>
    public class frmConfigFacialControlID : Form
    {
        private readonly PRO_ControlID_FacialDTO _leitor;

        public frmConfigFacialControlID(PRO_ControlID_FacialDTO pLeitor)
        {
            InitializeComponent();
            _leitor = pLeitor;
            Text = "CONFIGURAÇÃO FACIAL CONTROL ID - " + pLeitor.Descricao;
        }

        /// <summary>The reader's users, with their cards and face, as the grid shows them.</summary>
        public List<UserGrid> Usuarios { get; private set; } = new List<UserGrid>();

        public void CarregarUsuarios()
        {
            Usuarios = new List<UserGrid>();
            using (var conexao = new ConexaoControlIDStandAPI(_leitor))
            {
                if (!conexao.comandosSO(EnumComandos.LoadObjects, new ReturnObject("users")))
                    throw new Exception("O leitor não respondeu.");
                Users users = JsonConvert.DeserializeObject<Users>(conexao.ultimoContent);
                List<UtilControlID.Card> cartoes = conexao.comandosSO(EnumComandos.LoadObjects, new ReturnObject("cards"))
                    ? JsonConvert.DeserializeObject<UtilControlID.Cards>(conexao.ultimoContent)?.cards?.ToList() ?? new List<UtilControlID.Card>()
                    : new List<UtilControlID.Card>();

                foreach (var user in users?.users ?? new User[0])
                {
                    var usuario = new UserGrid
                    {
                        ID = user.id, Nome = user.name, registration = user.registration, password = user.password,
                        salt = user.salt, begin_time = (int)user.begin_time, end_time = (int)user.end_time,
                        CartoesOBJ = cartoes.Where(w => w.user_id == user.id).ToList()
                    };
                    usuario.Cartoes = usuario.CartoesOBJ.Count;
                    byte[] foto = conexao.ObterFotoUsuario(EnumComandos.UserGetImage, user.id.ToString());
                    if (foto != null)
                    {
                        usuario.FaceOBJ = new UtilControlID.Face { id = user.id, image = Convert.ToBase64String(foto) };
                        usuario.Faces = 1;
                    }
                    Usuarios.Add(usuario);
                }
            }
            gcUsuarios.DataSource = Usuarios;
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            try
            {
                CarregarUsuarios();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void gvUsuarios_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0 || e.Clicks != 2)
                return;
            UserGrid usuario = (UserGrid)gvUsuarios.GetFocusedRow();
            if (usuario == null || usuario.FaceOBJ == null)
            {
                XtraMessageBox.Show("O usuário não tem face no leitor.", "Atenção");
                return;
            }
            using (var importar = new fmrImportarFacialControlID(usuario, _leitor))
                importar.ShowDialog();
            btnCarregar_Click(sender, e);
        }

        #region COMPONENTES

        private GridControl gcUsuarios;
        private GridView gvUsuarios;
        private SimpleButton btnCarregar;

        private void InitializeComponent()
        {
            gcUsuarios = new GridControl();
            gvUsuarios = new GridView(gcUsuarios);
            btnCarregar = new SimpleButton { Text = "CARREGAR USUÁRIOS DO LEITOR", Dock = DockStyle.Top, Height = 35 };

            gcUsuarios.MainView = gvUsuarios;
            gcUsuarios.Dock = DockStyle.Fill;
            gvUsuarios.RowClick += gvUsuarios_RowClick;
            btnCarregar.Click += btnCarregar_Click;

            Controls.Add(gcUsuarios);
            Controls.Add(btnCarregar);
            ClientSize = new System.Drawing.Size(900, 550);
            StartPosition = FormStartPosition.CenterParent;
        }

        #endregion
    }
}
