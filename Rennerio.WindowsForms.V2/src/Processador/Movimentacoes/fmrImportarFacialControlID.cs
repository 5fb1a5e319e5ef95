/*
 * Binds a grid to people records and, on a row double-click, copies the face photo and access
 * cards of a user read from a biometric terminal onto the chosen person, then deletes that user
 * from the terminal. The business object receives this form as its view and exchanges data through
 * the interface properties: the form fills Foto, PessoaSelecionada and ListaDispositivos before
 * each save call. Terminal calls go to _hostUrl and need a session from Logon, which is passed as
 * a query string on every request.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class fmrImportarFacialControlID : Form, IImportarFacialControlIDView
    {
        private ImportarFacialControlIDNegocios _negocios;
        public string _hostUrl = "";
        private UserGrid usuario = null;
        public PRO_ControlID_FacialDTO _leitor = null;
        private Session _sessao = new Session();
        public fmrImportarFacialControlID(UserGrid pUsuario, PRO_ControlID_FacialDTO pLeitor)
        {
            InitializeComponent();

            _negocios = new ImportarFacialControlIDNegocios(this);

            CodigoCliente = pLeitor.CodigoCliente;

            usuario = pUsuario;

            _leitor = pLeitor;

            _hostUrl = "http://" + _leitor.Host + ":" + _leitor.Porta + "/";

        }
        #region  Implementação da Interface
        public int CodigoCliente { get; set; }
        public PRT_ImagemDTO Foto { get; set; }
        public PRT_PessoaDTO PessoaSelecionada { get; set; }
        public List<PRT_DispositivoDTO> ListaDispositivos { get; set; }
        public List<PRT_PessoaDTO> Pessoas
        {
            // Reads back only rows whose ValidadoFacial flag is set, so rows without it never
            // reach the business layer through this property.
            get { return BSPessoaDTO.Cast<PRT_PessoaDTO>().Where(w => w.ValidadoFacial).ToList(); }

            set
            {
                BSPessoaDTO.Clear();
                BSPessoaDTO.DataSource = value;
            }
        }
        #endregion

        private void fmrImportarFacialControlID_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaPessoas();
        }
        private void gvPessoas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a double-click runs the import; any exception shows its message, is logged, and
            // leaves the form open.
            if (e.Clicks == 2)
            {
                try
                {

                    PessoaSelecionada = (PRT_PessoaDTO)gvPessoas.GetFocusedRow();
                    Foto = new PRT_ImagemDTO();
                    // The terminal user's face image arrives as Base64 and is stored as raw bytes.
                    Foto.Imagem = System.Convert.FromBase64String(usuario.FaceOBJ.image);

                    // When the person already has a photo, it is replaced only if the operator
                    // confirms; with no photo it is saved directly.
                    if (_negocios.RetornaFotoPessoa())
                    {
                        if (XtraMessageBox.Show("Deseja substituir a Foto do cadastro?", "Atenção", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            _negocios.SalvarFotoPessoa();
                    }
                    else
                        _negocios.SalvarFotoPessoa();

                    if (usuario.Cartoes > 0)
                    {
                        ListaDispositivos = new List<PRT_DispositivoDTO>();

                        // One device record is built per card, all sharing a fixed validity window
                        // and the selected person's unit, route and name.
                        foreach (Card Cartao in usuario.CartoesOBJ)
                        {
                            PRT_DispositivoDTO lDispositivoDTO = new PRT_DispositivoDTO();
                            lDispositivoDTO.CodigoCliente = CodigoCliente;
                            lDispositivoDTO.CodigoPessoa = PessoaSelecionada.CodigoPessoa;
                            lDispositivoDTO.CodigoUnidade = PessoaSelecionada.CodigoUnidade;
                            lDispositivoDTO.DataCadastro = DateTime.Now;
                            lDispositivoDTO.DataValidadeInicial = System.Convert.ToDateTime("2022-01-01");
                            lDispositivoDTO.DataValidadeFinal = System.Convert.ToDateTime("2060-01-01");
                            lDispositivoDTO.Marca = "L";
                            lDispositivoDTO.NumeroApartamento = PessoaSelecionada.Unidade;
                            lDispositivoDTO.NumeroRota = PessoaSelecionada.CodigoRota;
                            lDispositivoDTO.Responsavel = PessoaSelecionada.Nome;
                            lDispositivoDTO.Tipo = "CARTÃO (TAG)";

                            string[] lFacilityCode = new string[2];

                            long lValue = Cartao.value;

                            lValue = long.Parse(lValue.ToString());

                            // The card number is written as 12 hex digits and the four digits at
                            // positions 4 to 7 are dropped, leaving 8. For example hex
                            // 00C8ABCD03E8 becomes 00C803E8.
                            string lFC = lValue.ToString("X").PadLeft(12, '0').Remove(4, 4);

                            // The first four kept digits become the facility, 00C8 giving "200",
                            // and the last four the code, 03E8 giving "01000".
                            lFacilityCode[0] = int.Parse(lFC.Substring(0, 4), System.Globalization.NumberStyles.HexNumber).ToString("000");

                            lFacilityCode[1] = int.Parse(lFC.Substring(4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000");

                            lDispositivoDTO.Facility = lFacilityCode[0];
                            lDispositivoDTO.Code = lFacilityCode[1];


                            lDispositivoDTO.TipoResponsavel = "PESSOA";
                            lDispositivoDTO.Observacao = "CADASTRADO PELO SISTEMA";
                            // Concatenates the decimal parts and left-pads to 12: "200" and
                            // "01000" give "000020001000".
                            lDispositivoDTO.FacilityCode = (lDispositivoDTO.Facility.PadLeft(3, '0') + lDispositivoDTO.Code.PadLeft(5, '0')).PadLeft(12, '0');
                            // Hex form of the facility keeps only the first two hex digits, so
                            // facilities above 255 lose their trailing digits; 200 gives "C8".
                            string lFacility = ulong.Parse(lDispositivoDTO.Facility).ToString("X").PadLeft(2, '0').Substring(0, 2);
                            string lCode = ulong.Parse(lDispositivoDTO.Code).ToString("X").PadLeft(4, '0').Substring(0, 4);

                            // With code 1000 as "03E8" this yields "000000C803E8".
                            lDispositivoDTO.FacilityCodeHex = (lFacility + lCode).PadLeft(12, '0');

                            lDispositivoDTO.Panico = false;
                            lDispositivoDTO.Bloqueado = false;

                            ListaDispositivos.Add(lDispositivoDTO);
                        }

                        _negocios.SalvarDispositivo();

                    }

                    // Runs only after photo and cards are saved; if it fails the database changes
                    // remain, no success message appears and the form stays open.
                    if (!DeletarUsuarioEquipamento())
                        return;

                    XtraMessageBox.Show("Sucesso", "", MessageBoxButtons.OK);

                    Dispose();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                }
            }

        }
        private void btnCarregarBanco_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true only when a user is present and all four deletions complete without an
        /// exception. Face templates, cards and group links are removed by user_id before the user
        /// record itself.
        /// </summary>
        private bool DeletarUsuarioEquipamento()
        {
            try
            {
                if (usuario != null)
                {
                    Logon();
                    // user_id
                    string body = Metodos.DestruirObjeto("templates", "user_id", usuario.ID.ToString());

                    // The returned IDs are overwritten by each following call and never inspected.
                    RetornoIDs dataRet = RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "destroy_objects.fcgi", body);

                    body = Metodos.DestruirObjeto("cards", "user_id", usuario.ID.ToString());

                    dataRet = RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "destroy_objects.fcgi", body);

                    body = Metodos.DestruirObjeto("user_groups", "user_id", usuario.ID.ToString());

                    dataRet = RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "destroy_objects.fcgi", body);

                    body = Metodos.DestruirObjeto("users", "id", usuario.ID.ToString());

                    dataRet = RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "destroy_objects.fcgi", body);

                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);

            }

            return false;
        }


        private string SessioParametroUrl()
        {
            return "?session=" + _sessao.session;
        }

        private void Logon()
        {
            // A null reply becomes an empty Session so SessioParametroUrl can still build a query
            // string instead of throwing.
            _sessao = RetornoStringClasseAutomatico<Session>("", new Login(_leitor.Usuario, _leitor.Senha), _hostUrl, "login.fcgi");

            if (_sessao == null)
                _sessao = new Session();
        }

       
    }
}
