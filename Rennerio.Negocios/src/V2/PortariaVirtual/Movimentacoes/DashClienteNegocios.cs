/*
 * Builds a per-client dashboard for a gatehouse view: summary counts, a flat equipment list drawn
 * from many device tables, and a feed of new access passages pushed into the view. RetornaResumo
 * gathers the client record and the unit, vehicle and device counts from DAOs, then calls
 * RetornaQtdPessoasCadastrados and RetornaListaEquipamentos for the rest. RetornaListaEquipamentos
 * maps each device DTO kind onto a common Equipamento record with type, brand, model, host, port
 * and last-receive time. RetornaAcessos keeps a cursor in codigoUltimoAcesso between calls and
 * hands each passage it reads to the view in turn. Most methods log exceptions and return null, 0
 * or nothing instead of throwing.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using static System.Windows.Forms.ListViewItem;

namespace Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes
{
    /// <summary>
    /// Business class bound to an IDashClienteView; the base class receives the view in the
    /// constructor and exposes it as View, which RetornaAcessos writes to.
    /// </summary>
    public class DashClienteNegocios : DominioNegocios<IDashClienteView>
    {
        /// <summary>
        /// Every DAO field is created when the instance is built, so each DashClienteNegocios holds
        /// its own set for its whole lifetime.
        /// </summary>
        private PRT_ClienteDAO ClienteDAO = new PRT_ClienteDAO();
        private PRT_DispositivoDAO DispositivoDAO = new PRT_DispositivoDAO();
        private PRT_ResidenteDAO ResidenteDAO = new PRT_ResidenteDAO();
        private PRT_FuncionarioDAO FuncionarioDAO = new PRT_FuncionarioDAO();
        private PRT_AutorizadoDAO AutorizadoDAO = new PRT_AutorizadoDAO();
        private PRT_PessoaDAO PessoaDAO = new PRT_PessoaDAO();
        private PRT_ApartamentoDAO ApartamentoDAO = new PRT_ApartamentoDAO();
        private PRT_VeiculoDAO VeiculoDAO = new PRT_VeiculoDAO();
        /// <summary>
        /// From here through armarioDAO, each DAO is read by exactly one block of
        /// RetornaListaEquipamentos.
        /// </summary>
        private PRO_BancoBateriaDAO bancoBateriaDAO = new PRO_BancoBateriaDAO();
        private PRO_CentralDeAlarmeDAO centralDAO = new PRO_CentralDeAlarmeDAO();
        private PRO_CentralDeIncendioDAO centralDeIncendioDAO = new PRO_CentralDeIncendioDAO();
        private PRO_FXODAO fxoDAO = new PRO_FXODAO();
        private PRO_GuaritaReceptorDAO guaritaReceptorDAO = new PRO_GuaritaReceptorDAO();
        private PRO_Hikvision_FacialDAO hikVisionFacialDAO = new PRO_Hikvision_FacialDAO();
        private PRO_Intelbras_FacialDAO intelbrasFacialDAO = new PRO_Intelbras_FacialDAO();
        private PRO_Int_PorteiroDAO intelbrasPorteiroDAO = new PRO_Int_PorteiroDAO();
        private PRO_IntelbrasLPRDAO intelbrasLPRDAO = new PRO_IntelbrasLPRDAO();
        private PRO_Int_Remote_MipDAO intelbrasRemoteMIPDAO = new PRO_Int_Remote_MipDAO();
        private PRO_LeitorFacialPlacaDAO leitorFacialPlacaDeltaDAO = new PRO_LeitorFacialPlacaDAO();
        private PRO_LinkDAO linkDAO = new PRO_LinkDAO();
        private PRO_ModuloGuaritaDAO moduloGuaritaDAO = new PRO_ModuloGuaritaDAO();
        private PRO_PABXDAO pabxDAO = new PRO_PABXDAO();
        private PRO_PlacaDAO placaDAO = new PRO_PlacaDAO();
        private PRO_PorteiroUTechDAO porteiroUtechDAO = new PRO_PorteiroUTechDAO();
        private PRO_TerminalBiometricoDAO terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        private PRT_DVRDAO dvrDAO = new PRT_DVRDAO();
        private PRO_ControlIDFacialDAO controlIDFacialDAO = new PRO_ControlIDFacialDAO();
        private PRO_PlacaBravaDAO bravasDAO = new PRO_PlacaBravaDAO();
        private PRO_AntenaUHFDAO antenaUHFDAO = new PRO_AntenaUHFDAO();
        private PRO_MicrotikDAO microtikDAO = new PRO_MicrotikDAO();
        private PRO_ArmarioInteligenteDAO armarioDAO = new PRO_ArmarioInteligenteDAO();
        /// <summary>
        /// Read only by RetornaAcessos.
        /// </summary>
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        /// <summary>
        /// Cursor for RetornaAcessos; 0 means not yet set. It persists between calls on the same
        /// instance, which is what lets repeated calls continue from the last passage handled.
        /// </summary>
        private int codigoUltimoAcesso = 0;

        public DashClienteNegocios(IDashClienteView view) : base(view)
        {
        }


        /// <summary>
        /// Fills a Resumo step by step; an exception thrown by any of the direct DAO calls abandons
        /// the whole summary and returns null, even when earlier fields were already set.
        /// </summary>
        public Resumo RetornaResumo(int pCodigoCliente)
        {
            try
            {
                Resumo lResumo = new Resumo();

                lResumo.Cliente = ClienteDAO.RetornaPorCodigoCliente(pCodigoCliente);

                lResumo.TotalUnidades = ApartamentoDAO.RetornaQuantidadeDeApartamento(pCodigoCliente);

                lResumo.TotalVeiculos = VeiculoDAO.RetornaQuantidadePorCliente(pCodigoCliente);

                lResumo.TotalDispositivos = DispositivoDAO.RetornaQuantidadeDispositivosPorCliente(pCodigoCliente);

                // The helper catches its own errors, so a failing count turns into 0 here instead
                // of aborting the summary.
                lResumo.TotalPessoas = RetornaQtdPessoasCadastrados(pCodigoCliente);

                // Likewise caught inside the helper, so this field is null rather than the summary
                // being lost when an equipment query fails.
                lResumo.ListaEquipamentos = RetornaListaEquipamentos(pCodigoCliente);

                return lResumo;
            }
            catch (Exception lException)
            {
                // Logs with the product name, class name, a message and the method name, then
                // prints to the debug output; the exception is not rethrown.
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar resumo", lException, "RetornaResumo");
                System.Diagnostics.Debug.Print(lException.Message);
            }

            // Reached only after an exception.
            return null;
        }

        /// <summary>
        /// Thin pass-through with no try/catch, so unlike the other public methods any DAO
        /// exception reaches the caller.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            return ClienteDAO.RetornaPorCodigoCliente(pCodigo);
        }

        /// <summary>
        /// Queries every device kind in a fixed order and appends mapped records, so the result is
        /// grouped by kind in the order of the blocks below and within a kind keeps the order the
        /// DAO returned. An exception in any block discards everything gathered so far and returns
        /// null.
        /// </summary>
        public List<Equipamento> RetornaListaEquipamentos(int pCodigoCliente)
        {
            try
            {
                // Placeholder last-receive time for kinds that carry none. Bravas and UHF antennas
                // use DateTime.MinValue instead and routers set none at all, so a check against
                // this date alone does not catch every kind without a real time.
                DateTime dataNula = Convert.ToDateTime("2000-01-01");
                List<Equipamento> listaEquipamento = new List<Equipamento>();
                
                List<PRO_BancoBateriaDTO> listaBanco = bancoBateriaDAO.RetornarListaNoBreaksPorCliente(pCodigoCliente);
                // Null or empty lists are skipped; each later block repeats the same guard.
                if (listaBanco != null && listaBanco.Count > 0)
                    listaEquipamento.AddRange(listaBanco.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "BANCO DE BATERIA", Marca = "DELTA", Item = s, Modelo = "NOBREAK", UltimoRecebimento = dataNula }).ToList());

                List<PRO_CentralDeAlarmeDTO> listaCentral = centralDAO.RetornarListaPorCliente(pCodigoCliente);
                if (listaCentral != null && listaCentral.Count > 0)
                    listaEquipamento.AddRange(listaCentral.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "CENTRAL DE ALARME", Marca = s.Marca, Item = s, Modelo = s.Modelo, UltimoRecebimento = dataNula }).ToList());

                List<PRO_CentralDeIncendioDTO> listaCentralIndendio = centralDeIncendioDAO.RetornarListaPorCliente(pCodigoCliente);
                // Item is not set for fire panels, unlike most blocks, so it keeps its default
                // value.
                if (listaCentralIndendio != null && listaCentralIndendio.Count > 0)
                    listaEquipamento.AddRange(listaCentralIndendio.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "CENTRAL DE INCENDIO", Marca = s.Marca, Modelo = s.Modelo, UltimoRecebimento = dataNula }).ToList());

                List<PRO_FXODTO> listaFXO = fxoDAO.RetornarListaPorCliente(pCodigoCliente);
                if (listaFXO != null && listaFXO.Count > 0)
                    listaEquipamento.AddRange(listaFXO.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "FXO", Marca = s.Marca, Item = s, Modelo = s.Modelo, UltimoRecebimento = dataNula }).ToList());

                // Hikvision readers report their own last-receive time, while the Intelbras
                // readers below get the placeholder date even though they carry Host and Porta.
                List<PRO_Hikvision_FacialDTO> listaFacialHikVision = hikVisionFacialDAO.RetornaListaHikvisionPorCliente(pCodigoCliente);
                if (listaFacialHikVision != null && listaFacialHikVision.Count > 0)
                    listaEquipamento.AddRange(listaFacialHikVision.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "LEITOR FACIAL", Marca = "HIKVISION", Item = s, Modelo = "FACIAL", UltimoRecebimento = s.UltimoRecebimento, Host = s.Host, Porta = s.Porta }).ToList());

                List<PRO_Intelbras_FacialDTO> listaFacialIntelbras = intelbrasFacialDAO.RetornaListaIntelbrasPorCliente(pCodigoCliente);
                if (listaFacialIntelbras != null && listaFacialIntelbras.Count > 0)
                    listaEquipamento.AddRange(listaFacialIntelbras.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "LEITOR FACIAL", Marca = "INTELBRAS", Item = s, Modelo = "FACIAL", UltimoRecebimento = dataNula, Host = s.Host, Porta = s.Porta }).ToList());

                // Intercoms take their last passage time as the last-receive time and their
                // address from HostIP.
                List<PRO_Int_PorteiroDTO> listaIPPorteiro = intelbrasPorteiroDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                if (listaIPPorteiro != null && listaIPPorteiro.Count > 0)
                    listaEquipamento.AddRange(listaIPPorteiro.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "PORTEIRO IP", Item = s, Marca = "INTELBRAS", Modelo = "PORTEIRO", UltimoRecebimento = s.UltimaPassagem, Host = s.HostIP, Porta = s.Porta }).ToList());

                List<PRO_Int_Remote_MipDTO> listaRemoteMIP = intelbrasRemoteMIPDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                if (listaRemoteMIP != null && listaRemoteMIP.Count > 0)
                    listaEquipamento.AddRange(listaRemoteMIP.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "REMOTE / MIP", Item = s, Marca = "INTELBRAS", Modelo = s.Modelo, UltimoRecebimento = s.UltimoRecebimento, Host = s.Host, Porta = s.Porta }).ToList());

                List<PRO_IntelbrasLPRDTO> listaLPR = intelbrasLPRDAO.RetornaListaPorCliente(pCodigoCliente);
                if (listaLPR != null && listaLPR.Count > 0)
                {
                    // Porta is converted with ToString because it is not a string on this DTO; the
                    // model is fixed text rather than read from the record.
                    listaEquipamento.AddRange(listaLPR.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "LPR", Item = s, Marca = "INTELBRAS", Modelo = "VIP 7250 LPR", UltimoRecebimento = s.DataHoraUltimoEvento, Host = s.Host, Porta = s.Porta.ToString() }).ToList());
                }


                List<PRO_LeitorFacialPlacaDTO> listaLeitorFacialDelta = leitorFacialPlacaDeltaDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                // The equipment code comes from CodigoLeitor rather than Codigo, and the model
                // from Tipo.
                if (listaLeitorFacialDelta != null && listaLeitorFacialDelta.Count > 0)
                    listaEquipamento.AddRange(listaLeitorFacialDelta.Select(s => new Equipamento { CodigoEquip = s.CodigoLeitor, DescricaoEquip = s.Descricao, TipoEquip = "LEITOR FACIAL & PLACA", Marca = "DELTA", Item = s, Modelo = s.Tipo, UltimoRecebimento = dataNula }).ToList());

                List<PRO_LinkDTO> listaLinks = linkDAO.RetornarListaPorCliente(pCodigoCliente);
                // Links map the carrier into Marca and Tipo into Modelo; neither Item nor Host is
                // set.
                if (listaLinks != null && listaLinks.Count > 0)
                    listaEquipamento.AddRange(listaLinks.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "LINK", Marca = s.Operadora, Modelo = s.Tipo, UltimoRecebimento = dataNula }).ToList());

                List<PRO_ModuloGuaritaDTO> listaModGuarita = moduloGuaritaDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
                // Guarita modules always get port "80", whatever the record holds.
                if (listaModGuarita != null && listaModGuarita.Count > 0)
                    listaEquipamento.AddRange(listaModGuarita.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "MODULO GUARITA", Marca = "LINEAR", Item = s, Modelo = "GUARITA IP", UltimoRecebimento = s.UltimoRecebimento, Host = s.HostIP, Porta = "80" }).ToList());

                List<PRO_GuaritaReceptorDTO> listaReceptorGuarita = guaritaReceptorDAO.RetornaListaReceptoresPorCliente(pCodigoCliente);
                if (listaReceptorGuarita != null && listaReceptorGuarita.Count > 0)
                    listaEquipamento.AddRange(listaReceptorGuarita.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "RECEPTOR GUARITA", Marca = "LINEAR", Item = s, Modelo = "RECEPTOR", UltimoRecebimento = dataNula }).ToList());

                List<PRO_PABXDTO> listaPABX = pabxDAO.RetornarListaPorCliente(pCodigoCliente);
                if (listaPABX != null && listaPABX.Count > 0)
                    listaEquipamento.AddRange(listaPABX.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "PABX", Marca = "PABX", Modelo = s.Modelo, Item = s, UltimoRecebimento = dataNula }).ToList());

                List<PRO_PlacaDTO> listaPlaca = placaDAO.RetornaListaPorCliente(pCodigoCliente);
                if (listaPlaca != null && listaPlaca.Count > 0)
                {
                    // The port is built by writing Endereco after the text "809": Endereco 1 gives
                    // "8091", Endereco 12 gives "80912".
                    listaEquipamento.AddRange(listaPlaca.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "PLACA ETHERNET I/II", Marca = s.Marca, Modelo = "ETHERNET", Item = s, UltimoRecebimento = s.UltimoRecebimento, Host = s.HostIP, Porta = string.Format("809{0}", s.Endereco) }).ToList());
                }

                List<PRO_PorteiroUTechDTO> listaPorteiroUTech = porteiroUtechDAO.RetornaListaPorCliente(pCodigoCliente);
                // UTech intercoms take their host from the IP field.
                if (listaPorteiroUTech != null && listaPorteiroUTech.Count > 0)
                    listaEquipamento.AddRange(listaPorteiroUTech.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "PORTEIRO IP", Marca = "UTECH", Modelo = s.Modelo, Item = s, UltimoRecebimento = s.UltimoRecebimento, Host = s.IP, Porta = s.Porta }).ToList());

                // Biometric terminals take brand and model from the record, not fixed text.
                List<PRO_TerminalBiometricoDTO> listaLeitorBio = terminalBiometricoDAO.RetornaListaPorCliente(pCodigoCliente);
                if (listaLeitorBio != null && listaLeitorBio.Count > 0)
                    listaEquipamento.AddRange(listaLeitorBio.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "LEITOR BIOMÉTRICO", Marca = s.Marca, Modelo = s.Modelo, Item = s, Host = s.HostIP, Porta = s.Porta, UltimoRecebimento = s.UltimoRecebimento }).ToList());

                List<PRO_ControlID_FacialDTO> listaControlIDFacial = controlIDFacialDAO.RetornaListaFacialControlIDPorCliente(pCodigoCliente);
                if (listaControlIDFacial != null && listaControlIDFacial.Count > 0)
                    listaEquipamento.AddRange(listaControlIDFacial.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "LEITOR FACIAL", Marca = "CONTROL ID", Modelo = "FACIAL", Item = s, Host = s.Host, Porta = s.Porta, UltimoRecebimento = s.UltimoRecebimento }).ToList());

                List<PRO_PlacaBravaDTO> listaBravas = bravasDAO.RetornaListaPorCliente(pCodigoCliente);
                // Bravas boards use PortaAPI as the port and DateTime.MinValue as the last-receive
                // time.
                if (listaBravas != null && listaBravas.Count > 0)
                    listaEquipamento.AddRange(listaBravas.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "PLACA BRAVAS", Marca = "BRAVAS", Modelo = "PLACA", Item = s, Host = s.HostIP, Porta = s.PortaAPI, UltimoRecebimento = DateTime.MinValue }).ToList());

                // The brand filter goes to the DAO, so only antennas stored under that brand are
                // returned; the same text is also written into Marca.
                List<PRO_AntenaUHFDTO> listaAntena = antenaUHFDAO.RetornaListaPorClienteMarca(pCodigoCliente, "CONTROL ID");
                if (listaAntena != null && listaAntena.Count > 0)
                    listaEquipamento.AddRange(listaAntena.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "ANTENA UHF", Marca = "CONTROL ID", Modelo = "IDUHF", Item = s, Host = s.Host, Porta = s.Porta, UltimoRecebimento = DateTime.MinValue }).ToList());

                List<PRT_DVRDTO> listaDVR = dvrDAO.RetornaListaDeDVRsPorCodigoCliente(pCodigoCliente);
                // The DVR number, as text, is used as the model and PortaWeb as the port; the
                // brand is fixed.
                if (listaDVR != null && listaDVR.Count > 0)
                    listaEquipamento.AddRange(listaDVR.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "DVR", Marca = "INTELBRAS", Modelo = s.NumeroDVR.ToString(), Item = s, Host = s.HostIP, Porta = s.PortaWeb, UltimoRecebimento = s.UltimoRecebimento }).ToList());

                List<PRO_MicrotikDTO> listaMikrotik = microtikDAO.RetornaListaMicrotikPorCliente(pCodigoCliente);
                // Routers set neither Modelo nor UltimoRecebimento, so both keep their defaults.
                if (listaMikrotik != null && listaMikrotik.Count > 0)
                    listaEquipamento.AddRange(listaMikrotik.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "ROTEADOR", Marca = "MICROTIK", Item = s, Host = s.Host, Porta = s.Porta }).ToList());

                //--------------------------------------------------- ARMARIO INTELIGENTE---------------------------------------------------
                List<PRO_ArmarioInteligenteDTO> listaArmario = armarioDAO.RetornaListaPorCodigoClienteMarca(pCodigoCliente, "NORRIREN");
                // Only lockers stored under the brand passed to the DAO are read; Modelo repeats
                // the brand, and Host and Porta are empty strings rather than null.
                if (listaArmario != null && listaArmario.Count > 0)
                    listaEquipamento.AddRange(listaArmario.Select(s => new Equipamento { CodigoEquip = s.Codigo, DescricaoEquip = s.Descricao, TipoEquip = "ARMARIO INTELIGENTE", Marca = s.Marca, Modelo = s.Marca, Item = s, Host = "", Porta = "", UltimoRecebimento = s.UltimoRecebimento }).ToList());



                // An empty list means the client has no equipment of any kind; null is returned
                // only after an exception.
                return listaEquipamento;
            }
            catch (Exception lException)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", lException, "RetornaListaEquipamentos");
                System.Diagnostics.Debug.Print(lException.Message);
            }

            return null;
        }

        /// <summary>
        /// Sums residents, employees and authorised persons for the client. If any of the three
        /// queries throws, the whole result is 0, even when the other counts were read.
        /// </summary>
        public int RetornaQtdPessoasCadastrados(int pCodigoCliente)
        {
            try
            {
                int qtdResidentes = ResidenteDAO.RetornaQuantidadePorCliente(pCodigoCliente);

                int qtdFuncionarios = FuncionarioDAO.RetornaQuantidadePorCliente(pCodigoCliente);

                int qtdAutorizados = AutorizadoDAO.RetornaQuantidadePorCliente(pCodigoCliente);

                // For example, 120 residents, 8 employees and 35 authorised persons return 163.
                return qtdResidentes + qtdFuncionarios + qtdAutorizados;
            }
            catch (Exception lException)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Quantidade", lException, "RetornaQtdPessoasCadastrados");
                System.Diagnostics.Debug.Print(lException.Message);
            }

            return 0;
        }

        /// <summary>
        /// Returns nothing: results are delivered by assigning View.Passagem once per new passage,
        /// in list order, so after the loop only the final passage remains in that property.
        /// </summary>
        public void RetornaAcessos(int pCodigoCliente)
        {
            try
            {
                // On the first call the cursor is set from the latest passage, which is read
                // without the client code. If that read returns null, the Codigo access throws,
                // the error is logged, and the cursor stays 0, so the next call tries again.
                if (codigoUltimoAcesso == 0)
                    codigoUltimoAcesso = passagemDAO.RetornaUltimaPassagem().Codigo;

                // The cursor and client code go to the DAO, which chooses which passages after the
                // cursor belong to this client.
                List<PRO_PassagemDTO> listaPassagem = passagemDAO.RetornaListaPassagens(codigoUltimoAcesso, pCodigoCliente);
                if (listaPassagem != null && listaPassagem.Count > 0)
                {
                    foreach (PRO_PassagemDTO passagem in listaPassagem)
                    {
                        this.View.Passagem = passagem;

                        // The cursor ends on the last element's code, so where the next call
                        // resumes depends on the order the DAO returns. For example, cursor 500
                        // and passages 501, 502 and 505 give three assignments and leave the
                        // cursor at 505. If the view throws partway through, the cursor keeps the
                        // last code handled.
                        codigoUltimoAcesso = passagem.Codigo;
                    }
                }                
            }
            catch (Exception lException)
            {
                // Errors are logged and swallowed; the cursor keeps whatever value it had reached.
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista Acessos", lException, "RetornaAcessos");
                System.Diagnostics.Debug.Print(lException.Message);
            }
        }

    }
}
