/*
 * Builds the equipment list offered for linking to a gate, and stores or removes the links one at
 * a time. RetornaListaEquipamentoPorCliente queries a fixed sequence of device categories for
 * View.Portao.CodigoCliente through the equipment DAOs, flattens the results into one Equipamento
 * list and hands it to the view. RetornaListaEquipamentosPorPortao reads back the links already
 * stored for that gate. Save and delete take the link row as a parameter, leave the view untouched
 * and return false after logging an exception. Defining DEBUG keeps Debug.Print active in all
 * builds.
 */
#define DEBUG
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class AssociaEquipamentoPortaoNegocios : DominioNegocios<View.V2.PortariaVirtual.Cadastros.IAssociaEquipamentoPortaoView>
    {
        /// <summary>
        /// Read only to snapshot the stored gate record for the audit log when a link is saved.
        /// </summary>
        private PRT_PortoesDAO PortoesDAO = new PRT_PortoesDAO();
        /// <summary>
        /// Owns the link rows: listing by client and gate, saving and deleting.
        /// </summary>
        private PRT_AssociaEquipamentoPortaoDAO AssociaPortaoDAO = new PRT_AssociaEquipamentoPortaoDAO();
        private PRO_BancoBateriaDAO bancoBateriaDAO = new PRO_BancoBateriaDAO();
        private PRO_CentralDeAlarmeDAO centralDAO = new PRO_CentralDeAlarmeDAO();
        private PRO_FXODAO fxoDAO = new PRO_FXODAO();
        private PRO_GuaritaReceptorDAO guaritaReceptorDAO = new PRO_GuaritaReceptorDAO();
        private PRO_Hikvision_FacialDAO hikVisionFacialDAO = new PRO_Hikvision_FacialDAO();
        private PRO_Intelbras_FacialDAO intelbrasFacialDAO = new PRO_Intelbras_FacialDAO();
        private PRO_Int_PorteiroDAO intelbrasPorteiroDAO = new PRO_Int_PorteiroDAO();
        private PRO_Int_Remote_MipDAO intelbrasRemoteMIPDAO = new PRO_Int_Remote_MipDAO();
        private PRO_LeitorFacialPlacaDAO leitorFacialPlacaDeltaDAO = new PRO_LeitorFacialPlacaDAO();
        private PRO_LinkDAO linkDAO = new PRO_LinkDAO();
        private PRO_ModuloGuaritaDAO moduloGuaritaDAO = new PRO_ModuloGuaritaDAO();
        private PRO_PABXDAO pabxDAO = new PRO_PABXDAO();
        private PRO_PlacaDAO placaDAO = new PRO_PlacaDAO();
        private PRO_PorteiroUTechDAO porteiroUtechDAO = new PRO_PorteiroUTechDAO();
        /// <summary>
        /// One instance serves four listing categories, each queried with its own brand string.
        /// </summary>
        private PRO_TerminalBiometricoDAO terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        private PRT_DVRDAO dvrDAO = new PRT_DVRDAO();
        private PRO_AntenaUHFDAO antenaDAO = new PRO_AntenaUHFDAO();
        private PRO_ControlIDFacialDAO facialControlID = new PRO_ControlIDFacialDAO();
        private PRO_PlacaBravasModuloDAO moduloBravasDAO = new PRO_PlacaBravasModuloDAO();
        private PRO_Int_Remote_MipDAO mipDAO = new PRO_Int_Remote_MipDAO();
        private PRO_IntelbrasLPRDAO intLPRDAO = new PRO_IntelbrasLPRDAO();
        private PRO_Int_PorteiroDAO intPorteiroDAO = new PRO_Int_PorteiroDAO();

        public AssociaEquipamentoPortaoNegocios(View.V2.PortariaVirtual.Cadastros.IAssociaEquipamentoPortaoView view) : base(view) { }

        /// <summary>
        /// Rebuilds the whole list on each call. RetornaListaEquipamentos has no try block, so a
        /// DAO exception propagates to the caller and View.Equipamentos keeps its previous value.
        /// </summary>
        public void RetornaListaEquipamentoPorCliente()
        {
            this.View.Equipamentos = RetornaListaEquipamentos();
        }

        /// <summary>
        /// Categories are appended in region order, and within a category in the order the DAO
        /// returns rows. Each entry keeps its source DTO in Item so the caller can get the typed
        /// record back. CodigoEquip values come from separate DAOs, so TipoEquip and Item carry the
        /// category. View.Portao is dereferenced without a null check.
        /// </summary>
        private List<View.V2.PortariaVirtual.Movimentacoes.Equipamento> RetornaListaEquipamentos()
        {
            // Starts empty. A client with no devices in any category gets an empty list, never
            // null.
            List<View.V2.PortariaVirtual.Movimentacoes.Equipamento> listaEquipamentos = new List<View.V2.PortariaVirtual.Movimentacoes.Equipamento>();

            #region Placas

            // Only the board entries and the receptor entries fill Marca, Modelo and Endereco; the
            // other categories leave them at their defaults. The board Endereco goes through
            // ToString, while the receptor's is copied as is.
            List<PRO_PlacaDTO> listaPlacas = placaDAO.RetornaListaPorCliente(this.View.Portao.CodigoCliente);

            // The Count check only spares an empty AddRange. A null list is skipped too, so a DAO
            // returning null contributes nothing.
            if (listaPlacas != null && listaPlacas.Count > 0)
                listaEquipamentos.AddRange(listaPlacas.Select(s => new View.V2.PortariaVirtual.Movimentacoes.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "Linear - Controladora Ethernet I & II",
                    Marca = "LINEAR",
                    Modelo = "ETHERNET",
                    Item = s,
                    Endereco = s.Endereco.ToString()
                }).ToList());

            #endregion

            #region Modulo Guarita

            // Receptors map to the same fields as the boards, with their own type, brand and model
            // labels.
            List<PRO_GuaritaReceptorDTO> listaReceptores = guaritaReceptorDAO.RetornaListaReceptoresPorCliente(this.View.Portao.CodigoCliente);

            if (listaReceptores != null && listaReceptores.Count > 0)
                listaEquipamentos.AddRange(listaReceptores.Select(s => new View.V2.PortariaVirtual.Movimentacoes.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "Linear - Modulo Guarita",
                    Marca = "LINEAR",
                    Modelo = "GUARITA IP",
                    Item = s,
                    Endereco = s.Endereco
                }).ToList());

            #endregion

            #region Anviz

            // These four blocks differ only in the brand string passed to the same DAO and in the
            // TipoEquip label. Their entries carry just code, description and Item.
            var biometricoAnviz = terminalBiometricoDAO.RetornaListaPorClienteMarca(this.View.Portao.CodigoCliente, "ANVIZ");
            if (biometricoAnviz != null)
                foreach (var biometrico in biometricoAnviz)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "Anviz - Terminal Biométrico";
                    equipamento.CodigoEquip = biometrico.Codigo;
                    equipamento.DescricaoEquip = biometrico.Descricao;
                    equipamento.Item = biometrico;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region Virdi

            // Same pattern with the next brand string; a null result adds nothing.
            var listaVirdi = terminalBiometricoDAO.RetornaListaPorClienteMarca(this.View.Portao.CodigoCliente, "VIRDI");
            if (listaVirdi != null)
                foreach (var biometricoVirdi in listaVirdi)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "Virdi - Terminal Biométrico";
                    equipamento.CodigoEquip = biometricoVirdi.Codigo;
                    equipamento.DescricaoEquip = biometricoVirdi.Descricao;
                    equipamento.Item = biometricoVirdi;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region Control

            // Third brand query against the terminal DAO.
            var listaControl = terminalBiometricoDAO.RetornaListaPorClienteMarca(this.View.Portao.CodigoCliente, "CONTROL");
            if (listaControl != null)
                foreach (var biometricoControl in listaControl)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "Control ID - Terminal Biométrico";
                    equipamento.CodigoEquip = biometricoControl.Codigo;
                    equipamento.DescricaoEquip = biometricoControl.Descricao;
                    equipamento.Item = biometricoControl;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region ZK

            // Last of the four brand queries against the terminal DAO.
            var listaTerminalBiometricoZk = terminalBiometricoDAO.RetornaListaPorClienteMarca(this.View.Portao.CodigoCliente, "ZK");
            if (listaTerminalBiometricoZk != null)
                foreach (var terminalZk in listaTerminalBiometricoZk)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "ZK - Terminal Biométrico";
                    equipamento.CodigoEquip = terminalZk.Codigo;
                    equipamento.DescricaoEquip = terminalZk.Descricao;
                    equipamento.Item = terminalZk;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region INTELBRAS

            // Facial readers come from separate DAOs here and in the following regions, each with
            // its own TipoEquip label.
            var listaIntelbras = intelbrasFacialDAO.RetornaListaIntelbrasPorCliente(this.View.Portao.CodigoCliente);
            if (listaIntelbras != null)
                foreach (PRO_Intelbras_FacialDTO facial in listaIntelbras)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "INTELBRAS - Leitor Facial";
                    equipamento.CodigoEquip = facial.Codigo;
                    equipamento.DescricaoEquip = facial.Descricao;
                    equipamento.Item = facial;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region HIKVISION

            // Same shape as the previous region, using its own DAO and label.
            var listaHikvision = hikVisionFacialDAO.RetornaListaHikvisionPorCliente(this.View.Portao.CodigoCliente);
            if (listaHikvision != null)
                foreach (PRO_Hikvision_FacialDTO facial in listaHikvision)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "HIKVISION - Leitor Facial";
                    equipamento.CodigoEquip = facial.Codigo;
                    equipamento.DescricaoEquip = facial.Descricao;
                    equipamento.Item = facial;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region CONTROL ID

            // This region holds two categories, appended in this order: UHF antennas queried by
            // brand string, then facial readers from their own DAO.
            var listaControlID = antenaDAO.RetornaListaPorClienteMarca(this.View.Portao.CodigoCliente, "CONTROL ID");
            if (listaControlID != null)
                foreach (PRO_AntenaUHFDTO antena in listaControlID)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "CONTROL ID - Antena UHF";
                    equipamento.CodigoEquip = antena.Codigo;
                    equipamento.DescricaoEquip = antena.Descricao;
                    equipamento.Item = antena;
                    listaEquipamentos.Add(equipamento);
                }

            // The interpolated label has no placeholders, so it is constant like the others.
            var listaFacialControlID = facialControlID.RetornaListaFacialControlIDPorCliente(this.View.Portao.CodigoCliente);
            if (listaFacialControlID != null)
                foreach (PRO_ControlID_FacialDTO facial in listaFacialControlID)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = $"Control ID - Leitor Facial";
                    equipamento.CodigoEquip = facial.Codigo;
                    equipamento.DescricaoEquip = facial.Descricao;
                    equipamento.Item = facial;
                    listaEquipamentos.Add(equipamento);
                }
            #endregion

            #region PLACA BRAVAS

            // Board modules are keyed by CodigoModulo, so CodigoEquip here holds the module code
            // rather than a Codigo field.
            var listaPlacaBravas = moduloBravasDAO.RetornaListaPorCliente(this.View.Portao.CodigoCliente);
            if (listaPlacaBravas != null)
                foreach (var placaBravas in listaPlacaBravas)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "Bravas - Placa";
                    equipamento.CodigoEquip = placaBravas.CodigoModulo;
                    equipamento.DescricaoEquip = placaBravas.Descricao;
                    equipamento.Item = placaBravas;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region INTELBRAS - MIP

            // Queried through mipDAO by client code via RetornaListaPorCodigoCliente.
            var listaMip = mipDAO.RetornaListaPorCodigoCliente(this.View.Portao.CodigoCliente);
            if (listaMip != null)
                foreach (var mip in listaMip)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "INTELBRAS - MIP";
                    equipamento.CodigoEquip = mip.Codigo;
                    equipamento.DescricaoEquip = mip.Descricao;
                    equipamento.Item = mip;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region INTELBRAS - LPR

            // Queried by client code; entries carry code, description and Item only.
            var listaIntLPR = intLPRDAO.RetornaListaPorCliente(this.View.Portao.CodigoCliente);
            if (listaIntLPR != null)
                foreach (var intLPR in listaIntLPR)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "INTELBRAS - LPR";
                    equipamento.CodigoEquip = intLPR.Codigo;
                    equipamento.DescricaoEquip = intLPR.Descricao;
                    equipamento.Item = intLPR;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            #region INTELBRAS - Porteiro IP

            // Final category, read through intelbrasPorteiroDAO; the entries carry code,
            // description and Item only.
            var listaIntPorteiro = intelbrasPorteiroDAO.RetornaListaPorCodigoCliente(this.View.Portao.CodigoCliente);
            if (listaIntPorteiro != null)
                foreach (var Int in listaIntPorteiro)
                {
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento equipamento = new View.V2.PortariaVirtual.Movimentacoes.Equipamento();
                    equipamento.TipoEquip = "INTELBRAS - Porteiro IP";
                    equipamento.CodigoEquip = Int.Codigo;
                    equipamento.DescricaoEquip = Int.Descricao;
                    equipamento.Item = Int;
                    listaEquipamentos.Add(equipamento);
                }

            #endregion

            // A new list is built on every call, so the view gets a fresh reference each time.
            return listaEquipamentos;
        }

        /// <summary>
        /// Returns the rows instead of setting the view, filtered by both the client code and the
        /// code of View.Portao, which must therefore be set.
        /// </summary>
        public List<PRT_AssociaEquipamentoPortaoDTO> RetornaListaEquipamentosPorPortao()
        {
            return AssociaPortaoDAO.RetornaListaPorClientePortao(this.View.Portao.CodigoCliente, this.View.Portao.Codigo);
        }

        /// <summary>
        /// Writes one link row and leaves the view unchanged. An updated list has to be read with
        /// RetornaListaEquipamentosPorPortao.
        /// </summary>
        public bool SalvarOuAtualizarEquipamentoPortao(PRT_AssociaEquipamentoPortaoDTO pEquipamento)
        {
            try
            {
                string logObjetoAntes = "";

                // The audit snapshot is of the stored gate record looked up by View.Portao.Codigo,
                // not of pEquipamento. A null Portao, Codigo 0 or a missing gate leaves the empty
                // string.
                if (this.View.Portao?.Codigo > 0)
                {
                    var objAntigo = PortoesDAO.RetornarPorCodigo(this.View.Portao.Codigo);

                    if (objAntigo?.Codigo > 0)
                        logObjetoAntes = RetornaLogObjeto(objAntigo);
                }

                // pEquipamento is passed as given, and GravarOuAtualizar decides between insert
                // and update.
                AssociaPortaoDAO.GravarOuAtualizar(pEquipamento, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ASSOCIA PORTAO EQUIP.", logObjetoAntes);

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarEquipamentoPortao");
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Takes the row to delete as a parameter rather than reading it from the view, and returns
        /// false after logging if Excluir throws.
        /// </summary>
        public bool ExcluirEquipamentoRota(PRT_AssociaEquipamentoPortaoDTO pEquipamento)
        {
            try
            {
                // This delete is audited under the "ASSOCIA PORTAO EQUIP." label. The view is not
                // refreshed here.
                AssociaPortaoDAO.Excluir(pEquipamento, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ASSOCIA PORTAO EQUIP.");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirEquipamentoRota");
                Debug.Print(e.Message);
            }
            return false;
        }
    }
}
