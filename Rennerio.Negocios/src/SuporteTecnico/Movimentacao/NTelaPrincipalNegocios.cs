/*
 * Builds what a client's main screen shows: a summary with counts and one merged equipment list,
 * plus a polling step that pushes new passage records to the view. RetornaResumo fills a Resumo
 * from DAO counts and from RetornaQtdPessoasCadastrados and RetornaListaEquipamentos.
 * RetornaAcessos keeps the code of the last passage it handled in a field across calls, and hands
 * that code to the DAO on the next call. Each public method catches any exception, logs it through
 * GravarLogErro and then returns null, 0 or nothing instead of throwing.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Integracoes;
using Rennerio.Integracoes.Intelbras;
using Rennerio.Negocios.Base;
using Rennerio.View.SuporteTecnico.Movimentacao;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.SuporteTecnico.Movimentacao
{
    public class NTelaPrincipalNegocios : DominioNegocios<INTelaPrincipalView>
    {

        #region Objetos
        /// <summary>
        /// DAOs behind the summary counts. Each instance of this class creates its own set when it
        /// is constructed.
        /// </summary>
        PRT_ClienteDAO ClienteDAO = new PRT_ClienteDAO();
        PRT_DispositivoDAO DispositivoDAO = new PRT_DispositivoDAO();
        PRT_ResidenteDAO ResidenteDAO = new PRT_ResidenteDAO();
        PRT_FuncionarioDAO FuncionarioDAO = new PRT_FuncionarioDAO();
        PRT_AutorizadoDAO AutorizadoDAO = new PRT_AutorizadoDAO();
        PRT_PessoaDAO PessoaDAO = new PRT_PessoaDAO();
        PRT_ApartamentoDAO ApartamentoDAO = new PRT_ApartamentoDAO();
        PRT_VeiculoDAO VeiculoDAO = new PRT_VeiculoDAO();

        /// <summary>
        /// One DAO for each equipment kind merged by RetornaListaEquipamentos, plus passagemDAO,
        /// which only RetornaAcessos uses.
        /// </summary>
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
        PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();

        /// <summary>
        /// Code of the last passage given to the view. 0 means none yet, so the next RetornaAcessos
        /// call seeds it first. The value lasts as long as this instance.
        /// </summary>
        int codigoUltimoAcesso = 0;
        #endregion

        public NTelaPrincipalNegocios(INTelaPrincipalView view) : base(view)
        {
        }

        #region Métodos
        #region Retorna Resumo
        /// <summary>
        /// Any exception from these calls is logged and null is returned, so callers must check for
        /// null. The two helper methods catch their own errors, so a failure inside them yields a
        /// TotalPessoas of 0 or a null ListaEquipamentos rather than a null summary.
        /// </summary>
        public Resumo RetornaResumo(int pCodigoCliente)
        {
            try
            {
                Resumo resumo = new Resumo();
                resumo.Cliente = ClienteDAO.RetornaPorCodigoCliente(pCodigoCliente);
                resumo.TotalUnidades = ApartamentoDAO.RetornaQuantidadeDeApartamento(pCodigoCliente);
                resumo.TotalVeiculos = VeiculoDAO.RetornaQuantidadePorCliente(pCodigoCliente);
                resumo.TotalDispositivos = DispositivoDAO.RetornaQuantidadeDispositivosPorCliente(pCodigoCliente);
                resumo.TotalPessoas = RetornaQtdPessoasCadastrados(pCodigoCliente);
                resumo.ListaEquipamentos = RetornaListaEquipamentos(pCodigoCliente);
                return resumo;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Resumo", e, "RetornaResumo");
                Debug.Print(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Queries each equipment DAO in a fixed order and maps every row to a flat Equipamento, so
        /// the result is grouped by kind in that order. TipoEquip is a fixed label per kind, and
        /// Marca and Modelo are either fixed text or copied from the row. A null or empty DAO
        /// result adds nothing. A single exception discards everything gathered so far and returns
        /// null.
        /// </summary>
        public List<View.SuporteTecnico.Movimentacao.Equipamento> RetornaListaEquipamentos(int pCodigoCliente)
        {
            try
            {
                List<View.SuporteTecnico.Movimentacao.Equipamento> lista = new List<View.SuporteTecnico.Movimentacao.Equipamento>();
                //NoBreaks
                List<PRO_BancoBateriaDTO> listaNoBreak = bancoBateriaDAO.RetornarListaNoBreaksPorCliente(pCodigoCliente);
                // For no-breaks only the code and description come from the row. Brand and model
                // are fixed text.
                if (listaNoBreak != null && listaNoBreak.Count>0) lista.AddRange(listaNoBreak.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "BANCO DE BATERIA",
                    Marca = "DELTA",
                    Modelo = "NOBREAK"
                }).ToList());
                //Central de Alarme
                List<PRO_CentralDeAlarmeDTO> listaCentralDeAlarme = centralDAO.RetornarListaPorCliente(pCodigoCliente);
                if (listaCentralDeAlarme != null && listaCentralDeAlarme.Count > 0) lista.AddRange(listaCentralDeAlarme.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip= s.Codigo,
                    DescricaoEquip= s.Descricao,
                    TipoEquip= "CENTRAL DE ALARME",
                    Marca= s.Marca,
                    Modelo= s.Modelo
                }).ToList());
                //FXO
                List<PRO_FXODTO> listaFXO = fxoDAO.RetornarListaPorCliente(pCodigoCliente);
                if (listaFXO != null && listaFXO.Count > 0) lista.AddRange(listaFXO.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "FXO",
                    Marca = s.Marca,
                    Modelo = s.Modelo
                }).ToList());
                //Leitor Facial Hikvision
                List<PRO_Hikvision_FacialDTO> listaLeitorHikvision = hikVisionFacialDAO.RetornaListaHikvisionPorCliente(pCodigoCliente);
                // The Hikvision and Intelbras facial readers share the TipoEquip "LEITOR FACIAL".
                // Only Marca tells them apart.
                if (listaLeitorHikvision != null && listaLeitorHikvision.Count > 0) lista.AddRange(listaLeitorHikvision.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "LEITOR FACIAL",
                    Marca = "HIKVISION",
                    Modelo = "FACIAL"
                }).ToList());
                //Leitor Facial Intelbras
                List<PRO_Intelbras_FacialDTO> listaLeitorIntelbras = intelbrasFacialDAO.RetornaListaIntelbrasPorCliente(pCodigoCliente);
                if (listaLeitorIntelbras != null && listaLeitorIntelbras.Count > 0) lista.AddRange(listaLeitorIntelbras.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "LEITOR FACIAL",
                    Marca = "INTELBRAS",
                    Modelo = "FACIAL"
                }).ToList());
                //Porteiro Intelbras
                List<PRO_Int_PorteiroDTO> listaPorteiroIntelbras = intelbrasPorteiroDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                // This kind and the UTech intercoms further down both use TipoEquip "PORTEIRO IP".
                // Marca is what separates them.
                if (listaPorteiroIntelbras != null && listaPorteiroIntelbras.Count > 0) lista.AddRange(listaPorteiroIntelbras.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "PORTEIRO IP",
                    Marca = "INTELBRAS",
                    Modelo = "PORTEIRO"
                }).ToList());
                //Intelbras remote / MIP
                List<PRO_Int_Remote_MipDTO> listaMIP = intelbrasRemoteMIPDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                if (listaMIP != null && listaMIP.Count > 0) lista.AddRange(listaMIP.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "REMOTE / MIP",
                    Marca = "INTELBRAS",
                    Modelo = s.Modelo
                }).ToList());
                //Leitor Facial / Placa Delta
                List<PRO_LeitorFacialPlacaDTO> listaLeitorPlacaDelta = leitorFacialPlacaDeltaDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                // Takes the equipment code from CodigoLeitor instead of Codigo, and the model from
                // the row's Tipo.
                if (listaLeitorPlacaDelta != null && listaLeitorPlacaDelta.Count > 0) lista.AddRange(listaLeitorPlacaDelta.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.CodigoLeitor,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "LEITOR FACIAL & PLACA",
                    Marca = "DELTA",
                    Modelo = s.Tipo
                }).ToList());
                //Link
                List<PRO_LinkDTO> listaLink = linkDAO.RetornarListaPorCliente(pCodigoCliente);
                // For links, Marca carries the operator and Modelo carries the link type.
                if (listaLink != null && listaLink.Count > 0) lista.AddRange(listaLink.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "LINK",
                    Marca = s.Operadora,
                    Modelo = s.Tipo
                }).ToList());
                //Modulo Guarita
                List<PRO_ModuloGuaritaDTO> listaModuloGuarita = moduloGuaritaDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                if (listaModuloGuarita != null && listaModuloGuarita.Count > 0) lista.AddRange(listaModuloGuarita.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "MODULO GUARITA",
                    Marca = "LINEAR",
                    Modelo = "GUARITA IP"
                }).ToList());
                //Receptor Guarita
                List<PRO_GuaritaReceptorDTO> listaReceptorGuarita = guaritaReceptorDAO.RetornaListaReceptoresPorCliente(pCodigoCliente);
                if (listaReceptorGuarita != null && listaReceptorGuarita.Count > 0) lista.AddRange(listaReceptorGuarita.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "RECEPTOR GUARITA",
                    Marca = "LINEAR",
                    Modelo = "RECEPTOR"
                }).ToList());
                //PABX
                List<PRO_PABXDTO> listaPABX = pabxDAO.RetornarListaPorCliente(pCodigoCliente);
                // Marca is the fixed text "PABX"; only the model comes from the row.
                if (listaPABX != null && listaPABX.Count > 0) lista.AddRange(listaPABX.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "PABX",
                    Marca = "PABX",
                    Modelo = s.Modelo
                }).ToList()); 
                //Placa Ethernet
                List<PRO_PlacaDTO> listaPlaca = placaDAO.RetornaListaPorCliente(pCodigoCliente);
                if (listaPlaca != null && listaPlaca.Count > 0) lista.AddRange(listaPlaca.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "PLACA ETHERNET I/II",
                    Marca = s.Marca,
                    Modelo = "ETHERNET"
                }).ToList());
                //Porteiro UTech
                List<PRO_PorteiroUTechDTO> listaPorteiroUTech = porteiroUtechDAO.RetornaListaPorCliente(pCodigoCliente);
                if (listaPorteiroUTech != null && listaPorteiroUTech.Count > 0) lista.AddRange(listaPorteiroUTech.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "PORTEIRO IP",
                    Marca = "UTECH",
                    Modelo = s.Modelo
                }).ToList());
                //Terminal Biometrico
                List<PRO_TerminalBiometricoDTO> listaTerminalBiometrico = terminalBiometricoDAO.RetornaListaPorCliente(pCodigoCliente);
                // The row's model text goes into Marca and Modelo is left unset, unlike every
                // other kind in this list.
                if (listaTerminalBiometrico != null && listaTerminalBiometrico.Count > 0) lista.AddRange(listaTerminalBiometrico.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "LEITOR BIOMÉTRICO",
                    Marca = s.Modelo,
                }).ToList());
                //DVR
                List<PRT_DVRDTO> listaDVR = dvrDAO.RetornaListaDeDVRsPorCodigoCliente(pCodigoCliente);
                // Modelo is the DVR number turned into text, for example 3 becomes "3".
                if (listaDVR != null && listaDVR.Count > 0) lista.AddRange(listaDVR.Select(s => new View.SuporteTecnico.Movimentacao.Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "DVR",
                    Marca = "INTELBRAS",
                    Modelo = s.NumeroDVR.ToString()
                }).ToList());
                // Can be empty but not null when every query succeeded and the client has no
                // equipment.
                return lista;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaListaEquipamentos");
                Debug.Print(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Adds residents, employees and authorized people, for example 120 + 8 + 15 = 143. Any
        /// exception returns 0, which looks the same as a client with nobody registered.
        /// </summary>
        public int RetornaQtdPessoasCadastrados(int pCodigoCliente)
        {
            try
            {   
                int resident = ResidenteDAO.RetornaQuantidadePorCliente(pCodigoCliente);
                int helper = FuncionarioDAO.RetornaQuantidadePorCliente(pCodigoCliente);
                int authorized = AutorizadoDAO.RetornaQuantidadePorCliente(pCodigoCliente);
                return resident + helper + authorized;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Quantidades", e, "RetornaQtdPessoasCadastrados");
                Debug.Print(e.Message);
                return 0;
            }
        }
        #endregion

        #region Retorna Passagens
        /// <summary>
        /// Meant to be called repeatedly. Each call passes codigoUltimoAcesso and the client to the
        /// DAO, then hands each returned passage to View.Passagem one at a time. The marker ends at
        /// the code of the last item handled, so the order of the DAO's list decides where the next
        /// call starts.
        /// </summary>
        public void RetornaAcessos(int pCodigoCliente)
        {
            try
            {
                // On the first call the marker is seeded from the latest passage returned without
                // any client filter, so the first call starts from that point instead of from the
                // beginning.
                if (codigoUltimoAcesso == 0) codigoUltimoAcesso = passagemDAO.RetornaUltimaPassagem().Codigo;
                List<PRO_PassagemDTO> lista = passagemDAO.RetornaListaPassagens(codigoUltimoAcesso, pCodigoCliente);
                if(lista != null && lista.Count > 0)
                {
                    foreach (PRO_PassagemDTO passagens in lista)
                    {
                        // Setting the property once per item lets the view react to each passage.
                        // The marker moves after each assignment, so if a later item throws, the
                        // items already shown keep their progress.
                        View.Passagem = passagens;
                        codigoUltimoAcesso = passagens.Codigo;
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged and swallowed. codigoUltimoAcesso keeps its last value, so
                // the next call carries on from there.
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Acessos", e, "RetornaAcessos");
                Debug.Print(e.Message);
            }
        }
        #endregion
        #endregion
    }
}
