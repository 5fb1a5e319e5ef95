/*
 * Supplies a route-association screen with the equipment a client owns, and saves or deletes the
 * links between a route and an equipment item. To gather equipment, it queries many device tables
 * by the client code of the view's current route. Each result is flattened into a common
 * Equipamento row, and the original record is kept in Item. Saving and deleting go through the
 * association DAO with the connected user's name and an audit label, and a save also captures a
 * log snapshot of the route as stored. Both write methods catch any exception, record it and
 * return false instead of throwing.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class AssociaEquipamentoRotaNegocios : DominioNegocios<IAssociaEquipamentoRotaView>
    {
        /// <summary>
        /// Each DAO is created together with this business object and is reused for every call the
        /// object makes.
        /// </summary>
        PRO_RotaUniversalDAO RotaDAO = new PRO_RotaUniversalDAO();
        PRO_AssociaRotaEquipamentoDAO AssociaRotaDAO = new PRO_AssociaRotaEquipamentoDAO();
        PRO_BancoBateriaDAO bancoBateriaDAO = new PRO_BancoBateriaDAO();
        PRO_CentralDeAlarmeDAO centralDAO = new PRO_CentralDeAlarmeDAO();
        PRO_FXODAO fxoDAO = new PRO_FXODAO();
        PRO_GuaritaReceptorDAO guaritaReceptorDAO = new PRO_GuaritaReceptorDAO();
        PRO_Hikvision_FacialDAO hikVisionFacialDAO = new PRO_Hikvision_FacialDAO();
        PRO_Intelbras_FacialDAO intelbrasFacialDAO = new PRO_Intelbras_FacialDAO();
        PRO_Int_PorteiroDAO intelbrasPorteiroDAO = new PRO_Int_PorteiroDAO();
        PRO_Int_Remote_MipDAO intelbrasRemoteMIPDAO = new PRO_Int_Remote_MipDAO();
        PRO_LeitorFacialPlacaDAO leitorFacialPlacaDeltaDAO = new PRO_LeitorFacialPlacaDAO();
        PRO_LinkDAO linkDAO = new PRO_LinkDAO();
        PRO_ModuloGuaritaDAO moduloGuaritaDAO = new PRO_ModuloGuaritaDAO();
        PRO_PABXDAO pabxDAO = new PRO_PABXDAO();
        PRO_PlacaDAO placaDAO = new PRO_PlacaDAO();
        PRO_PorteiroUTechDAO porteiroUtechDAO = new PRO_PorteiroUTechDAO();
        PRO_TerminalBiometricoDAO terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        PRT_DVRDAO dvrDAO = new PRT_DVRDAO();
        PRO_AntenaUHFDAO antenaDAO = new PRO_AntenaUHFDAO();
        PRO_ControlIDFacialDAO facialControlID = new PRO_ControlIDFacialDAO();
        PRO_PlacaBravasModuloDAO moduloBravasDAO = new PRO_PlacaBravasModuloDAO();
        PRO_Int_PorteiroDAO porteiroIntelbrasDAO = new PRO_Int_PorteiroDAO();
        public AssociaEquipamentoRotaNegocios(IAssociaEquipamentoRotaView view) : base(view)
        {
        }
        /// <summary>
        /// Pushes the list into the view rather than returning it. View.Rota must already be set,
        /// or reading its CodigoCliente throws.
        /// </summary>
        public void RetornaListaEquipamentoPorCliente()
        {
            this.View.Equipamentos = RetornaListaEquipamentos();
        }

        /// <summary>
        /// Builds the list in a fixed order: Linear boards, Linear guard modules, biometric
        /// terminals (Anviz, Virdi, Control, ZK), Intelbras and Hikvision facial readers, Control
        /// ID antennas and facial readers, Bravas modules, then Intelbras door stations. A null
        /// result from any query just skips that group, and the method returns an empty list rather
        /// than null when nothing is found.
        /// </summary>
        List<Equipamento> RetornaListaEquipamentos()
        {
            List<Equipamento> list = new List<Equipamento>();
            List<PRO_PlacaDTO> placas = placaDAO.RetornaListaPorCliente(this.View.Rota.CodigoCliente);
            if (placas != null && placas.Count > 0)
            {
                // Only the two Linear groups set Marca, Modelo and Endereco; every other group
                // leaves them at their defaults. Item holds the source DTO so a caller can get
                // back to the typed record.
                list.AddRange(placas.Select(s => new Equipamento()
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "Linear - Controladora Ethernet I & II",
                    Marca = "LINEAR",
                    Modelo = "ETHERNET",
                    Item = s,
                    Endereco = s.Endereco.ToString()
                }).ToList());
            }

            // Guard receivers use the same client filter; Endereco is assigned directly here,
            // while the board query above converts it with ToString.
            List<PRO_GuaritaReceptorDTO> receptors = guaritaReceptorDAO.RetornaListaReceptoresPorCliente(this.View.Rota.CodigoCliente);
            if (receptors != null && receptors.Count > 0)
            {
                list.AddRange(receptors.Select(s => new Equipamento()
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "Linear - Modulo Guarita",
                    Marca = "LINEAR",
                    Modelo = "GUARITA IP",
                    Item = s,
                    Endereco = s.Endereco
                }).ToList());
            }

            // The terminal query runs once for each of four brand strings, and each result gets
            // its own TipoEquip label. A terminal appears only if the DAO returns it for one of
            // these strings.
            List<PRO_TerminalBiometricoDTO> terminaisAnviz = terminalBiometricoDAO.RetornaListaPorClienteMarca(this.View.Rota.CodigoCliente, "ANVIZ");
            if (terminaisAnviz != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in terminaisAnviz)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "Anviz - Terminal Biométrico";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }

            List<PRO_TerminalBiometricoDTO> terminaisVirdi = terminalBiometricoDAO.RetornaListaPorClienteMarca(this.View.Rota.CodigoCliente, "VIRDI");
            if(terminaisVirdi != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in terminaisVirdi)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "Virdi - Terminal Biométrico";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }

            List<PRO_TerminalBiometricoDTO> terminaisControl = terminalBiometricoDAO.RetornaListaPorClienteMarca(this.View.Rota.CodigoCliente, "CONTROL");
            if (terminaisControl != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in terminaisControl)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "Control ID - Terminal Biométrico";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }

            List<PRO_TerminalBiometricoDTO> terminalZK = terminalBiometricoDAO.RetornaListaPorClienteMarca(this.View.Rota.CodigoCliente, "ZK");
            if(terminalZK != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in terminalZK)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "ZK - Terminal Biométrico";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;
                    list.Add(equip);
                }
            }

            List<PRO_Intelbras_FacialDTO> faciaisIntelbras = intelbrasFacialDAO.RetornaListaIntelbrasPorCliente(this.View.Rota.CodigoCliente);
            if (faciaisIntelbras != null)
            {
                foreach (PRO_Intelbras_FacialDTO item in faciaisIntelbras)
                {
                    Equipamento equip = new Equipamento();
                    // The concatenation yields "INTELBRAS - Leitor Facial", matching the "Brand -
                    // Kind" pattern of the other labels.
                    equip.TipoEquip = "" + "INTELBRAS" + " - Leitor Facial";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }

            List<PRO_Hikvision_FacialDTO> faciaisHik = hikVisionFacialDAO.RetornaListaHikvisionPorCliente(this.View.Rota.CodigoCliente);
            if (faciaisHik != null)
            {
                foreach (PRO_Hikvision_FacialDTO item in faciaisHik)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "" + "HIKVISION" + " - Leitor Facial";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }

            // The antenna query passes the brand as "CONTROL ID" with a space, unlike the
            // "CONTROL" string used for biometric terminals.
            List<PRO_AntenaUHFDTO> antenaControlID = antenaDAO.RetornaListaPorClienteMarca(this.View.Rota.CodigoCliente, "CONTROL ID");
            if (antenaControlID != null)
            {
                foreach (PRO_AntenaUHFDTO item in antenaControlID)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "" + "CONTROL ID" + " - Antena UHF";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }


            List<PRO_ControlID_FacialDTO> faciaisControl = facialControlID.RetornaListaFacialControlIDPorCliente(this.View.Rota.CodigoCliente);
            if (faciaisControl != null)
            {
                foreach (PRO_ControlID_FacialDTO item in faciaisControl)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "Control ID - Leitor Facial";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }

            List<PRO_PlacaBravasModuloDTO> modulosBravas = moduloBravasDAO.RetornaListaPorCliente(this.View.Rota.CodigoCliente);
            if (modulosBravas != null)
            {
                foreach (PRO_PlacaBravasModuloDTO item in modulosBravas)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "Bravas - Placa";
                    // Bravas modules take CodigoEquip from CodigoModulo instead of Codigo, so the
                    // equipment code for this group is the module code.
                    equip.CodigoEquip = item.CodigoModulo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }
            // Intelbras door stations are fetched by client code through their own DAO method and
            // close the list.
            List<PRO_Int_PorteiroDTO> porteirosIntelbras = porteiroIntelbrasDAO.RetornaListaPorCodigoCliente(this.View.Rota.CodigoCliente);
            if (porteirosIntelbras != null)
            {
                foreach (PRO_Int_PorteiroDTO item in porteirosIntelbras)
                {
                    Equipamento equip = new Equipamento();
                    equip.TipoEquip = "INTELBRAS - Porteiro";
                    equip.CodigoEquip = item.Codigo;
                    equip.DescricaoEquip = item.Descricao;
                    equip.Item = item;

                    list.Add(equip);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the associations already linked to the current route, filtered by both client
        /// and route code, and leaves the view untouched.
        /// </summary>
        public List<PRO_AssociaRotaEquipamentoDTO> RetornaListaEquipamentosPorRota()
        {
            return AssociaRotaDAO.RetornaListaPorClienteRota(this.View.Rota.CodigoCliente, this.View.Rota.Codigo);
        }
        /// <summary>
        /// Returns true when the DAO call completes and false when anything inside throws, so
        /// callers must check the result instead of catching.
        /// </summary>
        public bool SalvarOuAtualizarEquipamentoRota(PRO_AssociaRotaEquipamentoDTO pEquipamento)
        {
            try
            {
                string Log = "";
                // If Rota is null, the ?. makes the comparison false, and a route with code 0 also
                // fails it; in either case Log stays empty.
                if (this.View.Rota?.Codigo > 0)
                {
                    // The route is re-read from storage so that the log reflects the saved state,
                    // not the values being edited in the view.
                    PRO_RotaUniversalDTO rotaAtual = RotaDAO.RetornarPorCodigo(this.View.Rota.Codigo);
                    if (rotaAtual != null && rotaAtual.Codigo > 0)
                        Log = RetornaLogObjeto(rotaAtual);
                }
                // The route snapshot, the user name and the audit label are passed along with the
                // equipment association in the same call.
                AssociaRotaDAO.GravarOuAtualizar(pEquipamento, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - ASSOCIA ROTA EQUIP.", Log);
                return true;
            }
            catch (Exception ex)
            {
                // The failure is written through GravarLogErro with this class name and method
                // name, then echoed to the debug output.
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarEquipamentoRota");
                Debug.Print(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Unlike the save, no route snapshot is taken before removal; the DAO receives only the
        /// association, the user and the label.
        /// </summary>
        public bool ExcluirEquipamentoRota(PRO_AssociaRotaEquipamentoDTO pEquipamento)
        {
            try
            {
                AssociaRotaDAO.Excluir(pEquipamento, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - ASSOCIA ROTA EQUIP.");

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirEquipamentoRota");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
