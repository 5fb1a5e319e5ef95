/*
 * Serves the synchronization screen by reading a client's people, vehicles, devices, biometric
 * templates, routes and equipment, and by saving or deleting person records. Most queries take the
 * client from View.CodigoCliente, so the view must hold the chosen client before they are called;
 * a few take the client code as an argument instead. The void loaders deliver their result by
 * setting a View property, while the other lookups return their DTO or list. DAO exceptions
 * propagate, except in the receptor and Bravas-module loaders, which log and return null, and in
 * the two write methods, which log and return false.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class SincronizarNegocios : DominioNegocios<ISincronizarView>
    {
        #region DAOS
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        private PRT_VeiculoDAO veiculoDAO = new PRT_VeiculoDAO();
        private PRT_DispositivoDAO dispositoDAO = new PRT_DispositivoDAO();
        private PRT_TemplateDAO templateDAO = new PRT_TemplateDAO();
        private PRT_TemplateMaoDAO templateMaoDAO = new PRT_TemplateMaoDAO();

        private PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        private PRT_FuncionarioDAO funcionarioDAO = new PRT_FuncionarioDAO();
        private PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();
        private PRO_RotaHorarioPersonalizadoDAO rotaHorarioDAO = new PRO_RotaHorarioPersonalizadoDAO();

        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        #region Equipamentos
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
        private PRO_TerminalBiometricoDAO terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        private PRT_DVRDAO dvrDAO = new PRT_DVRDAO();
        private PRO_AntenaUHFDAO antenaDAO = new PRO_AntenaUHFDAO();
        private PRO_ControlIDFacialDAO controlIDFacialDAO = new PRO_ControlIDFacialDAO();
        private PRO_PlacaBravaDAO placaBravasDAO = new PRO_PlacaBravaDAO();
        private PRO_PlacaBravasModuloDAO placaBravasModuloDAO = new PRO_PlacaBravasModuloDAO();
        #endregion

        private PRO_AssociaRotaEquipamentoDAO associaRotaEquipDAO = new PRO_AssociaRotaEquipamentoDAO();
        private PRO_RotaUniversalDAO rotaDAO = new PRO_RotaUniversalDAO();
        private PRT_TemplatesControlIDDAO templatesControlIDDAO = new PRT_TemplatesControlIDDAO();
        #endregion

        public SincronizarNegocios(ISincronizarView view) : base(view)
        {
        }

        /// <summary>
        /// Retorna lista de pessoas
        /// </summary>
        public void RetornaListaPessoas()
        {
            // The client filter is read from the view at call time, so View.CodigoCliente must
            // hold the chosen client before this runs.
            View.ListaPessoas = pessoaDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Retorna lista de veiculos
        /// </summary>
        public void RetornaListaVeiculos()
        {
            View.ListaVeiculos = veiculoDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Retorna lista de maos por pessoa
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pCodigoPessoa"></param>
        /// <returns></returns>
        public List<PRT_TemplateMaoDTO> RetornaMaosPorPessoa(int pCodigoCliente, int pCodigoPessoa)
        {
            // The client code here comes from the caller, not from the view, so it can differ from
            // View.CodigoCliente.
            return templateMaoDAO.RetornaListaTemplatePorPessoa(pCodigoCliente, pCodigoPessoa);
        }

        /// <summary>
        /// Retorna Templates Por Pessoa
        /// </summary>
        /// <param name="pCodigoPessoa"></param>
        /// <returns></returns>
        public List<PRT_TemplateDTO> RetornaTemplatesPorPessoa(int pCodigoPessoa, string pMarca)
        {
            // The client comes from the view, while the person and brand come from the caller; the
            // DAO takes them in the order client, brand, person, which differs from this method's
            // parameter order.
            return templateDAO.RetornaListaTemplatePorPessoa(View.CodigoCliente, pMarca, pCodigoPessoa);
        }

        /// <summary>
        /// Retorna Templates Por Control 
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pApartamento"></param>
        /// <returns></returns>
        public List<PRT_TemplatesControlIDDTO> RetornaTemplatesPorPessoaControlID(int pCodigoCliente, int pApartamento)
        {
            // The caller's client and apartment values are passed unchanged to the DAO's lookup by
            // biometric ID; the view's client is not used.
            return templatesControlIDDAO.RetornarTemplatesPorBiometriaID(pCodigoCliente, pApartamento);
        }

        /// <summary>
        /// Retorna Dispositivos Por Pessoa
        /// </summary>
        /// <param name="pCodigoPessoa"></param>
        /// <returns></returns>
        public List<PRT_DispositivoDTO> RetornaDispositivosPorPessoa(int pCodigoPessoa)
        {
            // Both device lookups filter by the view's client plus one owner: a person here, a
            // vehicle in RetornaDispositivosPorVeiculo.
            return dispositoDAO.RetornaListaPorClientePessoa(View.CodigoCliente, pCodigoPessoa);
        }

        /// <summary>
        /// Retorna Dispositivos Por Veiculo
        /// </summary>
        /// <param name="pCodigoVeiculo"></param>
        /// <returns></returns>
        public List<PRT_DispositivoDTO> RetornaDispositivosPorVeiculo(int pCodigoVeiculo)
        {
            return dispositoDAO.RetornaListaPorClienteVeiculo(View.CodigoCliente, pCodigoVeiculo);
        }

        /// <summary>
        /// Retorna lista de equipamentos
        /// </summary>
        public void RetornaListaEquipamentos()
        {
            // Builds one flat list that mixes every supported equipment kind for the client,
            // keeping each source DTO in Item and labelling its origin in TipoEquip. Groups are
            // appended in a fixed order: Linear Ethernet boards, Linear guard modules, Anviz,
            // Virdi, Control ID and ZK biometric terminals, Intelbras and Hikvision facial
            // readers, Control ID UHF antennas, Control ID facial readers, then Bravas boards.
            // Within each group the DAO's order is kept.
            List<Equipamento> listaEquipamento = new List<Equipamento>();
            var equipLinearEthernet = placaDAO.RetornaListaPorCliente(View.CodigoCliente);
            // A null or empty result adds nothing. The first two groups are the only ones that set
            // Modelo, and for Ethernet boards Marca is copied from the board itself.
            if (equipLinearEthernet != null && equipLinearEthernet.Count > 0)
                listaEquipamento.AddRange(equipLinearEthernet.Select(s => new Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "Linear - Controladora Ethernet I & II",
                    Marca = s.Marca,
                    Modelo = "ETHERNET",
                    Item = s
                }).ToList());

            // Guard modules get the fixed Marca "LINEAR" and Modelo "GUARITA IP" rather than
            // values taken from the DTO.
            var equipModuloGuarita = moduloGuaritaDAO.RetornaListaPorCodigoCliente(View.CodigoCliente);
            if (equipModuloGuarita != null && equipModuloGuarita.Count > 0)
                listaEquipamento.AddRange(equipModuloGuarita.Select(s => new Equipamento
                {
                    CodigoEquip = s.Codigo,
                    DescricaoEquip = s.Descricao,
                    TipoEquip = "Linear - Modulo Guarita",
                    Marca = "LINEAR",
                    Modelo = "GUARITA IP",
                    Item = s
                }).ToList());

            // The four terminal queries reuse one DAO with a brand filter. Anviz entries copy
            // Marca but not Modelo; Virdi, Control ID and ZK entries, like every group after them,
            // set neither.
            var equipAnvizAC = terminalBiometricoDAO.RetornaListaPorClienteMarca(View.CodigoCliente, "ANVIZ");
            if (equipAnvizAC != null)
            {
                foreach (var item in equipAnvizAC)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = "Anviz - Terminal Biométrico";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    eq.Marca = item.Marca;
                    listaEquipamento.Add(eq);
                }
            }

            var equipVirdiAC = terminalBiometricoDAO.RetornaListaPorClienteMarca(View.CodigoCliente, "VIRDI");
            if (equipVirdiAC != null)
            {
                foreach (var item in equipVirdiAC)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = "Virdi - Terminal Biométrico";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    listaEquipamento.Add(eq);
                }
            }

            // The terminal brand filter is "CONTROL", whereas the antenna and facial queries below
            // pass "CONTROL ID"; each string goes to a different DAO.
            var equipControlAC = terminalBiometricoDAO.RetornaListaPorClienteMarca(View.CodigoCliente, "CONTROL");
            if (equipControlAC != null)
            {
                foreach (var item in equipControlAC)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = "Control ID - Terminal Biométrico";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    listaEquipamento.Add(eq);
                }
            }

            var equipZKAC = terminalBiometricoDAO.RetornaListaPorClienteMarca(View.CodigoCliente, "ZK");
            if (equipZKAC != null)
            {
                foreach (var item in equipZKAC)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = "ZK - Terminal Biométrico";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    listaEquipamento.Add(eq);
                }
            }

            // Facial readers, antennas and Bravas boards come from their own DAOs, and the
            // interpolated strings yield constant labels, such as "INTELBRAS - Leitor Facial".
            var equipIntelbras = intelbrasFacialDAO.RetornaListaIntelbrasPorCliente(View.CodigoCliente);
            if (equipIntelbras != null)
            {
                foreach (var item in equipIntelbras)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = $"{"INTELBRAS"} - Leitor Facial";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    listaEquipamento.Add(eq);
                }
            }

            var equipHikvision = hikVisionFacialDAO.RetornaListaHikvisionPorCliente(View.CodigoCliente);
            if (equipHikvision != null)
            {
                foreach (var item in equipHikvision)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = $"{"HIKVISION"} - Leitor Facial";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    listaEquipamento.Add(eq);
                }
            }
            var equipControlUHF = antenaDAO.RetornaListaPorClienteMarca(View.CodigoCliente, "CONTROL ID");
            if (equipControlUHF != null)
            {
                foreach (var item in equipControlUHF)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = $"{"CONTROL ID"} - Antena UHF";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    listaEquipamento.Add(eq);
                }
            }
            var equipControlFacial = controlIDFacialDAO.RetornaListaPorClienteMarca(View.CodigoCliente, "CONTROL ID");
            if (equipControlFacial != null)
            {
                foreach (var item in equipControlFacial)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = $"{"Control ID"} - Leitor Facial";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    listaEquipamento.Add(eq);
                }
            }
            var placaBrava = placaBravasDAO.RetornaListaPorCliente(View.CodigoCliente);
            if (placaBrava != null)
            {
                foreach (var item in placaBrava)
                {
                    Equipamento eq = new Equipamento();
                    eq.TipoEquip = $"{"Bravas"} - Placa";
                    eq.CodigoEquip = item.Codigo;
                    eq.DescricaoEquip = item.Descricao;
                    eq.Item = item;
                    listaEquipamento.Add(eq);
                }
            }
            // The view's list is replaced in one assignment after every query has finished; an
            // exception from any DAO escapes before this line and leaves the previous list in
            // place.
            View.ListaEquipamentos = listaEquipamento;
        }

        /// <summary>
        /// Retorna lista de zonas / rotas por equipamento
        /// </summary>
        public void RetornaListaEquipamentoZona()
        {
            // Loads only the route-to-equipment associations for the view's client; the routes
            // themselves are loaded separately by RetornaListaDeZonas.
            View.ListaRotasPorEquipamento = associaRotaEquipDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        ///  Retorna lista de zonas / rotas
        /// </summary>
        public void RetornaListaDeZonas()
        {
            View.ListaRotas = rotaDAO.RetornaListaRotaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Retorna zona / rota Personalizada pelo código
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public PRO_RotaHorarioPersonalizadoDTO RetornaRotaHorarioPersonalizadoPorCodigo(int pCodigo)
        {
            // The record is looked up by its own code alone, without the client filter that the
            // list methods apply.
            return rotaHorarioDAO.RetornarPorCodigo(pCodigo);
        }

        /// <summary>
        /// Retorna lista de receptores
        /// </summary>
        /// <returns></returns>
        public List<PRO_GuaritaReceptorDTO> RetornaListaReceptores()
        {
            try
            {
                // A failing query is logged under this method's name and turned into null, so
                // callers must check for null; a failure is thereby distinguishable from an empty
                // list.
                return guaritaReceptorDAO.RetornaListaReceptoresPorCliente(View.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao retornar Lista", ex, "RetornaListaReceptores");
                System.Diagnostics.Debug.Print(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Retorna lista de modulos Bravas
        /// </summary>
        /// <returns></returns>
        public List<PRO_PlacaBravasModuloDTO> RetornaListaModulosBravas()
        {
            try
            {
                // The handling matches RetornaListaReceptores: the exception is logged and null is
                // returned.
                return placaBravasModuloDAO.RetornaListaPorCliente(View.CodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao retornar Lista", ex, "RetornaListaModulosBravas");
                System.Diagnostics.Debug.Print(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Retorna imagem por código
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public PRT_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            return imagemDAO.RetornarPorCodigo(pCodigo);
        }

        /// <summary>
        /// Retorna modulo guarita por lista de codigo
        /// </summary>
        /// <param name="pCodigos"></param>
        /// <returns></returns>
        public List<PRO_ModuloGuaritaDTO> RetornaListaModuloPorListaDeCodigo(int[] pCodigos)
        {
            // The codes are passed to the DAO as given, with no client filter added.
            return moduloGuaritaDAO.RetornaListaDeModuloPorListaCodigo(pCodigos);
        }


        /// <summary>
        /// Retorna lista de moradores
        /// </summary>
        /// <returns></returns>
        public List<PRT_ResidenteDTO> RetornaListaResidentes()
        {
            // These three lists are returned directly instead of being set on the view, and any
            // DAO exception reaches the caller.
            return residenteDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Retorna lista de funcionarios
        /// </summary>
        /// <returns></returns>
        public List<PRT_FuncionarioDTO> RetornaListaFuncionarios()
        {
            return funcionarioDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Retona lista de monitorados
        /// </summary>
        /// <returns></returns>
        public List<PRT_AutorizadoDTO> RetornaListaAutorizados()
        {
            return autorizadoDAO.RetornaListaPorCliente(View.CodigoCliente);
        }
        
        /// <summary>
        /// Retorna autorizado por codigo cliente e codigo autorizado
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pCodigoAutorizado"></param>
        /// <returns></returns>
        public PRT_AutorizadoDTO RetoraAutorizado(int pCodigoCliente, int pCodigoAutorizado)
        {
            // Both the client and the authorized code come from the caller, so this can read a
            // client other than View.CodigoCliente.
            return autorizadoDAO.RetornaPorClienteECodigo(pCodigoCliente, pCodigoAutorizado);
        }

        public bool SalvarOuAtualizarPessoas(PRT_PessoaDTO pPessoaDTO)
        {
            try
            {
                // Unlike ObterImagensNegocios.SalvarOuAtualizarPessoas, no snapshot of the stored
                // record is built, so the log-object argument is always empty. Only the person row
                // is written; linked resident, employee or authorized records are not updated
                // here.
                pessoaDAO.GravarOuAtualizar(pPessoaDTO,UsuarioConectado.NomeUsuario, true, "SINCRONISMO", "");
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName,GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarPessoas");
                System.Diagnostics.Debug.Print(ex.Message);
                return false;
            }
        }
        
        public bool ExcluirPessoa(PRT_PessoaDTO pPessoaDTO)
        {
            try
            {
                // The person is deleted before its image. If the image lookup or delete throws,
                // the method returns false even though the person is already gone, because nothing
                // here undoes the first step.
                pessoaDAO.Excluir(pPessoaDTO, UsuarioConectado.NomeUsuario, true, "SINCRONISMO");
                // A CodigoImagem of zero or less means there is no image, and a code with no
                // stored image is skipped; both cases still count as success.
                if(pPessoaDTO.CodigoImagem > 0)
                {
                    var imagem = imagemDAO.RetornarPorCodigo(pPessoaDTO.CodigoImagem);
                    if (imagem != null)
                        imagemDAO.Excluir(imagem, UsuarioConectado.NomeUsuario, false, "");
                }
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName,GetType().Name, "Erro ao excluir", ex, "ExcluirPessoa");
                System.Diagnostics.Debug.Print(ex.Message);
                return false;
            }
        }

    }
}
