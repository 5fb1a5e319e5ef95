/*
 * Declares a Windows Forms form, marked partial and implementing IConfigurarPlacaLinearView, whose
 * constructor calls InitializeComponent and does nothing else. Its fields hold a TcpClient with a
 * NetworkStream, a list of RetornoCadastradosPlaca, several data objects, and a large set of
 * DevExpress and WinForms controls grouped by name into tab pages, group boxes and four grids with
 * four BindingSource fields. The largest block is a nested tab control of four pages with sixteen
 * GroupControls each, and each group has four CheckEdits. That gives 64 groups and 256 check
 * editors named by address number and a Leitora1 to Leitora4 suffix. Every field here is a
 * reference type and so holds null until something assigns it.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {
        /// <summary>
        /// System.Net.Sockets.TcpClient; it implements IDisposable, so whatever opens a connection
        /// through this field is also what decides when the socket is closed.
        /// </summary>
        private TcpClient _tcpClient;
        /// <summary>
        /// These five fields share the ADM_ContactIDDTO type; four carry the words Um, Dois, Tres
        /// and Quatro while the control fields below number their Leitora variants with digits 1 to
        /// 4, so searching by digit will not find these.
        /// </summary>
        private ADM_ContactIDDTO leitorUmContactID;
        private ADM_ContactIDDTO leitorDoisContactID;
        private ADM_ContactIDDTO leitorTresContactID;
        private ADM_ContactIDDTO leitorQuatroContactID;
        private ADM_ContactIDDTO alarmeCriticoContactID;
        private ControladoraLinear.MemoriaPlaca _memoriaPlaca;
        private ConfigurarPlacaLinearNegocios _negocios;

        /// <summary>
        /// A NetworkStream comes from a connected TcpClient's GetStream, which throws
        /// InvalidOperationException when the client is not connected; reads and writes on it fail
        /// with IOException if the socket drops mid-call.
        /// </summary>
        private NetworkStream _networkStream;
        /// <summary>
        /// List&lt;T&gt; keeps insertion order and accepts duplicates; a plain List raises no
        /// change notifications, so a control bound to it does not refresh on Add or Remove by
        /// itself.
        /// </summary>
        private List<RetornoCadastradosPlaca> ListaDispositivos;

        /// <summary>
        /// Main tab control; six page fields follow directly, and a seventh XtraTabPage field,
        /// xtpDispositivosCadastrados, is declared much further down. Field position in C# says
        /// nothing about which tab control a page is added to.
        /// </summary>
        private XtraTabControl xtcPrincipal;
        private XtraTabPage xtpDispositivos;
        private XtraTabPage xtpBiometrias;
        private XtraTabPage xtpRotas;
        private XtraTabPage xtpTurnosJornadasFeriados;
        private XtraTabPage xtpEventos;
        private XtraTabPage xtpSetup;
        /// <summary>
        /// Controls whose names start with "pr" belong to the Rotas area by prefix only; the prefix
        /// is a naming habit and is not enforced by any type.
        /// </summary>
        private TableLayoutPanel tlpRotas;
        private Panel prpnlCadastroRota;
        /// <summary>
        /// Holds four CheckEdits suffixed Leitora4 down to Leitora1, the same four-suffix shape
        /// each per-address group uses below. The copy, enable-all, disable-all and read-all
        /// buttons that follow sit beside it.
        /// </summary>
        private GroupControl prgpcPadrao;
        private CheckEdit prckPadraoLeitora4;
        private CheckEdit prckPadraoLeitora3;
        private CheckEdit prckPadraoLeitora2;
        private CheckEdit prckPadraoLeitora1;
        private SimpleButton prbtnCopiarPadrao;
        private SimpleButton prbtnDesabilitarTodos;
        private SimpleButton prbtnHabilitarTodos;
        private SimpleButton prbtnLerTodos;
        /// <summary>
        /// prcbxRota is a DevExpress ComboBoxEdit: its selected value is read through EditValue or
        /// SelectedIndex, and SelectedIndex is -1 when nothing is chosen.
        /// </summary>
        private ComboBoxEdit prcbxRota;
        private LabelControl prlblNumeroRota;
        private SimpleButton prbtnSalvarRota;
        /// <summary>
        /// Nested tab control whose four page fields are named by address ranges 1a16, 17a32, 33a48
        /// and 49a64. Address N sits on page index (N - 1) / 16 using integer division; for
        /// example, address 37 gives 36 / 16 = 2, the third page, prxtpEndereco33a48.
        /// </summary>
        private XtraTabControl prxtcEnderecos;
        /// <summary>
        /// This page's sixteen groups run from prgpcEndereco1 to prgpcEndereco16. They are declared
        /// in the interleaved order 16, 8, 15, 7 and so on down to 1, and C# gives field
        /// declaration order no runtime effect.
        /// </summary>
        private XtraTabPage prxtpEndereco1a16;
        /// <summary>
        /// Group fields drop the leading zero that their check fields keep: the group is
        /// prgpcEndereco8 but its checks are prckEndereco08Leitora1 to 4. A text search for
        /// "Endereco08" therefore finds the four checks but not their group, while a search for
        /// "Endereco16" matches both.
        /// </summary>
        private GroupControl prgpcEndereco16;
        /// <summary>
        /// Each check name is prckEndereco, then a two-digit address, then Leitora with a digit 1
        /// to 4. Address 16 with variant 4 therefore reads prckEndereco16Leitora4, and the 64
        /// addresses times 4 variants give 256 fields.
        /// </summary>
        private CheckEdit prckEndereco16Leitora4;
        private CheckEdit prckEndereco16Leitora3;
        private CheckEdit prckEndereco16Leitora2;
        private CheckEdit prckEndereco16Leitora1;
        private GroupControl prgpcEndereco8;
        private CheckEdit prckEndereco08Leitora4;
        private CheckEdit prckEndereco08Leitora3;
        private CheckEdit prckEndereco08Leitora2;
        private CheckEdit prckEndereco08Leitora1;
        private GroupControl prgpcEndereco15;
        private CheckEdit prckEndereco15Leitora4;
        private CheckEdit prckEndereco15Leitora3;
        private CheckEdit prckEndereco15Leitora2;
        private CheckEdit prckEndereco15Leitora1;
        private GroupControl prgpcEndereco7;
        private CheckEdit prckEndereco07Leitora4;
        private CheckEdit prckEndereco07Leitora3;
        private CheckEdit prckEndereco07Leitora2;
        private CheckEdit prckEndereco07Leitora1;
        private GroupControl prgpcEndereco14;
        private CheckEdit prckEndereco14Leitora4;
        private CheckEdit prckEndereco14Leitora3;
        private CheckEdit prckEndereco14Leitora2;
        private CheckEdit prckEndereco14Leitora1;
        private GroupControl prgpcEndereco6;
        private CheckEdit prckEndereco06Leitora4;
        private CheckEdit prckEndereco06Leitora3;
        private CheckEdit prckEndereco06Leitora2;
        private CheckEdit prckEndereco06Leitora1;
        private GroupControl prgpcEndereco13;
        private CheckEdit prckEndereco13Leitora4;
        private CheckEdit prckEndereco13Leitora3;
        private CheckEdit prckEndereco13Leitora2;
        private CheckEdit prckEndereco13Leitora1;
        private GroupControl prgpcEndereco5;
        private CheckEdit prckEndereco05Leitora4;
        private CheckEdit prckEndereco05Leitora3;
        private CheckEdit prckEndereco05Leitora2;
        private CheckEdit prckEndereco05Leitora1;
        private GroupControl prgpcEndereco12;
        private CheckEdit prckEndereco12Leitora4;
        private CheckEdit prckEndereco12Leitora3;
        private CheckEdit prckEndereco12Leitora2;
        private CheckEdit prckEndereco12Leitora1;
        private GroupControl prgpcEndereco4;
        private CheckEdit prckEndereco04Leitora4;
        private CheckEdit prckEndereco04Leitora3;
        private CheckEdit prckEndereco04Leitora2;
        private CheckEdit prckEndereco04Leitora1;
        private GroupControl prgpcEndereco11;
        private CheckEdit prckEndereco11Leitora4;
        private CheckEdit prckEndereco11Leitora3;
        private CheckEdit prckEndereco11Leitora2;
        private CheckEdit prckEndereco11Leitora1;
        private GroupControl prgpcEndereco3;
        private CheckEdit prckEndereco03Leitora4;
        private CheckEdit prckEndereco03Leitora3;
        private CheckEdit prckEndereco03Leitora2;
        private CheckEdit prckEndereco03Leitora1;
        private GroupControl prgpcEndereco10;
        private CheckEdit prckEndereco10Leitora4;
        private CheckEdit prckEndereco10Leitora3;
        private CheckEdit prckEndereco10Leitora2;
        private CheckEdit prckEndereco10Leitora1;
        private GroupControl prgpcEndereco2;
        private CheckEdit prckEndereco02Leitora4;
        private CheckEdit prckEndereco02Leitora3;
        private CheckEdit prckEndereco02Leitora2;
        private CheckEdit prckEndereco02Leitora1;
        private GroupControl prgpcEndereco9;
        private CheckEdit prckEndereco09Leitora4;
        private CheckEdit prckEndereco09Leitora3;
        private CheckEdit prckEndereco09Leitora2;
        private CheckEdit prckEndereco09Leitora1;
        private GroupControl prgpcEndereco1;
        private CheckEdit prckEndereco01Leitora4;
        private CheckEdit prckEndereco01Leitora3;
        private CheckEdit prckEndereco01Leitora2;
        private CheckEdit prckEndereco01Leitora1;
        /// <summary>
        /// Second address page: groups prgpcEndereco17 to prgpcEndereco32, again declared
        /// interleaved (32, 24, 31, 23 ...). Every group keeps the five-line shape of one
        /// GroupControl followed by four CheckEdits in Leitora4-to-1 order.
        /// </summary>
        private XtraTabPage prxtpEndereco17a32;
        private GroupControl prgpcEndereco32;
        private CheckEdit prckEndereco32Leitora4;
        private CheckEdit prckEndereco32Leitora3;
        private CheckEdit prckEndereco32Leitora2;
        private CheckEdit prckEndereco32Leitora1;
        private GroupControl prgpcEndereco24;
        private CheckEdit prckEndereco24Leitora4;
        private CheckEdit prckEndereco24Leitora3;
        private CheckEdit prckEndereco24Leitora2;
        private CheckEdit prckEndereco24Leitora1;
        private GroupControl prgpcEndereco31;
        private CheckEdit prckEndereco31Leitora4;
        private CheckEdit prckEndereco31Leitora3;
        private CheckEdit prckEndereco31Leitora2;
        private CheckEdit prckEndereco31Leitora1;
        private GroupControl prgpcEndereco23;
        private CheckEdit prckEndereco23Leitora4;
        private CheckEdit prckEndereco23Leitora3;
        private CheckEdit prckEndereco23Leitora2;
        private CheckEdit prckEndereco23Leitora1;
        private GroupControl prgpcEndereco30;
        private CheckEdit prckEndereco30Leitora4;
        private CheckEdit prckEndereco30Leitora3;
        private CheckEdit prckEndereco30Leitora2;
        private CheckEdit prckEndereco30Leitora1;
        private GroupControl prgpcEndereco22;
        private CheckEdit prckEndereco22Leitora4;
        private CheckEdit prckEndereco22Leitora3;
        private CheckEdit prckEndereco22Leitora2;
        private CheckEdit prckEndereco22Leitora1;
        private GroupControl prgpcEndereco29;
        private CheckEdit prckEndereco29Leitora4;
        private CheckEdit prckEndereco29Leitora3;
        private CheckEdit prckEndereco29Leitora2;
        private CheckEdit prckEndereco29Leitora1;
        private GroupControl prgpcEndereco21;
        private CheckEdit prckEndereco21Leitora4;
        private CheckEdit prckEndereco21Leitora3;
        private CheckEdit prckEndereco21Leitora2;
        private CheckEdit prckEndereco21Leitora1;
        private GroupControl prgpcEndereco28;
        private CheckEdit prckEndereco28Leitora4;
        private CheckEdit prckEndereco28Leitora3;
        private CheckEdit prckEndereco28Leitora2;
        private CheckEdit prckEndereco28Leitora1;
        private GroupControl prgpcEndereco20;
        private CheckEdit prckEndereco20Leitora4;
        private CheckEdit prckEndereco20Leitora3;
        private CheckEdit prckEndereco20Leitora2;
        private CheckEdit prckEndereco20Leitora1;
        private GroupControl prgpcEndereco27;
        private CheckEdit prckEndereco27Leitora4;
        private CheckEdit prckEndereco27Leitora3;
        private CheckEdit prckEndereco27Leitora2;
        private CheckEdit prckEndereco27Leitora1;
        private GroupControl prgpcEndereco19;
        private CheckEdit prckEndereco19Leitora4;
        private CheckEdit prckEndereco19Leitora3;
        private CheckEdit prckEndereco19Leitora2;
        private CheckEdit prckEndereco19Leitora1;
        private GroupControl prgpcEndereco26;
        private CheckEdit prckEndereco26Leitora4;
        private CheckEdit prckEndereco26Leitora3;
        private CheckEdit prckEndereco26Leitora2;
        private CheckEdit prckEndereco26Leitora1;
        private GroupControl prgpcEndereco18;
        private CheckEdit prckEndereco18Leitora4;
        private CheckEdit prckEndereco18Leitora3;
        private CheckEdit prckEndereco18Leitora2;
        private CheckEdit prckEndereco18Leitora1;
        private GroupControl prgpcEndereco25;
        private CheckEdit prckEndereco25Leitora4;
        private CheckEdit prckEndereco25Leitora3;
        private CheckEdit prckEndereco25Leitora2;
        private CheckEdit prckEndereco25Leitora1;
        private GroupControl prgpcEndereco17;
        private CheckEdit prckEndereco17Leitora4;
        private CheckEdit prckEndereco17Leitora3;
        private CheckEdit prckEndereco17Leitora2;
        private CheckEdit prckEndereco17Leitora1;
        /// <summary>
        /// Third address page, groups 33 to 48. Address 40, for instance, is on this page because
        /// (40 - 1) / 16 = 2, and its variant-1 check is prckEndereco40Leitora1.
        /// </summary>
        private XtraTabPage prxtpEndereco33a48;
        private GroupControl prgpcEndereco48;
        private CheckEdit prckEndereco48Leitora4;
        private CheckEdit prckEndereco48Leitora3;
        private CheckEdit prckEndereco48Leitora2;
        private CheckEdit prckEndereco48Leitora1;
        private GroupControl prgpcEndereco40;
        private CheckEdit prckEndereco40Leitora4;
        private CheckEdit prckEndereco40Leitora3;
        private CheckEdit prckEndereco40Leitora2;
        private CheckEdit prckEndereco40Leitora1;
        private GroupControl prgpcEndereco47;
        private CheckEdit prckEndereco47Leitora4;
        private CheckEdit prckEndereco47Leitora3;
        private CheckEdit prckEndereco47Leitora2;
        private CheckEdit prckEndereco47Leitora1;
        private GroupControl prgpcEndereco39;
        private CheckEdit prckEndereco39Leitora4;
        private CheckEdit prckEndereco39Leitora3;
        private CheckEdit prckEndereco39Leitora2;
        private CheckEdit prckEndereco39Leitora1;
        private GroupControl prgpcEndereco46;
        private CheckEdit prckEndereco46Leitora4;
        private CheckEdit prckEndereco46Leitora3;
        private CheckEdit prckEndereco46Leitora2;
        private CheckEdit prckEndereco46Leitora1;
        private GroupControl prgpcEndereco38;
        private CheckEdit prckEndereco38Leitora4;
        private CheckEdit prckEndereco38Leitora3;
        private CheckEdit prckEndereco38Leitora2;
        private CheckEdit prckEndereco38Leitora1;
        private GroupControl prgpcEndereco45;
        private CheckEdit prckEndereco45Leitora4;
        private CheckEdit prckEndereco45Leitora3;
        private CheckEdit prckEndereco45Leitora2;
        private CheckEdit prckEndereco45Leitora1;
        private GroupControl prgpcEndereco37;
        private CheckEdit prckEndereco37Leitora4;
        private CheckEdit prckEndereco37Leitora3;
        private CheckEdit prckEndereco37Leitora2;
        private CheckEdit prckEndereco37Leitora1;
        private GroupControl prgpcEndereco44;
        private CheckEdit prckEndereco44Leitora4;
        private CheckEdit prckEndereco44Leitora3;
        private CheckEdit prckEndereco44Leitora2;
        private CheckEdit prckEndereco44Leitora1;
        private GroupControl prgpcEndereco36;
        private CheckEdit prckEndereco36Leitora4;
        private CheckEdit prckEndereco36Leitora3;
        private CheckEdit prckEndereco36Leitora2;
        private CheckEdit prckEndereco36Leitora1;
        private GroupControl prgpcEndereco43;
        private CheckEdit prckEndereco43Leitora4;
        private CheckEdit prckEndereco43Leitora3;
        private CheckEdit prckEndereco43Leitora2;
        private CheckEdit prckEndereco43Leitora1;
        private GroupControl prgpcEndereco35;
        private CheckEdit prckEndereco35Leitora4;
        private CheckEdit prckEndereco35Leitora3;
        private CheckEdit prckEndereco35Leitora2;
        private CheckEdit prckEndereco35Leitora1;
        private GroupControl prgpcEndereco42;
        private CheckEdit prckEndereco42Leitora4;
        private CheckEdit prckEndereco42Leitora3;
        private CheckEdit prckEndereco42Leitora2;
        private CheckEdit prckEndereco42Leitora1;
        private GroupControl prgpcEndereco34;
        private CheckEdit prckEndereco34Leitora4;
        private CheckEdit prckEndereco34Leitora3;
        private CheckEdit prckEndereco34Leitora2;
        private CheckEdit prckEndereco34Leitora1;
        private GroupControl prgpcEndereco41;
        private CheckEdit prckEndereco41Leitora4;
        private CheckEdit prckEndereco41Leitora3;
        private CheckEdit prckEndereco41Leitora2;
        private CheckEdit prckEndereco41Leitora1;
        private GroupControl prgpcEndereco33;
        private CheckEdit prckEndereco33Leitora4;
        private CheckEdit prckEndereco33Leitora3;
        private CheckEdit prckEndereco33Leitora2;
        private CheckEdit prckEndereco33Leitora1;
        /// <summary>
        /// Fourth and last address page, groups 49 to 64; 64 is the highest address any field is
        /// named for. (64 - 1) / 16 = 3 confirms it is the fourth page when counting from index 0.
        /// </summary>
        private XtraTabPage prxtpEndereco49a64;
        private GroupControl prgpcEndereco64;
        private CheckEdit prckEndereco64Leitora4;
        private CheckEdit prckEndereco64Leitora3;
        private CheckEdit prckEndereco64Leitora2;
        private CheckEdit prckEndereco64Leitora1;
        private GroupControl prgpcEndereco56;
        private CheckEdit prckEndereco56Leitora4;
        private CheckEdit prckEndereco56Leitora3;
        private CheckEdit prckEndereco56Leitora2;
        private CheckEdit prckEndereco56Leitora1;
        private GroupControl prgpcEndereco63;
        private CheckEdit prckEndereco63Leitora4;
        private CheckEdit prckEndereco63Leitora3;
        private CheckEdit prckEndereco63Leitora2;
        private CheckEdit prckEndereco63Leitora1;
        private GroupControl prgpcEndereco55;
        private CheckEdit prckEndereco55Leitora4;
        private CheckEdit prckEndereco55Leitora3;
        private CheckEdit prckEndereco55Leitora2;
        private CheckEdit prckEndereco55Leitora1;
        private GroupControl prgpcEndereco62;
        private CheckEdit prckEndereco62Leitora4;
        private CheckEdit prckEndereco62Leitora3;
        private CheckEdit prckEndereco62Leitora2;
        private CheckEdit prckEndereco62Leitora1;
        private GroupControl prgpcEndereco54;
        private CheckEdit prckEndereco54Leitora4;
        private CheckEdit prckEndereco54Leitora3;
        private CheckEdit prckEndereco54Leitora2;
        private CheckEdit prckEndereco54Leitora1;
        private GroupControl prgpcEndereco61;
        private CheckEdit prckEndereco61Leitora4;
        private CheckEdit prckEndereco61Leitora3;
        private CheckEdit prckEndereco61Leitora2;
        private CheckEdit prckEndereco61Leitora1;
        private GroupControl prgpcEndereco53;
        private CheckEdit prckEndereco53Leitora4;
        private CheckEdit prckEndereco53Leitora3;
        private CheckEdit prckEndereco53Leitora2;
        private CheckEdit prckEndereco53Leitora1;
        private GroupControl prgpcEndereco60;
        private CheckEdit prckEndereco60Leitora4;
        private CheckEdit prckEndereco60Leitora3;
        private CheckEdit prckEndereco60Leitora2;
        private CheckEdit prckEndereco60Leitora1;
        private GroupControl prgpcEndereco52;
        private CheckEdit prckEndereco52Leitora4;
        private CheckEdit prckEndereco52Leitora3;
        private CheckEdit prckEndereco52Leitora2;
        private CheckEdit prckEndereco52Leitora1;
        private GroupControl prgpcEndereco59;
        private CheckEdit prckEndereco59Leitora4;
        private CheckEdit prckEndereco59Leitora3;
        private CheckEdit prckEndereco59Leitora2;
        private CheckEdit prckEndereco59Leitora1;
        private GroupControl prgpcEndereco51;
        private CheckEdit prckEndereco51Leitora4;
        private CheckEdit prckEndereco51Leitora3;
        private CheckEdit prckEndereco51Leitora2;
        private CheckEdit prckEndereco51Leitora1;
        private GroupControl prgpcEndereco58;
        private CheckEdit prckEndereco58Leitora4;
        private CheckEdit prckEndereco58Leitora3;
        private CheckEdit prckEndereco58Leitora2;
        private CheckEdit prckEndereco58Leitora1;
        private GroupControl prgpcEndereco50;
        private CheckEdit prckEndereco50Leitora4;
        private CheckEdit prckEndereco50Leitora3;
        private CheckEdit prckEndereco50Leitora2;
        private CheckEdit prckEndereco50Leitora1;
        private GroupControl prgpcEndereco57;
        private CheckEdit prckEndereco57Leitora4;
        private CheckEdit prckEndereco57Leitora3;
        private CheckEdit prckEndereco57Leitora2;
        private CheckEdit prckEndereco57Leitora1;
        private GroupControl prgpcEndereco49;
        private CheckEdit prckEndereco49Leitora4;
        private CheckEdit prckEndereco49Leitora3;
        private CheckEdit prckEndereco49Leitora2;
        private CheckEdit prckEndereco49Leitora1;
        /// <summary>
        /// Layout panel for the area whose four group boxes follow: gpcGrupoLeitoras, gpcJornadas,
        /// gpcFeriados and gpccTurnos. The last is spelled with a double "c", unlike the others.
        /// </summary>
        private TableLayoutPanel tlpTurnosJornadasFeriados;
        /// <summary>
        /// Four per-variant combo boxes pgcbxJornadaL1 to L4, declared in the order L1, L4, L3, L2,
        /// and a pgcbxNumeroRota combo. The Label fields here keep designer-style numeric names
        /// (label230, label264 and so on) that say nothing about which control they caption.
        /// </summary>
        private GroupControl gpcGrupoLeitoras;
        private ComboBoxEdit pgcbxJornadaL1;
        private ComboBoxEdit pgcbxJornadaL4;
        private ComboBoxEdit pgcbxJornadaL3;
        private ComboBoxEdit pgcbxJornadaL2;
        private ComboBoxEdit pgcbxNumeroRota;
        private Label label267;
        private Label label266;
        private Label label265;
        private Label label264;
        private Label label230;
        private SimpleButton btnGravarGrupoLeitoras;
        /// <summary>
        /// Holds eight combo boxes prefixed "pgcbox" (Feriados plus seven day names) and one
        /// prefixed "pgcbx", pgcbxJornada. A search on one prefix does not match the other.
        /// </summary>
        private GroupControl gpcJornadas;
        private ComboBoxEdit pgcboxFeriados;
        private ComboBoxEdit pgcboxSexta;
        private ComboBoxEdit pgcboxSabado;
        private ComboBoxEdit pgcboxDomingo;
        private ComboBoxEdit pgcboxQuinta;
        private ComboBoxEdit pgcboxTerca;
        private ComboBoxEdit pgcboxQuarta;
        private ComboBoxEdit pgcboxSegunda;
        private ComboBoxEdit pgcbxJornada;
        private SimpleButton btnGravarJornada;
        private Label label334;
        private Label label182;
        private Label label242;
        private Label label240;
        private Label label239;
        private Label label238;
        private Label label237;
        private Label label236;
        private Label label235;
        private Label label234;
        private Label label233;
        /// <summary>
        /// Holiday entries are plain WinForms TextBox pairs txtDataFnD and txtDataFnM for n from 1
        /// to 24, so 48 boxes. They are declared as F1, then F24 down to F2, and the numeric Label
        /// fields in between are interleaved with them.
        /// </summary>
        private GroupControl gpcFeriados;
        private SimpleButton btnGravarFeriados;
        private Label label405;
        private Label label406;
        private Label label403;
        private Label label404;
        private Label label243;
        private Label label105;
        private Label label103;
        /// <summary>
        /// TextBox.Text is always a string, so any numeric use of these boxes goes through parsing.
        /// int.Parse throws FormatException on non-integer text, whereas int.TryParse returns
        /// false.
        /// </summary>
        private TextBox txtDataF1M;
        private TextBox txtDataF1D;
        private TextBox txtDataF24M;
        private TextBox txtDataF24D;
        private TextBox txtDataF23M;
        private TextBox txtDataF23D;
        private TextBox txtDataF22M;
        private TextBox txtDataF22D;
        private Label label104;
        private TextBox txtDataF21M;
        private Label label107;
        private TextBox txtDataF21D;
        private Label label106;
        private TextBox txtDataF20M;
        private Label label109;
        private TextBox txtDataF20D;
        private Label label108;
        private TextBox txtDataF19M;
        private Label label111;
        private TextBox txtDataF19D;
        private Label label110;
        private TextBox txtDataF18M;
        private Label label113;
        private TextBox txtDataF18D;
        private Label label112;
        private TextBox txtDataF17M;
        private Label label115;
        private TextBox txtDataF17D;
        private Label label114;
        private TextBox txtDataF16M;
        private Label label117;
        private TextBox txtDataF16D;
        private Label label116;
        private TextBox txtDataF15M;
        private Label label119;
        private TextBox txtDataF15D;
        private Label label118;
        private TextBox txtDataF14M;
        private Label label121;
        private TextBox txtDataF14D;
        private Label label120;
        private TextBox txtDataF13M;
        private Label label123;
        private TextBox txtDataF13D;
        private Label label122;
        private TextBox txtDataF12M;
        private Label label125;
        private TextBox txtDataF12D;
        private Label label124;
        private TextBox txtDataF11M;
        private Label label127;
        private TextBox txtDataF11D;
        private Label label126;
        private TextBox txtDataF10M;
        private Label label129;
        private TextBox txtDataF10D;
        private Label label128;
        private TextBox txtDataF9M;
        private Label label131;
        private TextBox txtDataF9D;
        private Label label130;
        private TextBox txtDataF8M;
        private Label label133;
        private TextBox txtDataF8D;
        private Label label132;
        private TextBox txtDataF7M;
        private Label label135;
        private TextBox txtDataF7D;
        private Label label134;
        private TextBox txtDataF6M;
        private Label label137;
        private TextBox txtDataF6D;
        private Label label136;
        private TextBox txtDataF5M;
        private Label label139;
        private TextBox txtDataF5D;
        private Label label138;
        private TextBox txtDataF4M;
        private Label label141;
        private TextBox txtDataF4D;
        private Label label140;
        private TextBox txtDataF3M;
        private Label label143;
        private TextBox txtDataF3D;
        private Label label142;
        private TextBox txtDataF2M;
        private Label label145;
        private TextBox txtDataF2D;
        private Label label144;
        private Label label147;
        private Label label146;
        private Label label150;
        private Label label149;
        private Label label151;
        private Label label148;
        /// <summary>
        /// Turn settings: a pgcbxCodigoTurno selector, eight CheckEdits ckTurnoEntrada and
        /// ckTurnoSaida with suffixes Um to Quatro, and sixteen TextBoxes. Those boxes are named
        /// txtT, a digit 1 to 4, then HI, MI, HF or MF, so T3 has txtT3HI, txtT3MI, txtT3HF and
        /// txtT3MF.
        /// </summary>
        private GroupControl gpccTurnos;
        private ComboBoxEdit pgcbxCodigoTurno;
        private SimpleButton btnGravarTurno;
        /// <summary>
        /// Turn checks use number words (Um, Dois, Tres, Quatro) while the matching TextBoxes use
        /// digits (T1 to T4). ckTurnoSaidaUm therefore lines up by number with txtT1HI to txtT1MF
        /// only through that word-to-digit match.
        /// </summary>
        private CheckEdit ckTurnoSaidaQuatro;
        private CheckEdit ckTurnoSaidaTres;
        private CheckEdit ckTurnoSaidaUm;
        private CheckEdit ckTurnoSaidaDois;
        private CheckEdit ckTurnoEntradaQuatro;
        private CheckEdit ckTurnoEntradaTres;
        private CheckEdit ckTurnoEntradaDois;
        private CheckEdit ckTurnoEntradaUm;
        private Label label379;
        private Label label100;
        private Label label80;
        private TextBox txtT1HI;
        private TextBox txtT1MI;
        private Label label81;
        private Label label82;
        private TextBox txtT1HF;
        private TextBox txtT1MF;
        private Label label84;
        private Label label89;
        private TextBox txtT2HI;
        private TextBox txtT2MI;
        private Label label88;
        private Label label87;
        private TextBox txtT2HF;
        private TextBox txtT2MF;
        private Label label85;
        private Label label94;
        private TextBox txtT3HI;
        private TextBox txtT3MI;
        private Label label92;
        private TextBox txtT3HF;
        private TextBox txtT3MF;
        private Label label90;
        private Label label99;
        private TextBox txtT4HI;
        private TextBox txtT4MI;
        private Label label98;
        private Label label97;
        private TextBox txtT4HF;
        private TextBox txtT4MF;
        private Label label95;
        private Label label93;
        /// <summary>
        /// Setup area: xtcSetup with two page fields, sxtpGeral and sxtpPortaCancela. Their
        /// controls carry an "s" prefix for the first page and a "p" prefix for the second, though
        /// names are the only thing tying a control to a page.
        /// </summary>
        private TableLayoutPanel tlpSetup;
        private XtraTabControl xtcSetup;
        private XtraTabPage sxtpGeral;
        private XtraTabPage sxtpPortaCancela;
        private SimpleButton btnLerSetupPlaca;
        private TableLayoutPanel tlpGeral;
        private GroupControl sgpcParametros;
        /// <summary>
        /// Four ComboBoxEdits scbxTipoDispositivoLeitora1 to 4 with LabelControls spelled
        /// slblTipoLeitrora1 to 4. Because of the extra "r", a search for "TipoLeitora" finds the
        /// combos but not their labels.
        /// </summary>
        private GroupControl sgpcTipoDispositivo;
        private GroupControl sgpcGeral;
        private TableLayoutPanel tlpPortaCancela;
        private GroupControl gpcLeitora2;
        private GroupControl gpcTempoRele;
        private LabelControl plblRele1;
        private LabelControl plblRele3;
        private LabelControl plblRele2;
        private LabelControl plblRele4;
        private GroupControl gpcTempoDePassagem;
        private LabelControl plblRelePortaCancela1;
        private LabelControl plblRelePortaCancela3;
        private LabelControl plblRelePortaCancela2;
        private LabelControl plblRelePortaCancela4;
        private GroupControl gpcAntiCarona;
        private GroupControl gpcFuncaoLeitora;
        private GroupControl gpcEnventoDoSensor;
        private GroupControl gpcLeitora1;
        private GroupControl gpcLeitora3;
        private GroupControl gpcLeitora4;
        private SimpleButton btnSalvarSetupPlaca;
        private TableLayoutPanel tlpSetupGeralParametros;
        /// <summary>
        /// Nine general CheckEdits start here; two more "sck" checks, sckHabilitaWatchDog and
        /// sckHabilitarDHCP, are declared far below. A CheckEdit's Checked is a bool, while its
        /// EditValue is an object that can differ when the editor allows a grayed state.
        /// </summary>
        private CheckEdit sckEventoIndexado;
        private CheckEdit sckHabilitaAcomodacao;
        private CheckEdit sckHabilitaWiegand66;
        private CheckEdit sckAvisoDeBateriaBaixa;
        private CheckEdit sckAntiPassbackDesligado;
        private CheckEdit sckLimitaLeituraWiegandEm26Bits;
        private CheckEdit sckDesvincularVisitanteAoSair;
        private CheckEdit sckSenhaFinal99GeraPanico;
        private CheckEdit sckDesligarBuzzer;
        private ComboBoxEdit scbxTipoDispositivoLeitora4;
        private ComboBoxEdit scbxTipoDispositivoLeitora3;
        private ComboBoxEdit scbxTipoDispositivoLeitora2;
        private ComboBoxEdit scbxTipoDispositivoLeitora1;
        private LabelControl slblTipoLeitrora1;
        private LabelControl slblTipoLeitrora3;
        private LabelControl slblTipoLeitrora2;
        private LabelControl slblTipoLeitrora4;
        /// <summary>
        /// DevExpress DateEdit whose DateTime property returns DateTime.MinValue when the editor is
        /// empty. Three buttons go with date and time: sbtnSalvarDataHora and sbtnLerDataHora here,
        /// and sbtnSalvarDataHoraPC declared later.
        /// </summary>
        private DateEdit sdtDataHoraPlaca;
        private SimpleButton sbtnSalvarDataHora;
        private SimpleButton sbtnLerDataHora;
        /// <summary>
        /// DevExpress TextEdit fields expose both Text (string) and EditValue (object), and
        /// EditValue can be null when the editor is cleared. Code reading the numeric settings here
        /// therefore has to handle null as well as unparseable text.
        /// </summary>
        private TextEdit stxtTempoAntiPassBack;
        private TextEdit stxtToleranciaHorario;
        private LabelControl slblToleranciaHorario;
        private LabelControl slblTempoAntiPassBack;
        /// <summary>
        /// scbxEnderecoPlaca and scbxModoOperacao are ComboBoxEdits, so their items and selection
        /// are read through Properties.Items and SelectedIndex rather than free text.
        /// </summary>
        private ComboBoxEdit scbxEnderecoPlaca;
        private ComboBoxEdit scbxModoOperacao;
        private LabelControl slblModoOperacao;
        private LabelControl slblEnderecoPlaca;
        /// <summary>
        /// pnlRodape and pnlCabecalho, declared later, are plain WinForms Panels; a Panel only
        /// groups child controls and has no value of its own.
        /// </summary>
        private Panel pnlRodape;
        /// <summary>
        /// Controls prefixed "p" follow a per-variant pattern of four copies each. The suffix style
        /// is mixed: ptxtTempoSaida1 uses a bare digit while ptxtAtrasoEntradaL1, ptxtAntiCaronaL1
        /// and pcbxFuncaoLeitoraL1 use "L" plus a digit, and pcbxSensor1 uses a bare digit again.
        /// </summary>
        private TextEdit ptxtTempoLedBuzzerLeitora;
        private TextEdit ptxtTempoEntreEventosPortaAberta;
        private TextEdit ptxtTimeOutAlarmePortaAberta;
        private ComboBoxEdit pcbxSinalizaPanicoNasSaidas;
        private CheckEdit pckAlarmePortaAberta;
        private CheckEdit pckUmSensorL1L2;
        private CheckEdit pck2XCartaoPanico;
        private CheckEdit pckUmSensorL3L4;
        private CheckEdit pckEventoPortaAberta;
        private LabelControl plblTimeOutAlarmePortaAberta;
        private LabelControl plblTempoLedBuzzer;
        private LabelControl plblTempoEntreEventosPortaAberta;
        private LabelControl plblSinalizarPanicoNasSaida;
        /// <summary>
        /// TempoSaida and AtrasoEntrada pairs are spread out: variant 2 sits here, variant 1
        /// further down, then 3 and 4 after it. Each editor is followed by its two labels,
        /// plblAtrasoEntradaLn and plblTempoSaidaLn.
        /// </summary>
        private TextEdit ptxtTempoSaida2;
        private TextEdit ptxtAtrasoEntradaL2;
        private LabelControl plblAtrasoEntradaL2;
        private LabelControl plblTempoSaidaL2;
        /// <summary>
        /// ptxtRele1 to 4 pair by name with plblRele1 to 4, declared under gpcTempoRele.
        /// ptxtPortaCancela1 to 4, declared next, pair with labels named plblRelePortaCancela1 to
        /// 4, which carry an extra "Rele" that the editor names lack.
        /// </summary>
        private TextEdit ptxtRele4;
        private TextEdit ptxtRele3;
        private TextEdit ptxtRele2;
        private TextEdit ptxtRele1;
        private TextEdit ptxtPortaCancela4;
        private TextEdit ptxtPortaCancela3;
        private TextEdit ptxtPortaCancela2;
        private TextEdit ptxtPortaCancela1;
        /// <summary>
        /// Four anti-carona editors, declared 4 down to 1, with labels plblAntiCaronaL1, L3, L2, L4
        /// in that order. Matching goes by the trailing digit, never by position in the list.
        /// </summary>
        private TextEdit ptxtAntiCaronaL4;
        private TextEdit ptxtAntiCaronaL3;
        private TextEdit ptxtAntiCaronaL2;
        private TextEdit ptxtAntiCaronaL1;
        private LabelControl plblAntiCaronaL1;
        private LabelControl plblAntiCaronaL3;
        private LabelControl plblAntiCaronaL2;
        private LabelControl plblAntiCaronaL4;
        /// <summary>
        /// Four FuncaoLeitora combos and, after them, four Sensor combos use the same 4-down-to-1
        /// declaration order as the anti-carona editors, and their labels follow the same 1, 3, 2,
        /// 4 order.
        /// </summary>
        private ComboBoxEdit pcbxFuncaoLeitoraL4;
        private ComboBoxEdit pcbxFuncaoLeitoraL3;
        private ComboBoxEdit pcbxFuncaoLeitoraL2;
        private ComboBoxEdit pcbxFuncaoLeitoraL1;
        private LabelControl plblFuncaoLeitoraL1;
        private LabelControl plblFuncaoLeitoraL3;
        private LabelControl plblFuncaoLeitoraL2;
        private LabelControl plblFuncaoLeitoraL4;
        private ComboBoxEdit pcbxSensor4;
        private ComboBoxEdit pcbxSensor3;
        private ComboBoxEdit pcbxSensor2;
        private ComboBoxEdit pcbxSensor1;
        private LabelControl plblSensor1;
        private LabelControl plblSensor3;
        private LabelControl plblSensor2;
        private LabelControl plblSensor4;
        private TextEdit ptxtTempoSaida1;
        private TextEdit ptxtAtrasoEntradaL1;
        private LabelControl plblAtrasoEntradaL1;
        private LabelControl plblTempoSaidaL1;
        private TextEdit ptxtTempoSaida3;
        private TextEdit ptxtAtrasoEntradaL3;
        private LabelControl plblAtrasoEntradaL3;
        private LabelControl plblTempoSaidaL3;
        private TextEdit ptxtTempoSaida4;
        private TextEdit ptxtAtrasoEntradaL4;
        private LabelControl plblAtrasoEntradaL4;
        private LabelControl plblTempoSaidaL4;
        private Panel pnlCabecalho;
        private ComboBoxEdit pcbxSinalizacaoDasSaidasDigitais;
        private ComboBoxEdit pcbxTempoPanico;
        private CheckEdit pckRFHabilitado;
        private LabelControl plblTempoPanico;
        private LabelControl plblSinalizacaoDasSaidasDigitais;
        /// <summary>
        /// Events area: a clear button plus gcEventos and gvEventos. In DevExpress a GridControl
        /// hosts views and a GridView shows the rows, so the control and view fields come as a
        /// pair; each grid in this class follows that gc/gv naming.
        /// </summary>
        private TableLayoutPanel tlpEventos;
        private SimpleButton btnLimparRetornoPlaca;
        private GridControl gcEventos;
        private GridView gvEventos;
        private TableLayoutPanel pbtlpBiometria;
        private SimpleButton btnEnviarBiometria;
        private ComboBoxEdit cbxTipoOperacaoBiometria;
        private GridControl pbgcBiometrias;
        private GridView pbgvBiometrias;
        private TableLayoutPanel tlpDispositivos;
        private SimpleButton btnEnviar;
        private ComboBoxEdit cbxTipoOperacaoDispositivo;
        private GridControl pdgcDispositivos;
        private GridView pdgvDispositivos;
        private GroupControl sgpcDataHoraPlaca;
        private CheckEdit sckHabilitaWatchDog;
        private SimpleButton btnReiniciarPlaca;
        private SimpleButton btnPadraoFabrica;
        /// <summary>
        /// A BindingSource sits between a data list and bound controls. Assigning a new DataSource
        /// refreshes those controls, but edits to a plain List inside it only show after
        /// ResetBindings, because List raises no change events.
        /// </summary>
        private BindingSource BSRetornoPlaca;
        /// <summary>
        /// Seventeen event-related GridColumn fields, colContador to colStatusBateria. A GridColumn
        /// shows in whichever GridView's Columns collection it is added to, so grouping these
        /// fields beside gvEventos does not by itself bind them there.
        /// </summary>
        private GridColumn colContador;
        private GridColumn colEvento;
        private GridColumn colModo;
        private GridColumn colEndereco;
        private GridColumn colTipo;
        private GridColumn colSerial;
        private GridColumn colContadorHCS;
        private GridColumn colDataHora;
        private GridColumn colNivel;
        private GridColumn colInformacaoEvento;
        private GridColumn colLeitoraAcionada;
        private GridColumn colSetor;
        private GridColumn colCodigoCliente;
        private GridColumn colPlaca;
        private GridColumn colCodigoEvento;
        private GridColumn colContactID;
        private GridColumn colStatusBateria;
        /// <summary>
        /// lblQuantidade and btnApagarTodos are declared between the binding sources and show by
        /// name only that they are near the grids; no grid is referenced here.
        /// </summary>
        private LabelControl lblQuantidade;
        private SimpleButton btnApagarTodos;
        private BindingSource BSDispositivoDTO;
        private BindingSource BSBiometriaDTO;
        /// <summary>
        /// Twenty GridColumn fields, colCodigo1 to colNumeroPosicaoApartamento. Trailing digits
        /// such as the 1 in colCodigo1 or the 2 in colCodigoCliente2 only keep names unique across
        /// grids: colCodigo, colCodigo1, colCodigoCliente, colCodigoCliente1 and colCodigoCliente2
        /// are separate columns that share a base name.
        /// </summary>
        private GridColumn colCodigo1;
        private GridColumn colCodigoCliente2;
        private GridColumn colNumeroApartamento1;
        private GridColumn colNumeroPosicao;
        private GridColumn colIdentificacao;
        private GridColumn colIdentificacaoHex;
        private GridColumn colObservacao1;
        private GridColumn colCodigoResidente1;
        private GridColumn colResponsavel1;
        private GridColumn colCodigoDispositivo;
        private GridColumn colSenha;
        private GridColumn colPanico1;
        /// <summary>
        /// The biometric columns come in TMP and non-TMP pairs for each of the first and second
        /// images, giving four image columns next to the two plain biometric columns.
        /// </summary>
        private GridColumn colPrimeiraBiometria;
        private GridColumn colSegundaBiometria;
        private GridColumn colImagemPrimeiraBiometriaTMP;
        private GridColumn colImagemPrimeiraBiometria;
        private GridColumn colImagemSegundaBiometriaTMP;
        private GridColumn colImagemSegundaBiometria;
        private GridColumn colNumeroRota1;
        private GridColumn colNumeroPosicaoApartamento;
        private SimpleButton sbtnSalvarDataHoraPC;
        /// <summary>
        /// The seventh XtraTabPage field. Its binding source is spelled BSDipositivosCadastrados,
        /// without the "s" in "Dispositivos", so a search for "DispositivosCadastrados" finds the
        /// page but not the binding source.
        /// </summary>
        private XtraTabPage xtpDispositivosCadastrados;
        private BindingSource BSDipositivosCadastrados;
        private TableLayoutPanel tlpCadastrados;
        /// <summary>
        /// Grid pcgcCadastrados with view pcgvCadastrados and a load button. The thirty-seven
        /// GridColumn fields that follow, colCodigo to colIdentificacao1, are the largest column
        /// block in the class.
        /// </summary>
        private GridControl pcgcCadastrados;
        private GridView pcgvCadastrados;
        private SimpleButton btnCarregarCadastrados;
        private GridColumn colCodigo;
        private GridColumn colCodigoCliente1;
        private GridColumn colNumeroApartamento;
        /// <summary>
        /// colTipo1 and colTipo2 both appear in this block, next to colTipo declared earlier.
        /// Likewise colPanico and colPanico2 are here while colPanico1 is in the previous block, so
        /// the suffix is not the grid's number.
        /// </summary>
        private GridColumn colTipo1;
        private GridColumn colFacility;
        private GridColumn colCode;
        private GridColumn colFacilityCode;
        private GridColumn colFacilityCodeHex;
        private GridColumn colCodigoResidente;
        private GridColumn colResponsavel;
        private GridColumn colCodigoRota;
        private GridColumn colNumeroRota;
        private GridColumn colBloqueado;
        private GridColumn colPanico;
        private GridColumn colDataValidadeInicial;
        private GridColumn colDataValidadeFinal;
        private GridColumn colLinear;
        private GridColumn colObservacao;
        private GridColumn colAssociadoBiometria;
        private GridColumn colMarca;
        private GridColumn colTipo2;
        private GridColumn colSerial1;
        private GridColumn colContador1;
        private GridColumn colSaidaCofre;
        private GridColumn colVisitante;
        private GridColumn colControleVagasID;
        private GridColumn colDuplaValidacao;
        private GridColumn colPanico2;
        private GridColumn colStatusBateria1;
        private GridColumn colUltimoAcionamento;
        private GridColumn colDataIncial;
        private GridColumn colDataFinal;
        private GridColumn colAntiPassBack;
        private GridColumn colRota;
        private GridColumn colNivel1;
        private GridColumn colCreditos;
        private GridColumn colIdentificacao1;
        /// <summary>
        /// groupControl1 and labelControl1 to labelControl10 keep generic designer names. Their
        /// captions cannot be told from the field names, unlike the prefixed controls elsewhere.
        /// </summary>
        private GroupControl groupControl1;
        /// <summary>
        /// A TCP or UDP port number is a 16-bit value from 0 to 65535. The System.Net constructor
        /// TcpClient(string, int) throws ArgumentOutOfRangeException for a port outside that range,
        /// so text from port fields needs a range check as well as parsing.
        /// </summary>
        private TextEdit txtPortaTCP7Servidor;
        private TextEdit txtIPDestinoServidor;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        /// <summary>
        /// sgpcAcessoVIAHtml groups three TextEdits, stxtPortaHTML, stxtSenha and stxtUsuario, each
        /// followed by its slbl label.
        /// </summary>
        private GroupControl sgpcAcessoVIAHtml;
        private TextEdit stxtPortaHTML;
        private TextEdit stxtSenha;
        private TextEdit stxtUsuario;
        private LabelControl slblUsuario;
        private LabelControl slblPortaHTML;
        private LabelControl slblSenha;
        /// <summary>
        /// Twelve port TextEdits. Four are named TCP10RS485 with a digit 1 to 4, two are TCP6RS2322
        /// and TCP5RS2321, and the other six use words: stxtTCP9Quatro, stxtTCP8Tres, stxtTCPDois,
        /// stxtTCPUm, stxtUDPDois and stxtUDPUm. Code mapping these fields to numbered ports has to
        /// follow each name, since no single pattern covers all twelve.
        /// </summary>
        private GroupControl sgpcPortasAcesso;
        private TextEdit stxtTCP10RS4854;
        private TextEdit stxtTCP10RS4853;
        private TextEdit stxtTCP10RS4852;
        private TextEdit stxtTCP10RS4851;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private TextEdit stxtTCP6RS2322;
        private TextEdit stxtTCP5RS2321;
        private TextEdit stxtTCP9Quatro;
        private TextEdit stxtTCP8Tres;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TextEdit stxtTCPDois;
        private TextEdit stxtTCPUm;
        private TextEdit stxtUDPDois;
        private TextEdit stxtUDPUm;
        private LabelControl slblPortaUDP1;
        private LabelControl slblPortaTCP1;
        private LabelControl slblPortaUDP2;
        private LabelControl slblPortaTCP2;
        /// <summary>
        /// Network group: one DHCP CheckEdit and four TextEdits for description, mask, gateway and
        /// host address. System.Net.IPAddress.TryParse converts dotted text to an address and
        /// returns false on malformed input instead of throwing.
        /// </summary>
        private GroupControl sgpcDadosRede;
        private CheckEdit sckHabilitarDHCP;
        private TextEdit stxtDescricao;
        private TextEdit stxtMask;
        private TextEdit stxtGateway;
        private TextEdit stxtIPHost;
        /// <summary>
        /// Four labels (slblIPHost, slblMack, slblGateway, slblDescricao) are declared in a
        /// different order from the four text fields above them. Pairing them relies on names, and
        /// slblMack does not share a base name with any text field.
        /// </summary>
        private LabelControl slblIPHost;
        private LabelControl slblMack;
        private LabelControl slblGateway;
        private LabelControl slblDescricao;

        /// <summary>
        /// The constructor has no parameters and sets no fields itself. Anything added here that
        /// reads a control field belongs after the InitializeComponent call, because every control
        /// field is null before it is assigned.
        /// </summary>
        public frmConfigurarPlacaLinear()
        {
            InitializeComponent();
        }
    }
}
