/*
 * Registers each kind of equipment through its own screen and reads it back through its DAO,
 * mostly by reflection. Monta maps a kind to five things: its screen, the name of the screen
 * property that takes the record, an empty record, the DAO, and the name of the DAO's list method.
 * Preenche fills the record's writable properties by name. The theory sets the property, clicks
 * btnSalvar and calls the list method through Salvos to find the stored row. The facts after it
 * drive single screens: a board module, battery banks, a fire central's lists and the delete
 * button of a cancelled client's records. Each test deletes what it stored in finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// The client dashboard's equipment registrations (CONFIGURAÇÕES > EQUIPAMENTOS): a device of
    /// each kind, typed into its screen through the screen's view property and saved with SALVAR,
    /// is read back from its table by the client's code.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class EquipamentosTests
    {
        /// <summary>
        /// The position of a kind here sets its client code: "DVR" at index 2 gets 99902. The 28
        /// kinds span 99900 to 99927, below the codes 99949 to 99953 the facts use. Inserting a
        /// kind in the middle shifts the codes of all kinds after it.
        /// </summary>
        private static readonly string[] Tipos =
        {
            "BIOMETRICO CONTROL ID", "FACIAL CONTROL ID", "DVR", "LINK", "VPN", "PABX", "FXO", "MIR", "FILTRO",
            "INCENDIO", "GUARITA", "MORPHO", "LPR", "MIP", "UTECH", "MULTIACIONAMENTO", "BRAVA", "CAMERA RTSP", "ZONA", "LPR DELTA", "BANCO BATERIA", "CENTRAL ALARME", "LINEAR CONTROLADORA", "NUC", "LPR INTELBRAS", "ANTENA UHF", "VNC", "PORTEIRO INTELBRAS"
        };

        /// <summary>
        /// Wraps each kind as a one-argument row so MemberData yields one theory case per kind.
        /// </summary>
        public static IEnumerable<object[]> Telas => Tipos.Select(t => new object[] { t });

        [Theory]
        [MemberData(nameof(Telas))]
        public void Equipamento_cadastrado_pela_tela_volta_pelo_cliente(string pTipo)
        {
            int cliente = 99900 + Array.IndexOf(Tipos, pTipo);
            // The screen is built here, outside the using below, which only disposes it.
            var (tela, propriedade, dto, dao, lista) = Monta(pTipo, cliente);
            string descricao = "EQUIP " + pTipo;
            // The record is filled before the screen opens and is handed to the screen only after
            // Show.
            Preenche(dto, cliente, descricao);
            try
            {
                using (tela)
                {
                    tela.Show();
                    // Sets the record as the operator would type it. GetProperty returns null for
                    // a name the screen lacks, so a misspelt name in Monta fails here.
                    tela.GetType().GetProperty(propriedade).SetValue(tela, dto);
                    // Clicar returns the dialogs opened during the click as type and title joined
                    // by a colon. Any title ending in Atenção or Erro fails the case, and the
                    // message lists all the dialogs joined by " | ".
                    var dialogos = Tela.Clicar(tela, "btnSalvar");
                    Assert.True(!dialogos.Any(d => d.EndsWith(":Atenção") || d.EndsWith(":Erro")), string.Join(" | ", dialogos));
                }
                // Read after the screen is disposed, so only what SALVAR wrote to the table
                // counts.
                var salvos = Salvos(dao, lista, cliente);
                // Preenche writes the description into both Descricao and RangeIP, and for VPN it
                // is read back from RangeIP. Single fails unless exactly one row was stored.
                Assert.Equal(descricao, (string)salvos.Single().GetType().GetProperty(pTipo == "VPN" ? "RangeIP" : "Descricao").GetValue(salvos.Single()));
            }
            finally
            {
                // Excluir is looked up by the signature (record type, string, bool, string) and
                // called with "", false and "". A DAO without that overload makes GetMethod return
                // null here.
                foreach (object salvo in Salvos(dao, lista, cliente))
                    dao.GetType().GetMethod("Excluir", new[] { salvo.GetType(), typeof(string), typeof(bool), typeof(string) }).Invoke(dao, new[] { salvo, "", false, "" });
            }
        }

        [Fact]
        public void Modulo_da_placa_Brava_e_salvo_na_placa_e_recusado_sem_descricao()
        {
            // 77 is the board code the module screen is opened for and the list is read by.
            const int cliente = 99949, placa = 77;
            var dao = new PRO_PlacaBravasModuloDAO();
            try
            {
                using (var tela = new frmPlacaBravasModulo(cliente, placa))
                {
                    tela.Show();
                    // Saving the empty screen must open exactly one dialog, titled Atenção; Single
                    // fails on none or on several.
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                    // Set on the same screen after the refusal, so the second SALVAR stores it.
                    tela.Modulo = new PRO_PlacaBravasModuloDTO { Descricao = "MODULO PORTAO", TipoModulo = "RELE" };
                    Tela.Clicar(tela, "btnSalvar");
                }
                // Read by client and board together, so the module is checked to be filed under
                // board 77.
                PRO_PlacaBravasModuloDTO salvo = dao.RetornaListaPorClientePlaca(cliente, placa).Single();
                Assert.Equal("MODULO PORTAO", salvo.Descricao);
                Assert.Equal("RELE", salvo.TipoModulo);
            }
            finally
            {
                foreach (var m in dao.RetornaListaPorClientePlaca(cliente, placa)) dao.Excluir(m);
            }
        }

        [Fact]
        public void Tela_aberta_para_cliente_com_bancos_cadastra_um_novo()
        {
            const int cliente = 99950;
            var dao = new PRO_BancoBateriaDAO();
            try
            {
                // Two banks are saved, each through a freshly opened screen.
                foreach (var descricao in new[] { "BATERIA TORRE A1", "BATERIA TORRE B" })
                    using (var tela = new frmBancoBateria(cliente, false))
                    {
                        tela.Show();
                        tela.Banco = new PRO_BancoBateriaDTO { Descricao = descricao, HostIP = "127.0.0.1" };
                        Tela.Clicar(tela, "btnSalvar");
                    }
                // The third screen opens when the client already has two banks. The test edits the
                // record the screen opened with instead of replacing it. If that record were one
                // of the stored banks, the save would overwrite it and the list below would not
                // hold three banks.
                using (var tela = new frmBancoBateria(cliente, false))
                {
                    tela.Show();
                    // what the operator types into the fields the screen opens with
                    tela.Banco.Descricao = "BATERIA TORRE C";
                    tela.Banco.HostIP = "127.0.0.3";
                    Tela.Clicar(tela, "btnSalvar");
                }
                // Ordered by Codigo so the result can be compared with a fixed sequence.
                Assert.Equal(new[] { "BATERIA TORRE A1", "BATERIA TORRE B", "BATERIA TORRE C" },
                    dao.RetornarListaNoBreaksPorCliente(cliente).OrderBy(b => b.Codigo).Select(b => b.Descricao));
            }
            finally
            {
                foreach (var b in dao.RetornarListaNoBreaksPorCliente(cliente)) dao.Excluir(b, "", false, "");
            }
        }

        [Fact]
        public void Marca_e_modelo_escolhidos_na_lista_sao_salvos()
        {
            const int cliente = 99951;
            var dao = new PRO_CentralDeIncendioDAO();
            try
            {
                using (var tela = new frmCentralDeIncendio(cliente))
                {
                    tela.Show();
                    // The description is typed into the text field, not set through a record
                    // property.
                    Tela.Controle<DevExpress.XtraEditors.TextEdit>(tela, "txtDescricao").Text = "CENTRAL BLOCO A";
                    // the brand clicked in the open list, the model taken with the Down key
                    ((ComboBox)Tela.Controle<DevExpress.XtraEditors.ComboBoxEdit>(tela, "cbMarca")).SelectedIndex = 0;
                    var modelo = Tela.Controle<DevExpress.XtraEditors.ComboBoxEdit>(tela, "cbModelo");
                    // The list is opened first, then the protected OnKeyDown is invoked by
                    // reflection with Down, since no public member raises the key event. The
                    // asserts expect the first brand and the model that key lands on.
                    modelo.DroppedDown = true;
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(modelo, new object[] { new KeyEventArgs(Keys.Down) });
                    Tela.Clicar(tela, "btnSalvar");
                }
                // Single fails unless exactly one central was stored for the client.
                var central = dao.RetornarListaPorCliente(cliente).Single();
                Assert.Equal("INTELBRAS", central.Marca);
                Assert.Equal("CIE 1125", central.Modelo);
            }
            finally
            {
                foreach (var c in dao.RetornarListaPorCliente(cliente)) dao.Excluir(c, "", false, "");
            }
        }

        [Fact]
        public void Link_de_cliente_cancelado_aberto_da_grade_nao_se_exclui()
        {
            const int cliente = 99952;
            var dao = new PRO_LinkDAO();
            // The link is stored through the DAO so the grid has a row when the screen opens.
            var link = dao.GravarOuAtualizar(new PRO_LinkDTO { CodigoCliente = cliente, Descricao = "LINK PRINCIPAL" });
            try
            {
                // The second argument true is the flag under which the delete button is expected
                // to stay disabled.
                using (var tela = new frmLinkInternet(cliente, true))
                {
                    tela.Show();
                    var grade = Tela.Controle<GridView>(tela, "gvLinks");
                    // The private row-click handler is called with a left double click (2 clicks)
                    // on row 0, the only row client 99952 has.
                    typeof(frmLinkInternet).GetMethod("gvLinks_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0) });
                    Assert.Equal("LINK PRINCIPAL", tela.Link.Descricao);
                    Assert.False(Tela.Controle<Control>(tela, "btnExcluir").Enabled);
                }
            }
            finally
            {
                // Links use the one-argument Excluir, unlike the four-argument form the DVR and
                // other DAOs take.
                dao.Excluir(link);
            }
        }

        [Fact]
        public void Cliente_cancelado_nao_exclui_o_DVR_aberto_da_lista()
        {
            const int cliente = 99953;
            var dao = new PRT_DVRDAO();
            var dvr = dao.GravarOuAtualizar(new PRT_DVRDTO { CodigoCliente = cliente, Descricao = "DVR PORTARIA", Marca = "INTELBRAS" });
            try
            {
                // the cancelled client's dashboard, DVR'S > INTELBRAS: a double click on the stored DVR
                using (var tela = new frmDVR(cliente, "INTELBRAS", true))
                {
                    tela.Show();
                    // Same double click as for links, on row 0 of gvDVR, which holds only the DVR
                    // stored above.
                    typeof(frmDVR).GetMethod("gvDVR_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { Tela.Controle<GridView>(tela, "gvDVR"), new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0) });
                    Assert.Equal("DVR PORTARIA", Tela.Controle<DevExpress.XtraEditors.TextEdit>(tela, "txtDescricao").Text);
                    Assert.False(Tela.Controle<DevExpress.XtraEditors.SimpleButton>(tela, "btnExcluir").Enabled);
                }
            }
            finally
            {
                dao.Excluir(dvr, "", false, "");
            }
        }

        /// <summary>
        /// The default arm catches "MULTIACIONAMENTO" and any name not listed, so a misspelt kind
        /// opens the multi-actuation board screen.
        /// </summary>
        private static (Form, string, object, object, string) Monta(string pTipo, int c)
        {
            switch (pTipo)
            {
                case "BIOMETRICO CONTROL ID": return (new frmBiometrico(c, "CONTROL ID"), "Terminal", new PRO_TerminalBiometricoDTO(), new PRO_TerminalBiometricoDAO(), "RetornaListaPorCliente");
                case "FACIAL CONTROL ID": return (new frmFacial(c, "CONTROLID"), "CFacial", new PRO_ControlID_FacialDTO(), new PRO_ControlIDFacialDAO(), "RetornaListaFacialControlIDPorCliente");
                case "DVR": return (new frmDVR(c, "INTELBRAS"), "DVR", new PRT_DVRDTO(), new PRT_DVRDAO(), "RetornaListaDeDVRsPorCodigoCliente");
                case "LINK": return (new frmLinkInternet(c), "Link", new PRO_LinkDTO(), new PRO_LinkDAO(), "RetornarListaPorCliente");
                case "VPN": return (new frmVPN(c), "VPN", new PRO_VPNDTO(), new PRO_VPNDAO(), "RetornarListaPorCliente");
                case "PABX": return (new frmPABX(c), "Pabx", new PRO_PABXDTO(), new PRO_PABXDAO(), "RetornarListaPorCliente");
                case "FXO": return (new frmFXO(c), "Fxo", new PRO_FXODTO(), new PRO_FXODAO(), "RetornarListaPorCliente");
                case "MIR": return (new frmMir(c), "Mir", new PRO_MirDTO(), new PRO_MirDAO(), "RetornarListaMirPorCliente");
                case "FILTRO": return (new frmFiltroDeLinha(c), "FiltroDeLinha", new PRO_FiltroDeLinhaDTO(), new PRO_FiltroDeLinhaDAO(), "RetornarListaFiltroDeLinhaPorCliente");
                case "INCENDIO": return (new frmCentralDeIncendio(c), "Central", new PRO_CentralDeIncendioDTO(), new PRO_CentralDeIncendioDAO(), "RetornarListaPorCliente");
                case "GUARITA": return (new frmLinearGuarita(c), "Guarita", new PRO_ModuloGuaritaDTO(), new PRO_ModuloGuaritaDAO(), "RetornaListaPorCodigoCliente");
                case "MORPHO": return (new frmMorphoBiometrico(c), "Morpho", new PRO_IdemiaMorphoDTO(), new PRO_IdemiaMorphoDAO(), "RetornaListaPorCodigoCliente");
                case "LPR": return (new frmAlphaDigLPR(c), "LPR", new PRO_AlphaLPRDTO(), new PRO_AlphaLPRDAO(), "RetornaListaPorCliente");
                case "MIP": return (new frmIntelbrasMipRemote(c), "RemoteMip", new PRO_Int_Remote_MipDTO(), new PRO_Int_Remote_MipDAO(), "RetornaListaPorCodigoCliente");
                case "UTECH": return (new frmUtechPorteiro(c), "UPorteiro", new PRO_PorteiroUTechDTO(), new PRO_PorteiroUTechDAO(), "RetornaListaPorCliente");
                case "CAMERA RTSP": return (new frmCameraRTSP(c), "Camera", new PRT_CameraRTSPDTO(), new PRT_CameraRTSPDAO(), "RetornaListaCamerasPorCliente");
                case "ZONA": return (new frmZonaAtendimento(c), "Zona", new PRT_ZonaAtendimentoDTO(), new PRT_ZonaAtendimentoDAO(), "RetornaListaZonasDeAtendimentoPorCliente");
                case "LPR DELTA": return (new frmFacialLPRDelta(c, "PLACA"), "Leitor", new PRO_LeitorFacialPlacaDTO(), new PRO_LeitorFacialPlacaDAO(), "RetornaListaPorCodigoCliente");
                case "BANCO BATERIA": return (new frmBancoBateria(c, false), "Banco", new PRO_BancoBateriaDTO(), new PRO_BancoBateriaDAO(), "RetornarListaNoBreaksPorCliente");
                case "CENTRAL ALARME": return (new frmCentralAlarme(c, false), "Central", new PRO_CentralDeAlarmeDTO(), new PRO_CentralDeAlarmeDAO(), "RetornarListaPorCliente");
                case "LINEAR CONTROLADORA": return (new frmLinearControladora(c, false), "Controladora", new PRO_PlacaDTO(), new PRO_PlacaDAO(), "RetornaListaPorCliente");
                case "NUC": return (new frmNUCSemParar(c, false), "NUC", new PRO_NUCSemPararDTO(), new PRO_NUCSemPararDAO(), "RetornaListaPorCliente");
                case "LPR INTELBRAS": return (new frmIntelbrasLPR(c, false), "LPR", new PRO_IntelbrasLPRDTO(), new PRO_IntelbrasLPRDAO(), "RetornaListaPorCliente");
                // The antenna screen is opened for the brand "CONTROL ID", and its list method
                // takes client and brand; Salvos passes that same brand.
                case "ANTENA UHF": return (new frmAntenaUHF(c, "CONTROL ID", false), "Antena", new PRO_AntenaUHFDTO(), new PRO_AntenaUHFDAO(), "RetornaListaPorClienteMarca");
                case "VNC": return (new frmVNC(c, false), "VNC", new PRO_VNCDTO(), new PRO_VNCDAO(), "RetornaListaPorCliente");
                case "PORTEIRO INTELBRAS": return (new frmIntelbrasPorteiro(c, false), "IPorteiro", new PRO_Int_PorteiroDTO(), new PRO_Int_PorteiroDAO(), "RetornaListaPorCodigoCliente");
                case "BRAVA": return (new frmPlacaBrava(c), "Placa", new PRO_PlacaBravaDTO(), new PRO_PlacaBravaDAO(), "RetornaListaPorCliente");
                default: return (new frmPlacaMultiAcionamento(c), "Placa", new PRO_PlacaMultiAcionamentoDTO(), new PRO_PlacaMultiAcionamentoDAO(), "RetornaListaPlacaPorCliente");
            }
        }

        /// <summary>The client's devices of the kind, as its table holds them (the antennas of the menu's brand).</summary>
        private static List<object> Salvos(object pDao, string pLista, int pCliente)
        {
            // Found by name only, so the list method must not be overloaded.
            var metodo = pDao.GetType().GetMethod(pLista);
            // A two-parameter list method gets "CONTROL ID" as its second argument, the brand the
            // antenna screen in Monta was opened with.
            object[] argumentos = metodo.GetParameters().Length == 2 ? new object[] { pCliente, "CONTROL ID" } : new object[] { pCliente };
            // Copied to a list so the finally loop deletes rows from a copy and the caller can
            // take Single from it.
            return ((IEnumerable)metodo.Invoke(pDao, argumentos)).Cast<object>().ToList();
        }

        /// <summary>What an operator types into a device's registration: its name, address, port and login.</summary>
        private static void Preenche(object pDto, int pCliente, string pDescricao)
        {
            // Only writable properties with the names below are set; all the others keep their
            // defaults.
            foreach (var p in pDto.GetType().GetProperties().Where(p => p.CanWrite))
            {
                if (p.Name == "CodigoCliente") p.SetValue(pDto, pCliente);
                else if (p.Name == "Descricao" || p.Name == "RangeIP") p.SetValue(pDto, pDescricao);
                else if (p.Name == "Porta") p.SetValue(pDto, p.PropertyType == typeof(int) ? (object)8080 : "8080");
                else if (new[] { "Host", "HostIP", "IP", "HostOrIP" }.Contains(p.Name)) p.SetValue(pDto, "127.0.0.1");
                else if (p.Name == "Usuario" || p.Name == "Senha") p.SetValue(pDto, "admin");
                else if (p.Name == "EnderecoRTSP") p.SetValue(pDto, "rtsp://127.0.0.1/1");
            }
        }
    }
}
