/*
 * Backs the actuator registration screen. It reads the client code and the selected actuator from
 * the view, calls the actuator DAO to list, save or delete, and writes the results back into view
 * properties. Save and delete both clear the view's selection and then reload the client's
 * actuator list, so View.CodigoCliente must already hold the client before either is called.
 * RetornaListaEquipamentos chooses a DAO by a device-type label and flattens that DAO's records
 * into Equipamento items, keeping each source record in Item. Failures are logged through
 * GravarLogErro and printed to debug output rather than rethrown.
 */
namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    #region#

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;

    using Rennerio.Classes;
    using Rennerio.Classes.Base;
    using Rennerio.DataAccess;
    using Rennerio.Negocios.Base;
    using Rennerio.View.Base;
    using Rennerio.View.V2.PortariaVirtual.Cadastros;
    using Rennerio.View.V2.PortariaVirtual.Movimentacoes;

    #endregion

    /// <summary>
    /// View, UsuarioConectado, GravarLogErro and RetornaLogObjeto are not declared in this class,
    /// so they are inherited through DominioNegocios; every method here goes through View for both
    /// its inputs and its outputs.
    /// </summary>
    public class AcionadoresNegocios : DominioNegocios<IAcionadoresView>
    {
        #region - Propriedades Protegidas -

        #region - DataAccess -

        /// <summary>
        /// Each DAO is created once per business object by its field initializer. This one serves
        /// listing, saving and deleting actuators.
        /// </summary>
        private readonly PRT_AcionadorDAO AcionadorDAO = new PRT_AcionadorDAO();
        /// <summary>
        /// Only RetornaListaCamerasPorCliente uses this DAO.
        /// </summary>
        private readonly PRT_CameraRTSPDAO CameraDAO = new PRT_CameraRTSPDAO();
        private readonly PRO_BancoBateriaDAO bancoBateriaDAO = new PRO_BancoBateriaDAO();
        private readonly PRO_CentralDeAlarmeDAO centralDAO = new PRO_CentralDeAlarmeDAO();
        private readonly PRO_FXODAO fxoDAO = new PRO_FXODAO();
        private readonly PRO_GuaritaReceptorDAO guaritaReceptorDAO = new PRO_GuaritaReceptorDAO();
        private readonly PRO_Hikvision_FacialDAO hikVisionFacialDAO = new PRO_Hikvision_FacialDAO();
        private readonly PRO_Intelbras_FacialDAO intelbrasFacialDAO = new PRO_Intelbras_FacialDAO();
        private readonly PRO_ControlIDFacialDAO controlIDFacialDAO = new PRO_ControlIDFacialDAO();
        private readonly PRO_Int_PorteiroDAO intelbrasPorteiroDAO = new PRO_Int_PorteiroDAO();
        private readonly PRO_Int_Remote_MipDAO intelbrasRemoteMIPDAO = new PRO_Int_Remote_MipDAO();
        private readonly PRO_LeitorFacialPlacaDAO leitorFacialPlacaDeltaDAO = new PRO_LeitorFacialPlacaDAO();
        private readonly PRO_LinkDAO linkDAO = new PRO_LinkDAO();
        private readonly PRO_ModuloGuaritaDAO moduloGuaritaDAO = new PRO_ModuloGuaritaDAO();
        private readonly PRO_PABXDAO pabxDAO = new PRO_PABXDAO();
        private readonly PRO_PlacaDAO placaDAO = new PRO_PlacaDAO();
        private readonly PRO_PorteiroUTechDAO porteiroUtechDAO = new PRO_PorteiroUTechDAO();
        /// <summary>
        /// One DAO serves three cases in the equipment switch (Control ID, Virdi and ZK terminals),
        /// each selected by the brand string passed to RetornaListaPorClienteMarca.
        /// </summary>
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        private readonly PRT_DVRDAO dvrDAO = new PRT_DVRDAO();
        private readonly PRO_PlacaBravaDAO placaBravaDAO = new PRO_PlacaBravaDAO();
        private readonly PRO_IntelbrasLPRDAO intelbrasLPRDAO = new PRO_IntelbrasLPRDAO();
        private readonly PRO_VNCDAO vncDAO = new PRO_VNCDAO();
        /// <summary>
        /// The antenna case queries this DAO with the brand fixed to "CONTROL ID".
        /// </summary>
        private readonly PRO_AntenaUHFDAO antenaDAO = new PRO_AntenaUHFDAO();

        /// <summary>
        /// The "MIR" case in RetornaListaEquipamentos reads through this DAO.
        /// </summary>
        private readonly PRO_MirDAO mirDAO = new PRO_MirDAO();
        /// <summary>
        /// Has the same type as centralDAO, but the "INTELBRAS - CENTRAL DE ALARME" case queries
        /// through this instance.
        /// </summary>
        private readonly PRO_CentralDeAlarmeDAO centralAlarmeIntelbras = new PRO_CentralDeAlarmeDAO();
        /// <summary>
        /// Records from this DAO carry their key in CodigoPlaca rather than Codigo, which the
        /// multi-actuation case maps accordingly.
        /// </summary>
        private readonly PRO_PlacaMultiAcionamentoDAO placaMultiAcionamentoDAO = new PRO_PlacaMultiAcionamentoDAO();


        #endregion

        #endregion

        /// <summary>
        /// C# runs field initializers before the base constructor, so every DAO above already
        /// exists when DominioNegocios receives the view.
        /// </summary>
        public AcionadoresNegocios(IAcionadoresView view) : base(view)
        {
        }
        /// <summary>
        /// Overwrites the view's actuator list with whatever the DAO returns for
        /// View.CodigoCliente. Save and delete call this after a successful write so the screen
        /// shows the stored state.
        /// </summary>
        public void RetornaListaAcionadoresPorCliente()
        {
            this.View.ListaAcionadores = this.AcionadorDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }
        /// <summary>
        /// Fills the camera list for the same client code through RetornaListaCamerasTipo. Nothing
        /// in this class calls it, so the view must request it itself.
        /// </summary>
        public void RetornaListaCamerasPorCliente()
        {
            this.View.ListaCameras = this.CameraDAO.RetornaListaCamerasTipo(this.View.CodigoCliente);
        }

        /// <summary>
        /// Método usado para Salvar ou Atualizar um Acionador
        /// </summary>
        public bool SalvaOuAtualizarAcionador()
        {
            // Returns true only when the DAO write finishes. If the write throws, the view keeps
            // its selected actuator and its list, and the method returns false.
            try
            {
                // An empty string means there is no prior version to log. It stays empty for new
                // actuators, whose code is 0 or less, and for codes with no stored record.
                var oldValue = "";

                // When View.Acionador is null, the null-conditional yields a null int?, and
                // comparing null with 0 gives false. The lookup is skipped and the object is still
                // passed on to the DAO below.
                if (this.View.Acionador?.Codigo > 0)
                {
                    // The stored record is read before the write so the log text captures values
                    // from before this change. Reading after GravarOuAtualizar would return the
                    // new values.
                    var dadosAcionadorBanco = this.AcionadorDAO.RetornarPorCodigo(this.View.Acionador.Codigo);
                    // Guards against a code with no stored record. For example, if code 15 was
                    // deleted from another screen, the DAO result is null or has Codigo 0, and
                    // oldValue stays "".
                    if (dadosAcionadorBanco != null && dadosAcionadorBanco.Codigo > 0)
                        oldValue = RetornaLogObjeto(dadosAcionadorBanco);
                }


                // Passes the view's actuator together with the connected user's name, a true flag,
                // the screen label "CADASTRAR - ACIONADORES" and the prior-state text built above.
                // Whether the DAO inserts or updates is decided inside the DAO.
                this.AcionadorDAO.GravarOuAtualizar(this.View.Acionador, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - ACIONADORES", oldValue);

                // The selection is cleared before the reload so the view does not keep pointing at
                // an object that was just written.
                this.View.Acionador = null;
                // Refreshes the grid from the database using View.CodigoCliente. An exception here
                // also lands in the catch and makes the method return false, even though the save
                // already succeeded.
                this.RetornaListaAcionadoresPorCliente();

                return true;
            }
            catch (Exception exception)
            {
                // Logs the product name, this class's name, a fixed message, the exception and the
                // method name. The exception is swallowed, and control falls through to return
                // false.
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", exception, "SalvaOuAtualizarAcionador");

                Debug.Print(exception.Message);
            }

            // Only reached from the catch block, because the try block always returns true.
            return false;

        }

        /// <summary>
        /// Follows the save pattern but builds no prior-state text: the DAO receives only the
        /// object, the user name, the flag and the screen label.
        /// </summary>
        public bool ExcluirAcionador()
        {
            try
            {
                // Deletes whatever object the view currently holds. The view's list is left
                // untouched until the reload below succeeds.
                this.AcionadorDAO.Excluir(this.View.Acionador, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - ACIONADORES");

                // Clears the selection so the deleted actuator cannot be edited or deleted again
                // from the view.
                this.View.Acionador = null;
                // The reload after deletion removes the actuator from the view's list. If the
                // reload fails, the catch makes the method return false although the delete
                // already ran.
                this.RetornaListaAcionadoresPorCliente();

                return true;
            }
            catch (Exception exception)
            {
                // On failure, View.Acionador and the list keep their previous values and the
                // method returns false.
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", exception, "ExcluirAcionador");

                Debug.Print(exception.Message);
            }

            return false;
        }

        /// <summary>
        /// Builds the equipment list for one client and one device-type label, then assigns it to
        /// View.ListaEquipamento. Exactly one case runs per call, so the result never mixes device
        /// types. The raw DAO record goes into Item, so consumers can cast back to the concrete
        /// type.
        /// </summary>
        public void RetornaListaEquipamentos(int pCodigoCliente, string pTipo)
        {
            try
            {
                // Starts empty. Any label that matches no case, and any case whose DAO returns
                // null or no rows, still assigns an empty list to the view.
                var listaEquipamentos = new List<Equipamento>();

                // Labels are matched exactly, including case, spacing and accents. For example,
                // "Linear - Placa Controladora" matches nothing and yields an empty list.
                switch (pTipo)
                {
                    // For controller boards the type label is fixed while the brand comes from the
                    // record. The port is taken from PortaTCPDois, not from a single port field.
                    case "LINEAR - PLACA CONTROLADORA":
                        var dadosplacaController = this.placaDAO.RetornaListaPorCliente(pCodigoCliente);
                        // Every case uses the same guard: null or empty results skip AddRange, so
                        // the LINQ projection never runs over a null source.
                        if (dadosplacaController != null && dadosplacaController.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosplacaController
                                                        select new Equipamento
                                                        {
                                                            // CodigoEquip holds the device's own key, so
                                                            // together with TipoEquip it identifies which table
                                                            // the selected equipment came from.
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "PLACA ETHERNET I/II",
                                                            Marca = s.Marca,
                                                            Modelo = "ETHERNET",
                                                            Host = s.HostIP,
                                                            Porta = s.PortaTCPDois,

                                                            Item = s
                                                        }).ToList());
                        break;

                    case "LINEAR - MODULO GUARITA":
                        // Guard modules use a differently named DAO method, but they map the same
                        // way as controller boards, with the brand and model fixed as literals.
                        var dadosGuarita = this.moduloGuaritaDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                        if (dadosGuarita != null && dadosGuarita.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosGuarita
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "MODULO GUARITA",
                                                            Marca = "LINEAR",
                                                            Modelo = "GUARITA IP",
                                                            Host = s.HostIP,
                                                            Porta = s.PortaTCPDois,
                                                            Item = s
                                                        }).ToList());
                        break;

                    case "CONTROL ID - TERM. BIOMETRICO":
                        // The brand filter goes to the shared terminal DAO, so only "CONTROL ID"
                        // rows come back for this label.
                        var dadosTerminalCI = this.terminalBiometricoDAO.RetornaListaPorClienteMarca(pCodigoCliente, "CONTROL ID");
                        if (dadosTerminalCI != null && dadosTerminalCI.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosTerminalCI
                                                        select new Equipamento
                                                        {
                                                            // For biometric terminals, Marca is filled from the
                                                            // record's Modelo field, and Modelo is left unset.
                                                            // The Virdi and ZK cases do the same.
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "LEITOR BIOMÉTRICO",
                                                            Marca = s.Modelo,
                                                            Host = s.HostIP,
                                                            Porta = s.Porta,
                                                            Item = s
                                                        }).ToList());
                        break;
                    case "CONTROL ID - FACIAL":
                        // Control ID facial readers take their model from the record and their
                        // host and port from Host and Porta, not from HostIP.
                        var dadosTerminalFacialControlID = this.controlIDFacialDAO.RetornaListaFacialControlIDPorCliente(pCodigoCliente);
                        if (dadosTerminalFacialControlID != null && dadosTerminalFacialControlID.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosTerminalFacialControlID
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "Leitor Facial",
                                                            Modelo = s.Modelo,
                                                            Marca = "Control ID",
                                                            Host = s.Host,
                                                            Porta = s.Porta,
                                                            Item = s
                                                        }).ToList());
                        break;

                    // Virdi terminals are mapped without Host or Porta, so those fields keep the
                    // Equipamento defaults.
                    case "VIRDI - TERM. BIOMETRICO":
                        var dadosTerminalVirdi = this.terminalBiometricoDAO.RetornaListaPorClienteMarca(pCodigoCliente, "VIRDI");
                        if (dadosTerminalVirdi != null && dadosTerminalVirdi.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosTerminalVirdi
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "LEITOR BIOMÉTRICO",
                                                            Marca = s.Modelo,
                                                            Item = s
                                                        }).ToList());
                        break;
                    // The Utech and Intelbras doorman cases set no Host or Porta. Only the
                    // description, fixed labels and model are filled.
                    case "UTECH - PORTEIRO":
                        var dadosUtech = this.porteiroUtechDAO.RetornaListaPorCliente(pCodigoCliente);
                        if (dadosUtech != null && dadosUtech.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosUtech
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "PORTEIRO IP",
                                                            Marca = "UTECH",
                                                            Modelo = s.Modelo,
                                                            Item = s
                                                        }).ToList());
                        break;
                    case "INTELBRAS - PORTEIRO":
                        var dadosIntelbras = this.intelbrasPorteiroDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                        if (dadosIntelbras != null && dadosIntelbras.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosIntelbras
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "PORTEIRO IP",
                                                            Marca = "INTELBRAS",
                                                            Modelo = "PORTEIRO",
                                                            Item = s
                                                        }).ToList());
                        break;
                    // Remote/MIP devices take their model from the record, and the brand is fixed
                    // to "INTELBRAS".
                    case "INTELBRAS - REMOTE (MIP)":

                        var dadosREmoteMIP = this.intelbrasRemoteMIPDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                        if (dadosREmoteMIP != null && dadosREmoteMIP.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosREmoteMIP
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "REMOTE / MIP",
                                                            Marca = "INTELBRAS",
                                                            Modelo = s.Modelo,
                                                            Item = s
                                                        }).ToList());
                        break;
                    // The Intelbras and Hikvision facial cases map identically apart from the
                    // brand literal. Both fix Modelo to "FACIAL".
                    case "INTELBRAS - FACIAL":
                        var dadosIFacial = this.intelbrasFacialDAO.RetornaListaIntelbrasPorCliente(pCodigoCliente);
                        if (dadosIFacial != null && dadosIFacial.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosIFacial
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "LEITOR FACIAL",
                                                            Marca = "INTELBRAS",
                                                            Modelo = "FACIAL",
                                                            Item = s
                                                        }).ToList());
                        break;

                    case "ZK - TERM. BIOMETRICO":
                        // ZK terminals use the same shared DAO, filtered with "ZK".
                        var dadosTerminalZK = this.terminalBiometricoDAO.RetornaListaPorClienteMarca(pCodigoCliente, "ZK");
                        if (dadosTerminalZK != null && dadosTerminalZK.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosTerminalZK
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "LEITOR BIOMÉTRICO",
                                                            Marca = s.Modelo,
                                                            Item = s
                                                        }).ToList());

                        break;
                    // This label matches but adds nothing, so the view receives an empty list for
                    // it.
                    case "3I - GRIFFON":
                        break;
                    case "HIKVISION - FACIAL":
                        var dadosHikivision = this.hikVisionFacialDAO.RetornaListaHikvisionPorCliente(pCodigoCliente);
                        if (dadosHikivision != null && dadosHikivision.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosHikivision
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "LEITOR FACIAL",
                                                            Marca = "HIKVISION",
                                                            Modelo = "FACIAL",
                                                            Item = s
                                                        }).ToList());
                        break;
                    // Brava boards get a fixed type, brand and model, and no connection data.
                    case "BRAVA - CONTROLADORA":
                        var dadosPlacaBrava = this.placaBravaDAO.RetornaListaPorCliente(pCodigoCliente);
                        if (dadosPlacaBrava != null && dadosPlacaBrava.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosPlacaBrava
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "PLACA BRAVA",
                                                            Marca = "BRAVA",
                                                            Modelo = "PLACA",
                                                            Item = s
                                                        }).ToList());
                        break;
                    // LPR devices keep the model stored on each record.
                    case "INTELBRAS - LPR":
                        var dadosIntelbrasLPR = this.intelbrasLPRDAO.RetornaListaPorCliente(pCodigoCliente);
                        if (dadosIntelbrasLPR != null && dadosIntelbrasLPR.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosIntelbrasLPR
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "LPR",
                                                            Marca = "INTELBRAS",
                                                            Modelo = s.Modelo,
                                                            Item = s
                                                        }).ToList());
                        break;
                    // VNC entries are the first in this switch to copy Senha, along with Host and
                    // Porta. Both the brand and model labels are literals.
                    case "VNC - ACESSO REMOTO":
                        var dadosVNC = this.vncDAO.RetornaListaPorCliente(pCodigoCliente);
                        if (dadosVNC != null && dadosVNC.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosVNC
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "VNC - Acesso Remoto ",
                                                            Modelo = "ACESSO REMOTO",
                                                            Marca = "VNC",
                                                            Host = s.Host,
                                                            Porta = s.Porta,
                                                            Senha = s.Senha,
                                                            Item = s
                                                        }).ToList());
                        break;
                    // Antenna records put their Marca into Modelo and leave Marca unset. The DAO
                    // query is restricted to the "CONTROL ID" brand.
                    case "CONTROL ID - ANTENA UHF":
                        var dadosAntenaUHF = this.antenaDAO.RetornaListaPorClienteMarca(pCodigoCliente, "CONTROL ID");
                        if (dadosAntenaUHF != null && dadosAntenaUHF.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosAntenaUHF
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "ANTENA IDUHF",
                                                            Modelo = s.Marca,
                                                            Host = s.Host,
                                                            Porta = s.Porta,
                                                            Senha = s.Senha,
                                                            Item = s
                                                        }).ToList());
                        break;

                    // MIR records expose HostOrIP and a Porta that goes through Convert.ToString,
                    // so a port of 4000 becomes "4000" in the string field.
                    case "MIR":
                        var dadosMIR = this.mirDAO.RetornarListaMirPorCliente(pCodigoCliente);
                        if (dadosMIR != null && dadosMIR.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosMIR
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "MIR",
                                                            Host = s.HostOrIP,
                                                            Porta = Convert.ToString(s.Porta),
                                                            Senha = s.Senha,
                                                            Item = s
                                                        }).ToList());
                        break;
                    // The central's remote-access password is turned into text with ToString. If
                    // SenhaAcessoRemoto is null, this throws, and the catch below leaves the
                    // view's previous list in place.
                    case "INTELBRAS - CENTRAL DE ALARME":
                        var dadosCentralAlarme = this.centralAlarmeIntelbras.RetornarListaPorCliente(pCodigoCliente);
                        if (dadosCentralAlarme != null && dadosCentralAlarme.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosCentralAlarme
                                                        select new Equipamento
                                                        {
                                                            CodigoEquip = s.Codigo,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "CENTRAL DE ALARME",
                                                            Host = s.HostIP,
                                                            Porta = Convert.ToString(s.Porta),
                                                            Senha = s.SenhaAcessoRemoto.ToString(),
                                                            Item = s
                                                        }).ToList());
                        break;
                    // Multi-actuation boards come from RetornaListaPlacaPorCliente, and their port
                    // is converted to a string like the MIR case.
                    case "PLACA - MULTIACIONAMENTO":
                        var dadosPlac = this.placaMultiAcionamentoDAO.RetornaListaPlacaPorCliente(pCodigoCliente);
                        if (dadosPlac != null && dadosPlac.Count > 0)
                            listaEquipamentos.AddRange((from s in dadosPlac
                                                        select new Equipamento
                                                        {
                                                            // This case takes CodigoEquip from CodigoPlaca,
                                                            // because these records carry their key under that
                                                            // name.
                                                            CodigoEquip = s.CodigoPlaca,
                                                            DescricaoEquip = s.Descricao,
                                                            TipoEquip = "PLACA - MULTIACIONAMENTO",
                                                            Host = s.Host,
                                                            Porta = Convert.ToString(s.Porta),
                                                            Senha = s.Senha,
                                                            Item = s
                                                        }).ToList());
                        break;


                }

                // The view's list is replaced only when every step above succeeds. Any exception
                // skips this assignment, so the view keeps whatever list it had before.
                this.View.ListaEquipamento = listaEquipamentos;
            }
            catch (Exception exception)
            {
                // Logs through the same GravarLogErro path as save and delete. Nothing is
                // returned, so callers cannot tell a failure from an empty result.
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Retornar Lista", exception, "RetornaListaEquipamentos");

                Debug.Print(exception.Message);
            }
        }
    }
}
