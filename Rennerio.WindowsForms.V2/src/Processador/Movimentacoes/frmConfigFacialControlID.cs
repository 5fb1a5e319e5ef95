using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Rennerio.Classes;
using Rennerio.Framework.ControlID.TerminalBiometrico;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.ControlID.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// Setup of a ControlID face reader (the console's CONFIGURAÇÕES and double click on the FACIAL CONTROL ID tab): the
    /// reader's DeviceID read from it and saved (refused when another reader holds it), its clock set, the client's
    /// tags sent to it, and the users it holds listed as UserGrid rows with their cards and face; a double click on one
    /// imports it into a person of the client (fmrImportarFacialControlID, which then removes it from the reader).
    /// Written from its callers (new with the reader, ShowDialog), its presenter ConfigurarFacialControlIDNegocios,
    /// UserGrid and the import screen it opens.
    /// </summary>
    public class frmConfigFacialControlID : frmConfigEquipamento, IConfigurarFacialControlIDView
    {
        private readonly ConfigurarFacialControlIDNegocios _negocios;
        private readonly PRO_ControlID_FacialDTO _leitor;

        public frmConfigFacialControlID(PRO_ControlID_FacialDTO pLeitor) : base("CONFIGURAÇÃO FACIAL CONTROL ID - " + pLeitor.Descricao)
        {
            InitializeComponent();
            _leitor = pLeitor;
            _negocios = new ConfigurarFacialControlIDNegocios(this);
            AdicionarAcao("btnDeviceID", "GRAVAR DEVICE ID", GravarDeviceID);
            AdicionarAcao("btnDataHora", "ATUALIZAR DATA E HORA", () => Conectar(c => c.setDataHora(DateTime.Now)) ? "enviada" : "o leitor recusou");
            AdicionarAcao("btnCartoes", "ENVIAR CARTÕES", EnviarCartoes);
            AdicionarAcao("btnUsuarios", "CARREGAR USUÁRIOS", CarregarUsuarios);
        }

        public UtilControlID.TimesSpan TempoSpan { get; set; }

        /// <summary>The reader's users, with their cards and face, as the grid shows them.</summary>
        public List<UserGrid> Usuarios { get; private set; } = new List<UserGrid>();

        private T Conectar<T>(Func<ConexaoControlIDStandAPI, T> pAcao)
        {
            using (var conexao = new ConexaoControlIDStandAPI(_leitor))
                return pAcao(conexao);
        }

        public string GravarDeviceID()
        {
            string deviceID = Conectar(c => c.retornaDeviceID());
            if (string.IsNullOrEmpty(deviceID))
                return "o leitor não informou o DeviceID";
            _leitor.DeviceIDControlID = deviceID;
            _negocios.AtulizaIDControlID(_leitor);
            return "DeviceID " + deviceID + " gravado";
        }

        public string EnviarCartoes()
        {
            var cartoes = _negocios.RetornaListaDispositivosPorCliente(_leitor.CodigoCliente);
            int enviados = Conectar(c => cartoes.FindAll(d => c.enviarCardsDispositivo(d)).Count);
            return enviados + " de " + cartoes.Count + " cartões enviados";
        }

        public string CarregarUsuarios()
        {
            Usuarios = Conectar(conexao =>
            {
                if (!conexao.comandosSO(EnumComandos.LoadObjects, new ReturnObject("users")))
                    throw new Exception("o leitor não listou os usuários");
                Users users = JsonConvert.DeserializeObject<Users>(conexao.ultimoContent);
                List<UtilControlID.Card> cartoes = conexao.comandosSO(EnumComandos.LoadObjects, new ReturnObject("cards"))
                    ? JsonConvert.DeserializeObject<UtilControlID.Cards>(conexao.ultimoContent)?.cards?.ToList() ?? new List<UtilControlID.Card>()
                    : new List<UtilControlID.Card>();

                return (users?.users ?? new User[0]).Select(user =>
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
                    return usuario;
                }).ToList();
            });
            gcUsuarios.DataSource = Usuarios;
            return Usuarios.Count + " usuários no leitor";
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
            Resultados.Add(CarregarUsuarios());
        }

        #region COMPONENTES

        private GridControl gcUsuarios;
        private GridView gvUsuarios;

        private void InitializeComponent()
        {
            gcUsuarios = new GridControl();
            gvUsuarios = new GridView(gcUsuarios);
            gcUsuarios.MainView = gvUsuarios;
            gcUsuarios.Dock = DockStyle.Fill;
            gvUsuarios.RowClick += gvUsuarios_RowClick;
            gvUsuarios.Columns.AddVisible("ID", "ID");
            gvUsuarios.Columns.AddVisible("Nome", "NOME");
            gvUsuarios.Columns.AddVisible("registration", "MATRÍCULA");
            gvUsuarios.Columns.AddVisible("Cartoes", "CARTÕES");
            gvUsuarios.Columns.AddVisible("Faces", "FACES");
            Controls.Add(gcUsuarios);
            gcUsuarios.BringToFront();
        }

        #endregion
    }
}
