/*
 * Serves the main processing view: holds one DAO per device family and record type, fills the
 * view's client and equipment lists, and offers per-family fetches, device updates, link-drop and
 * visit-expiry event writing, and license-driven deletions. RetornaListaEquipamentos merges the
 * device families into one Equipamento list, giving each row a brand, model and type label and
 * keeping its source DTO in Item. RetornaListaClientes and the thin list getters let DAO
 * exceptions reach the caller; the other methods catch them, print the message to debug output,
 * and return false, null or nothing instead.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.View.V2.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Negocios.V2.Processador.Movimentacoes
{
    public class PrincipalNegocios : DominioNegocios<IPrincipalView>
    {
        /// <summary>
        /// Shared by RetornaListaMesas and ExcluirMesaExcedente; each DAO field is created once per
        /// instance and reused by every call.
        /// </summary>
        private ADM_MesaDAO mesaDAO = new ADM_MesaDAO();


        /// <summary>
        /// PRO_PlacaDAO whose records become the "LINEAR - Ethernet I &amp; II" rows of the
        /// equipment list.
        /// </summary>
        private PRO_PlacaDAO LinearEthernetDAO = new PRO_PlacaDAO();

        private PRO_NUCSemPararDAO NucSePararDAO = new PRO_NUCSemPararDAO();

        private PRO_ModuloGuaritaDAO LinearGuaritaDAO = new PRO_ModuloGuaritaDAO();

        /// <summary>
        /// Serves the full terminal list, the "CONTROL ID" subset, device ID updates and
        /// last-receipt timestamps.
        /// </summary>
        private PRO_TerminalBiometricoDAO TerminalBiometricoDAO = new PRO_TerminalBiometricoDAO();

        /// <summary>
        /// Read only by RetornaListaFaciaisControlId and written by
        /// AtualizarFacialDeviceIDControlID; its devices do not appear in RetornaListaEquipamentos.
        /// </summary>
        private PRO_ControlIDFacialDAO ControlIDFacialDAO = new PRO_ControlIDFacialDAO();

        private PRO_Intelbras_FacialDAO IntelbrasFacialDAO = new PRO_Intelbras_FacialDAO();

        private PRO_Hikvision_FacialDAO HikVisionFacialDAO = new PRO_Hikvision_FacialDAO();

        /// <summary>
        /// Feeds the DVR rows of the equipment list and the DVR last-receipt update.
        /// </summary>
        private PRT_DVRDAO DvrDAO = new PRT_DVRDAO();

        private PRO_Int_Remote_MipDAO IntelbrasRemoteMIPDAO = new PRO_Int_Remote_MipDAO();

        private PRO_Int_PorteiroDAO IntelbrasPorteiroDAO = new PRO_Int_PorteiroDAO();

        /// <summary>
        /// Used only by RetornaListaSeriais, which, unlike the other device getters, catches DAO
        /// errors.
        /// </summary>
        private PRO_SerialDAO SeriaDAO = new PRO_SerialDAO();

        private PRT_ClienteDAO ClienteDAO = new PRT_ClienteDAO();

        private PRT_EventoDAO eventoDAO = new PRT_EventoDAO();

        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();

        private PRT_VisitaDAO visitaDAO = new PRT_VisitaDAO();

        private PRT_VisitanteDAO visitanteDAO = new PRT_VisitanteDAO();


        public PrincipalNegocios(IPrincipalView view) : base(view)
        {
        }

        /// <summary>
        /// Assigns ClienteDAO.RetornarTodosLimpoAtivos to the view with no try/catch, so a DAO
        /// exception reaches the caller and the view keeps its old list.
        /// </summary>
        public void RetornaListaClientes()
        {
            View.ListaClientes = ClienteDAO.RetornarTodosLimpoAtivos();
        }

        /// <summary>
        /// Reads the families in a fixed order: Linear Ethernet, Linear Guarita, biometric
        /// terminals, Intelbras facial, Hikvision facial, DVR, Intelbras porteiro, Remote/MIP, NUC
        /// Sem Parar; that order is the row order of the result. A family whose DAO returns null or
        /// an empty list adds nothing.
        /// </summary>
        public void RetornaListaEquipamentos()
        {
            try
            {
                // Every row stores the source DTO in Item, so the concrete device record stays
                // reachable from the merged list.
                List<Equipamento> listaOut = new List<Equipamento>();

                // Linear Ethernet rows carry the board's Endereco converted to text; most other
                // families below leave Endereco empty.
                List<PRO_PlacaDTO> lstLinearEth = RetornaListaLinearEthernet();
                if (lstLinearEth != null && lstLinearEth.Count > 0)
                    listaOut.AddRange(lstLinearEth.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = s.Endereco.ToString(),
                            Item = s,
                            Marca = "LINEAR",
                            Modelo = "CONTROLADORA ETHERNET",
                            TipoEquip = "LINEAR - Ethernet I & II",
                            CodigoCliente = s.CodigoCliente
                        }));


                // Guarita modules have no address taken from the record, so Endereco is the empty
                // string.
                List<PRO_ModuloGuaritaDTO> lstLinearGuarita = RetornaListaLinearGuarita();
                if (lstLinearGuarita != null && lstLinearGuarita.Count > 0)
                    listaOut.AddRange(lstLinearGuarita.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = "",
                            Item = s,
                            Marca = "LINEAR",
                            Modelo = "MODULO GUARITA",
                            TipoEquip = "LINEAR - Modulo Guarita",
                            CodigoCliente = s.CodigoCliente
                        }));

                // Biometric terminals take Marca and Modelo from the record and build TipoEquip as
                // brand plus suffix: a terminal with Marca "CONTROL ID" becomes "CONTROL ID -
                // Terminal Biométrico", and its Endereco is its IDTerminal as text.
                List<PRO_TerminalBiometricoDTO> lstTerminalBio = TerminalBiometricoDAO.RetornarTodos();
                if (lstTerminalBio != null && lstTerminalBio.Count > 0)
                {
                    listaOut.AddRange(lstTerminalBio.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = s.IDTerminal.ToString(),
                            Item = s,
                            Marca = s.Marca,
                            Modelo = s.Modelo,
                            TipoEquip = s.Marca + " - Terminal Biométrico",
                            CodigoCliente = s.CodigoCliente
                        }));
                }


                // From here on the brand, model and type labels are fixed strings, not read from
                // the record.
                List<PRO_Intelbras_FacialDTO> lstIntelbrasFacial = IntelbrasFacialDAO.RetornarTodos();
                if (lstIntelbrasFacial != null && lstIntelbrasFacial.Count > 0)
                    listaOut.AddRange(lstIntelbrasFacial.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = "",
                            Item = s,
                            Marca = "INTELBRAS",
                            Modelo = "FACIAL",
                            TipoEquip = "INTELBRAS - Facial",
                            CodigoCliente = s.CodigoCliente
                        }));

                List<PRO_Hikvision_FacialDTO> lstHikVisionFacial = HikVisionFacialDAO.RetornarTodos();
                if (lstHikVisionFacial != null && lstHikVisionFacial.Count > 0)
                    listaOut.AddRange(lstHikVisionFacial.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = "",
                            Item = s,
                            Marca = "HIKVISION",
                            Modelo = "FACIAL",
                            TipoEquip = "HIKVISION - Facial",
                            CodigoCliente = s.CodigoCliente
                        }));

                // DVR rows are always labeled INTELBRAS / DVR whatever the record contains.
                List<PRT_DVRDTO> lstDvr = DvrDAO.RetornarTodos();
                if (lstDvr != null && lstDvr.Count > 0)
                    listaOut.AddRange(lstDvr.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = "",
                            Item = s,
                            Marca = "INTELBRAS",
                            Modelo = "DVR",
                            TipoEquip = "INTELBRAS - DVR",
                            CodigoCliente = s.CodigoCliente
                        }));



                List<PRO_Int_PorteiroDTO> lstIntelbrasPorteiro = IntelbrasPorteiroDAO.RetornarTodos();
                if (lstIntelbrasPorteiro != null && lstIntelbrasPorteiro.Count > 0)
                    listaOut.AddRange(lstIntelbrasPorteiro.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = "",
                            Item = s,
                            Marca = "INTELBRAS",
                            Modelo = "PORTEIRO",
                            TipoEquip = "INTELBRAS - Porteiro",
                            CodigoCliente = s.CodigoCliente
                        }));

                List<PRO_Int_Remote_MipDTO> lstIntelbrasRemoteMIP = IntelbrasRemoteMIPDAO.RetornarTodos();
                if (lstIntelbrasRemoteMIP != null && lstIntelbrasRemoteMIP.Count > 0)
                    listaOut.AddRange(lstIntelbrasRemoteMIP.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = "",
                            Item = s,
                            Marca = "INTELBRAS",
                            Modelo = "REMOTE/MIP",
                            TipoEquip = "INTELBRAS - Remote/MIP",
                            CodigoCliente = s.CodigoCliente
                        }));


                // NUC Sem Parar devices come through RetornaListaNucSemParar and are labeled
                // ACURA.
                List<PRO_NUCSemPararDTO> lstNucSPararDTO = RetornaListaNucSemParar();
                if (lstNucSPararDTO != null && lstNucSPararDTO.Count > 0)
                    listaOut.AddRange(lstNucSPararDTO.Select(s =>
                        new Equipamento
                        {
                            CodigoEquip = s.Codigo,
                            DescricaoEquip = s.Descricao,
                            Endereco = "",
                            Item = s,
                            Marca = "ACURA",
                            Modelo = "NUC",
                            TipoEquip = "ACURA - SEM PARAR",
                            CodigoCliente = s.CodigoCliente
                        }));


                // The view is set only after every family has been read, so an exception in any
                // DAO or in an Endereco conversion leaves View.ListaEquipamentos as it was.
                View.ListaEquipamentos = listaOut;
            }
            catch (Exception ex)
            {
                // The failure is only printed to debug output; the caller gets no signal that the
                // list was not refreshed.
                System.Diagnostics.Debug.Print(ex.Message);
            }


        }

        /// <summary>
        /// These pass-through getters have no try/catch, so DAO exceptions reach the caller.
        /// </summary>
        public List<PRO_PlacaDTO> RetornaListaLinearEthernet()
        {
            return LinearEthernetDAO.RetornarTodos();
        }

        public List<PRO_NUCSemPararDTO> RetornaListaNucSemParar()
        {
            return NucSePararDAO.RetornarTodos();
        }

        public List<PRO_ModuloGuaritaDTO> RetornaListaLinearGuarita()
        {
            return LinearGuaritaDAO.RetornarTodos();
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminaisBiometrico()
        {
            return TerminalBiometricoDAO.RetornarTodos();
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminaisBiometricoControlId()
        {
            // Narrows the terminal list by the brand text "CONTROL ID"; the matching rule lives in
            // the DAO.
            return TerminalBiometricoDAO.RetornaListaPorMarca("CONTROL ID");
        }

        public List<PRO_ControlID_FacialDTO> RetornaListaFaciaisControlId()
        {
            return ControlIDFacialDAO.RetornarTodos();
        }

        public List<PRO_Intelbras_FacialDTO> RetornaListaIntelbrasFacial()
        {
            return IntelbrasFacialDAO.RetornarTodos();
        }

        public List<PRO_Hikvision_FacialDTO> RetornaListaHikVisionFacial()
        {
            return HikVisionFacialDAO.RetornarTodos();
        }

        public List<PRT_DVRDTO> RetornaListaDVR()
        {
            return DvrDAO.RetornarTodos();
        }

        public List<PRO_Int_Remote_MipDTO> RetornaListaRemoteMIP()
        {
            return IntelbrasRemoteMIPDAO.RetornarTodos();
        }

        public List<PRO_Int_PorteiroDTO> RetornaListaIntelbrasPorteiro()
        {
            return IntelbrasPorteiroDAO.RetornarTodos();
        }

        /// <summary>
        /// Returns null when the DAO throws, so callers cannot tell a failure from a DAO that
        /// itself returned null.
        /// </summary>
        public List<PRO_SerialDTO> RetornaListaSeriais()
        {
            try
            {
                return SeriaDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);

            }
            return null;
        }



        /// <summary>
        /// Guards against duplicate link-drop events: a new "QL10" event is written only when
        /// ValidaExistenciaDoEventoEmAberto finds no open one for the client. Returns true both
        /// when an event is written and when one already existed, and false only if the lookup or
        /// the write throws.
        /// </summary>
        public bool GerarEventoQuedaLink(int pCodigoCliente)
        {
            try
            {
                PRT_EventoDTO evento = eventoDAO.ValidaExistenciaDoEventoEmAberto(pCodigoCliente, "QL10", 0, "");
                if (evento == null)
                {
                    evento = new PRT_EventoDTO();
                    evento.CodigoCliente = pCodigoCliente;
                    evento.ContactID = "QL10";
                    // One DataHoraBanco() reading is copied into arrival, attendance and
                    // generation times, so all three are equal.
                    evento.DataHoraChegada = DataHoraBanco();
                    evento.DataHoraAtendimento = evento.DataHoraChegada;
                    evento.DataHoraGerouEvento = evento.DataHoraChegada;
                    evento.CodigoPlaca = 0;
                    evento.CodigoSetor = 0;
                    evento.StatusEvento = "A";
                    evento.NomeUsuario = "";
                    // The three empty strings and false are passed the same way in every
                    // GravarOuAtualizar call of this class.
                    eventoDAO.GravarOuAtualizar(evento, "", false, "", "");
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }


        /// <summary>
        /// Stores a ControlID device ID for terminal pCodigo; true on success, false if the DAO
        /// throws.
        /// </summary>
        public bool AtualizarTerminalDeviceIDControlID(int pCodigo, string pDeviceID)
        {
            try
            {
                TerminalBiometricoDAO.AtualizarDeviceIDControlID(pCodigo, pDeviceID);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Same pattern as the terminal version, but against ControlIDFacialDAO.
        /// </summary>
        public bool AtualizarFacialDeviceIDControlID(int pCodigo, string pDeviceID)
        {
            try
            {
                ControlIDFacialDAO.AtualizarDeviceIDControlID(pCodigo, pDeviceID);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }





        /// <summary>
        /// Passes pDataHora as the DVR's last-receipt time; a DAO exception becomes false.
        /// </summary>
        public bool AtualizarUltimoRecebimentoDVR(int pCodigo, DateTime pDataHora)
        {
            try
            {
                DvrDAO.AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }


        /// <summary>
        /// Same last-receipt update, for a biometric terminal.
        /// </summary>
        public bool AtualizaTerminalBiometricoUltimoRecebimento(int pCodigo, DateTime pDataHora)
        {
            try
            {
                TerminalBiometricoDAO.AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Saves pFacial as given through GravarOuAtualizar; a DAO exception is printed to debug
        /// output.
        /// </summary>
        public bool AtualizarHikvisionFacialHttp(PRO_Hikvision_FacialDTO pFacial, bool pHabilitado)
        {
            try
            {
                HikVisionFacialDAO.GravarOuAtualizar(pFacial, "", false, "", "");

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }





        /// <summary>
        /// Returns the image record, or null if the DAO throws.
        /// </summary>
        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                return imagemDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns null when the DAO throws.
        /// </summary>
        public List<ADM_MesaDTO> RetornaListaMesas()
        {
            try
            {
                return mesaDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Deletes the desk with "Licensa" as the reason, then writes a manual log entry. If the
        /// delete throws, nothing is logged; if only the log write throws, the desk is already gone
        /// yet the method returns false.
        /// </summary>
        public bool ExcluirMesaExcedente(ADM_MesaDTO mesaDTO)
        {
            try
            {
                mesaDAO.Excluir(mesaDTO, "Licensa", true, "");
                SalvarLogManual("Validação", "Master", DataHoraBanco(), "Licensa", "Mesa excluida por exceder licensa!", "", "", "");
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Same order for clients: a false result may still mean the client was deleted if the log
        /// write failed.
        /// </summary>
        public bool ExcluirClienteExcedente(PRT_ClienteDTO clienteDTO)
        {
            try
            {
                ClienteDAO.Excluir(clienteDTO, "Licensa", true, "");
                SalvarLogManual("Validação", "Master", DataHoraBanco(), "Licensa", "Cliente excluido por exceder licensa!", "", "", "");
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }



        /// <summary>
        /// Null signals a DAO failure; which visits count as active and expired is decided in the
        /// DAO.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaListaVisitasAtivasExpiradas()
        {
            try
            {
                return visitaDAO.RetornaVisitasAtivasExpiradas();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return null;
        }


        /// <summary>
        /// Returns the visitor, or null if the DAO throws.
        /// </summary>
        public PRT_VisitanteDTO RetornaVisitantePorCodigo(int pCodigo)
        {
            try

            {
                return visitanteDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Writes the event only if no open event exists for its client, ContactID and phone number
        /// as text, using a three-argument lookup unlike the four-argument one in
        /// GerarEventoQuedaLink. Errors are printed and swallowed, so the caller cannot tell
        /// whether the event was written, skipped or failed.
        /// </summary>
        public void SalvarEventoDeExpiracaoDeVisita(PRT_EventoDTO pEventoDTO)
        {
            try
            {
                PRT_EventoDTO eventoExistente = eventoDAO.ValidaExistenciaDoEventoEmAberto(pEventoDTO.CodigoCliente, pEventoDTO.ContactID, pEventoDTO.NumeroTelefone.ToString());
                if (eventoExistente == null)
                    eventoDAO.GravarOuAtualizar(pEventoDTO, "", false, "", "");
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
    }
}
