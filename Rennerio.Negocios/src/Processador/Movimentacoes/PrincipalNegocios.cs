/*
 * Business layer behind the main monitoring view: it loads equipment and client lists into the
 * view and wraps data-access calls for events, passages, visits, clients, block history,
 * encomendas, smart-locker doors and despertador entries. Most Recarrega loaders share one filter
 * rule: when the inherited Mesa or UsuarioConectado has UtilizaGrupoMonitoramento set, the DAO is
 * queried with ListaCodigoCliente, otherwise every row is read. RecarregarTodos runs the loaders
 * in a fixed order under one try block. Error handling differs by method: some log and rethrow,
 * some log or print and return null or false, and a few swallow errors. The event writers first
 * look for an open event with the same key so that duplicates are not written.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class PrincipalNegocios : DominioNegocios<IPrincipalView>
    {
        /// <summary>
        /// One DAO instance per table is created with the business object and reused by the methods
        /// that reference it; several loaders create a fresh DAO on each call instead.
        /// </summary>
        PRO_Int_Remote_MipDAO remoteDAO = new PRO_Int_Remote_MipDAO();
        PRO_PlacaDAO placaDAO = new PRO_PlacaDAO();
        PRO_ModuloGuaritaDAO moduloDAO = new PRO_ModuloGuaritaDAO();
        PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        ADM_HistoricoBloqueioDAO historioBloqueioDAO = new ADM_HistoricoBloqueioDAO();
        PRO_Hikvision_FacialDAO hikvisionFacialDAO = new PRO_Hikvision_FacialDAO();
        PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        PRO_Int_PorteiroDAO porterioIntelbrasDAO = new PRO_Int_PorteiroDAO();
        PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        PRT_VisitaDAO visitaDAO = new PRT_VisitaDAO();
        PRT_VisitanteDAO visitanteDAO = new PRT_VisitanteDAO();
        private PRT_PortasArmarioInteligenteDAO portasDAO = new PRT_PortasArmarioInteligenteDAO();
        private PRT_DespertadorDAO despertadorDAO = new PRT_DespertadorDAO();
        private APT_EncomendaDAO encomendaDAO = new APT_EncomendaDAO();


        /// <summary>
        /// Passes the view to DominioNegocios; the loaders write their results through this.View.
        /// </summary>
        public PrincipalNegocios(IPrincipalView view) : base(view) {
            ADM_ParametroDTO parametros = this.Parametro;
        }


        /// <summary>
        /// Any exception stops the remaining reloads, so the lists after the failing step keep
        /// their previous contents in the view; the error is logged and printed to the debug output.
        /// </summary>
        public void RecarregarTodos()
        {
            try
            {
                this.RecarregaClientes();
                this.RecarregaPlacasLinear();
                this.RecarregaTermBiometricos();
                this.RecarregaPorteiros();
                this.RecarregaDVRs();
                this.RecarregaSeriais();
                this.RecarregaSockets();
                this.RecarregaRemotesMIPs();
                this.RecarregaLeitoresFacial();
                this.RecarregaLeitoresFacialIntelbras();
                this.RecarregaLeitoresFacialHikvision();
            }
            catch (Exception exc)
            {
                // None of the loaders has a try block of its own, so an exception from any of them
                // lands here. The last argument names this routine in the log.
                this.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "RecarregarTodos");
                Debug.Print(exc.Message);
            }
        }


        /// <summary>
        /// Loads controller boards and guard modules into the view and returns the board list.
        /// </summary>
        public List<PRO_PlacaDTO> RecarregaPlacasLinear() {
            List<PRO_PlacaDTO> placas = null;
           
                // Group filtering applies when either the desk or the connected user has the flag
                // set. For example, a desk with false and a user with true still filters by
                // ListaCodigoCliente, and both being null falls back to every row. The same test
                // is repeated in each filtered loader below.
                if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                placas = placaDAO.RetornaListaDePlacaPorListaCodigoCliente(this.ListaCodigoCliente.ToList());
            else
                placas = placaDAO.RetornarTodos().ToList();
            // Guard modules use the same test, so they are filtered by the same rule as the boards
            // above.
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                this.View.PlacasGuaritas = moduloDAO.RetornaListaDeModuloPorListaCodigoCliente(this.ListaCodigoCliente);
            else
                this.View.PlacasGuaritas = moduloDAO.RetornarTodos();
            
            // The board list is pushed to the view and also returned, so callers can reuse it
            // without running the query again.
            this.View.PlacasControladoras = placas;
            return placas;

        }


        /// <summary>
        /// Runs the same board query as RecarregaPlacasLinear but does not touch the view or the
        /// guard modules; only the caller receives the list.
        /// </summary>
        public List<PRO_PlacaDTO> RecarregaPlacaEthernet()
        {
            List<PRO_PlacaDTO> placas = null;
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                placas = placaDAO.RetornaListaDePlacaPorListaCodigoCliente(this.ListaCodigoCliente.ToList());
            else
                placas = placaDAO.RetornarTodos().ToList();



            return placas;

        }

        /// <summary>
        /// Loads biometric terminals once and splits them into per-brand lists by model text.
        /// </summary>
        public void RecarregaTermBiometricos() {
            List<PRO_TerminalBiometricoDTO> termBiometricos = new List<PRO_TerminalBiometricoDTO>();
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                termBiometricos = new PRO_TerminalBiometricoDAO().RetornaListaDeTerminaisPorListaCodigoCliente(this.ListaCodigoCliente);
            else
                termBiometricos = new PRO_TerminalBiometricoDAO().RetornarTodos().ToList();


            // Contains is an ordinal, case-sensitive match. A model such as "anviz" matches none
            // of the four markers, so that terminal appears in no list, while a model containing
            // two markers appears in both lists. A null Modelo makes Contains throw, and the
            // exception reaches RecarregarTodos.
            this.View.TermBiometricoAnviz = termBiometricos.Where(w => w.Modelo.Contains("ANVIZ")).ToList();
            this.View.TermBiometricoVirdi = termBiometricos.Where(w => w.Modelo.Contains("VIRDI")).ToList();
            this.View.TermBiometricoControlID = termBiometricos.Where(w => w.Modelo.Contains("CONTROL ID")).ToList();
            this.View.TermBiometricoZK = termBiometricos.Where(w => w.Modelo.Contains("ZK")).ToList();
        }

        /// <summary>
        /// Control iD facial readers, filtered by the shared group rule and pushed to
        /// FacialControlID.
        /// </summary>
        public void RecarregaLeitoresFacial()
        {
            List<PRO_ControlID_FacialDTO> facials = new List<PRO_ControlID_FacialDTO>();
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                facials = new PRO_ControlIDFacialDAO().RetornaListaDeFaciaisPorListaCodigoCliente(this.ListaCodigoCliente);
            else
                facials = new PRO_ControlIDFacialDAO().RetornarTodos().ToList();

            this.View.FacialControlID = facials;
        }

        /// <summary>
        /// Intelbras facial readers follow the same pattern and go to FacialIntelbras.
        /// </summary>
        public void RecarregaLeitoresFacialIntelbras()
        {
            List<PRO_Intelbras_FacialDTO> facials = new List<PRO_Intelbras_FacialDTO>();
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                facials = new PRO_Intelbras_FacialDAO().RetornaListaDeFaciaisPorListaCodigoCliente(ListaCodigoCliente);
            else
                facials = new PRO_Intelbras_FacialDAO().RetornarTodos().ToList();

            this.View.FacialIntelbras = facials;
        }

        /// <summary>
        /// Hikvision readers come from a new DAO rather than the hikvisionFacialDAO field; the
        /// result goes to FacialHik.
        /// </summary>
        public void RecarregaLeitoresFacialHikvision()
        {
            List<PRO_Hikvision_FacialDTO> facials = new List<PRO_Hikvision_FacialDTO>();
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                facials = new PRO_Hikvision_FacialDAO().RetornaListaHikvisionPorListaCliente(ListaCodigoCliente);
            else
                facials = new PRO_Hikvision_FacialDAO().RetornarTodos().ToList();

            this.View.FacialHik = facials;
        }

        /// <summary>
        /// Assigns the DAO result straight to the view, with no local list.
        /// </summary>
        public void RecarregaPorteiros() {
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                this.View.PorteirosUTech = new PRO_PorteiroUTechDAO().RetornaListaDePorteirosPorListaCodigoCliente(this.ListaCodigoCliente);
            else
                this.View.PorteirosUTech = new PRO_PorteiroUTechDAO().RetornarTodos();
        }

        /// <summary>
        /// DVR list under the shared group filter, assigned directly to the view.
        /// </summary>
        public void RecarregaDVRs() {
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                this.View.DVRs = new PRT_DVRDAO().RetornaListaDeDVRsPorListaCodigoCliente(this.ListaCodigoCliente);
            else
                this.View.DVRs = new PRT_DVRDAO().RetornarTodos();
        }

        /// <summary>
        /// Serial ports are always loaded in full; this loader ignores the group filter.
        /// </summary>
        public void RecarregaSeriais() {
            this.View.Seriais = new PRO_SerialDAO().RetornarTodos();
        }

        /// <summary>
        /// Sockets are also loaded in full, regardless of UtilizaGrupoMonitoramento.
        /// </summary>
        public void RecarregaSockets() {
            this.View.Sockets = new PRO_SocketDAO().RetornarTodos();
        }

        /// <summary>
        /// With group filtering on, the whole ListaCodigoCliente is passed to
        /// RetornaListaClientePorCliente; otherwise every client is loaded.
        /// </summary>
        public void RecarregaClientes() {
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
                this.View.Clientes = new PRT_ClienteDAO().RetornaListaClientePorCliente(this.ListaCodigoCliente);
            else
                this.View.Clientes = new PRT_ClienteDAO().RetornarTodos();
        }


        /// <summary>
        /// Returns all Contact ID definitions without touching the view and without catching
        /// errors.
        /// </summary>
        public List<ADM_ContactIDDTO> RetornaListaContactIDDTO() {
            return new ADM_ContactIDDAO().RetornarTodos();
        }

        /// <summary>
        /// Same shape as RecarregaPlacasLinear: the list is filtered by the group rule, assigned to
        /// RemotesMIP and returned.
        /// </summary>
        public List<PRO_Int_Remote_MipDTO> RecarregaRemotesMIPs() {

            List<PRO_Int_Remote_MipDTO> remotes = null;
            if ((this.Mesa != null && this.Mesa.UtilizaGrupoMonitoramento == true) || (this.UsuarioConectado != null && this.UsuarioConectado.UtilizaGrupoMonitoramento == true))
              remotes = new PRO_Int_Remote_MipDAO().RetornaListaDeRemotesMIPPorListaCodigoCliente(ListaCodigoCliente);
            else
               remotes = new PRO_Int_Remote_MipDAO().RetornarTodos().ToList();


            this.View.RemotesMIP = remotes;
            return remotes;
        }


        /// <summary>
        /// Returns null on failure after logging, so callers must tell null (error) apart from an
        /// empty list (no readers).
        /// </summary>
        public List<PRO_Hikvision_FacialDTO> RetornaListaHikFaciais()
        {
            try {
                return this.hikvisionFacialDAO.RetornarTodos().ToList();
            } catch (Exception exc) {
                this.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "RetornaListaHikFaciais");
                Debug.Print(exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Saves the terminal through GravarOuAtualizar. On failure it logs twice, once tagged
        /// RetornaListaEquipamentos and once untagged, then rethrows so the caller sees the
        /// exception.
        /// </summary>
        public void AtulizaIDControlID(PRO_TerminalBiometricoDTO pTerminalBiometricoDTO) {
            try {
                new PRO_TerminalBiometricoDAO().GravarOuAtualizar(pTerminalBiometricoDTO, "", false, "", "");
            } catch (Exception ex) {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaEquipamentos");
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Any exception is swallowed, so a failed timestamp write is silent and the caller cannot
        /// detect it.
        /// </summary>
        public void AtualizaTerminalBiometricoUltimoRecebimento(int pCodigo, DateTime pDataHora)
        {
            try {
                new PRO_TerminalBiometricoDAO().AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
            } catch {
            }
        }

        /// <summary>
        /// Same silent behaviour as the terminal version, applied to the DVR table.
        /// </summary>
        public void AtualizaDVRUltimoRecebimento(int pCodigo, DateTime pDataHora)
        {
            try
            {
                new PRT_DVRDAO().AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Writes a new R100 event for the client on every call; unlike GerarEventoQuedaLink, it
        /// does not check for an open event first.
        /// </summary>
        public void GerarRonda(int pCodigoCliente) {
            PRT_EventoDTO evento = new PRT_EventoDTO();
            evento.CodigoCliente = pCodigoCliente;
            evento.ContactID = "R100";
            // A single DataHoraBanco reading feeds all three timestamps, so arrival, attendance
            // and generation times are identical.
            evento.DataHoraChegada = this.DataHoraBanco();
            evento.DataHoraAtendimento = evento.DataHoraChegada;
            evento.DataHoraGerouEvento = evento.DataHoraChegada;
            // A board and sector of 0 mean the event is tied to the client only; status starts as
            // "A".
            evento.CodigoPlaca = 0;
            evento.CodigoSetor = 0;
            evento.StatusEvento = "A";
            evento.NomeUsuario = "";
            eventoDAO.GravarOuAtualizar(evento, "", false, "", "");
        }

        /// <summary>
        /// Reuses the lookup with reader 0 and an empty apartment, so repeated calls leave at most
        /// one open QL10 event per client; a new one is written only when none is open.
        /// </summary>
        public void GerarEventoQuedaLink(int pCodigoCliente)
        {
            PRT_EventoDTO evento = eventoDAO.ValidaExistenciaDoEventoEmAberto(pCodigoCliente, "QL10", 0, "");
            if (evento == null) {
                evento = new PRT_EventoDTO();
                evento.CodigoCliente = pCodigoCliente;
                evento.ContactID = "QL10";
                evento.DataHoraChegada = this.DataHoraBanco();
                evento.DataHoraAtendimento = evento.DataHoraChegada;
                evento.DataHoraGerouEvento = evento.DataHoraChegada;
                evento.CodigoPlaca = 0;
                evento.CodigoSetor = 0;
                evento.StatusEvento = "A";
                evento.NomeUsuario = "";

                eventoDAO.GravarOuAtualizar(evento, "", false, "", "");
            }
        }

        /// <summary>
        /// Uses the overload keyed by client, ContactID and the phone number as text. Errors are
        /// logged and printed but not rethrown.
        /// </summary>
        public void SalvarEventoDeExpiracaoDeVisita(PRT_EventoDTO pEventoDTO)
        {
            try
            {
                // NumeroTelefone.ToString() forms part of the duplicate key, so two events that
                // differ only in phone number are both saved.
                var eventoExiste = this.eventoDAO.ValidaExistenciaDoEventoEmAberto(pEventoDTO.CodigoCliente, pEventoDTO.ContactID, pEventoDTO.NumeroTelefone.ToString());

                if(eventoExiste == null)
                    this.eventoDAO.GravarOuAtualizar(pEventoDTO, "", false, "", "");
            }
            catch (Exception exc) {
                this.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "SalvarEventoDeExpiracaoDeVisita");
                Debug.Print(exc.Message);
            }
        }
        /// <summary>
        /// Double-logs and rethrows, so callers receive the exception instead of null.
        /// </summary>
        public PRO_Int_PorteiroDTO RetornaPorteiroIntelbrasPorCodigo(int pCodigo) {
            try {
                return new PRO_Int_PorteiroDAO().RetornarPorCodigo(pCodigo);
            } catch (Exception ex) {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaPorteiroIntelbrasPorCodigo");
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Returns true once the save completes. Any failure is logged and rethrown, so callers see
        /// an exception rather than a false result.
        /// </summary>
        public bool GravarPassagem(PRO_PassagemDTO pPassagemDTO) {
            bool passagem = false;
            try {
                this.passagemDAO.GravarOuAtualizar(pPassagemDTO, "", false, "", "");
                passagem = true;
            } catch (Exception ex) {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarPassagem");
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
            return passagem;
        }

        /// <summary>
        /// Returns null when the query fails; the error is logged and printed.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaListaVisitasAtivasExpiradas()
        {
            try {
                return this.visitaDAO.RetornaVisitasAtivasExpiradas();
            } catch (Exception exc) {
                this.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "RetornaListaVisitasAtivasExpiradas");
                Debug.Print(exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns null both when the query fails and when the DAO itself yields null.
        /// </summary>
        public PRT_VisitanteDTO RetornaVisitantePorCodigo(int pCodigo)
        {
            try {
                return this.visitanteDAO.RetornarPorCodigo(pCodigo); ;
            } catch (Exception exc) {
                this.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "RetornaVisitantePorCodigo");
                Debug.Print(exc.Message);
            }
            return null;
        }

        /// <summary>
        /// No try block, so DAO exceptions reach the caller unlogged.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            return this.clienteDAO.RetornaPorCodigoCliente(pCodigo);
        }

        /// <summary>
        /// Returns every client, with no group filter and no error handling.
        /// </summary>
        public IList<PRT_ClienteDTO> RetornaListaClientes()
        {
            return this.clienteDAO.RetornarTodos();
        }

        /// <summary>
        /// Returns the DTO given back by GravarOuAtualizar, or null after logging when the save
        /// throws.
        /// </summary>
        public PRT_ClienteDTO ReativarCliente(PRT_ClienteDTO pCliente)
        {
            try 
            {
                return this.clienteDAO.GravarOuAtualizar(pCliente);
            } catch (Exception exc) 
            {
                this.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "ReativarClinte");
                Debug.Print(exc.Message);
            }

            return null;
        }

        /// <summary>
        /// Builds the history entry from the connected user's NomeUsuario and NomeCompleto, so
        /// UsuarioConectado must be set or construction throws. The result is true when the DAO
        /// returns a saved object and false when it returns null.
        /// </summary>
        public bool GravarHistoricoBloqueio(bool pBloqueio, string pMotivo, int pCodigoCliente)
        {
            try {
                var historico = new ADM_HistoricoBloqueioDTO(pBloqueio, pMotivo, this.UsuarioConectado.NomeUsuario, this.UsuarioConectado.NomeCompleto, pCodigoCliente);
                
                if(this.historioBloqueioDAO.GravarOuAtualizar(historico) != null)
                    return true;

                return false;
            }
            catch {
                // Rethrows with the original stack intact; the catch adds no handling.
                throw;
            }
        }

        /// <summary>
        /// Failures go only to the debug output, not to GravarLogErro, and return null.
        /// </summary>
        public List<APT_EncomendaDTO> RetornaListaDeEncomendas()
        {
            try
            {
                return encomendaDAO.RetornaListaAbertos();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns true after a completed save and false when it throws; the error is only printed
        /// to debug.
        /// </summary>
        public bool AtualizarEncomenda(APT_EncomendaDTO pEncomendaDTO)
        {
            try
            {
                encomendaDAO.GravarOuAtualizar(pEncomendaDTO, "", false, "", "");
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }


            return false;
        }

        /// <summary>
        /// Returns every locker door, or null when the read fails.
        /// </summary>
        public List<PRT_PortasArmarioInteligenteDTO> RetornaListaPortas()
        {
            try
            {

                return portasDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }


            return null;
        }


        /// <summary>
        /// Returns the PRT_DespertadorDTO entries for the given date, or null on failure.
        /// </summary>
        public List<PRT_DespertadorDTO> RetornaListaDespertador(DateTime pDate)
        {
            try
            {

                return despertadorDAO.RetornaListaPorData(pDate);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }


            return null;
        }



        /// <summary>
        /// Returns the door with the given code, or null if the lookup throws.
        /// </summary>
        public PRT_PortasArmarioInteligenteDTO RetornaPortaPorCodigo(int pCodigo)
        {
            try
            {
                return portasDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Wraps the four-key lookup (client, contact, reader, apartment). A failed lookup also
        /// returns null, which callers cannot tell apart from "no open event".
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContact, int pLeitora, string pNumeroApartamento)
        {
            try
            {
                return eventoDAO.ValidaExistenciaDoEventoEmAberto(pCodigoCliente, pContact, pLeitora, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// The result is false on every path: saved, skipped as a duplicate, or failed.
        /// </summary>
        public bool SalvarEvento(PRT_EventoDTO pEventoDTO)
        {
            try
            {
                // Goes through this class's wrapper, so a lookup error yields null and the save
                // below still runs.
                PRT_EventoDTO eventoExistente = ValidaExistenciaDoEventoEmAberto(pEventoDTO.CodigoCliente, pEventoDTO.ContactID, pEventoDTO.NumeroLeitora, pEventoDTO.NumeroApartamento);
                if (eventoExistente == null)
                    eventoDAO.GravarOuAtualizar(pEventoDTO, "", false, "", "");
                return false;

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
