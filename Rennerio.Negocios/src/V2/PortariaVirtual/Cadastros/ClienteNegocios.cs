/*
 * Handles the client register. On construction it loads the monitoring groups into the view, and
 * it saves clients, removes a client's equipment, records block history and stores images. Saving
 * runs a license check, then an audited write of View.Cliente, and then, when the client uses
 * mobile facial, creates route 66 if the client has none. Most methods log failures and return
 * false or null, while GravarHistoricoBloqueio lets exceptions reach the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class ClienteNegocios : DominioNegocios<IClienteView>
    {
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


        private PRT_ClienteDAO ClienteDAO = new PRT_ClienteDAO();
        private ADM_GrupoMonitoramentoDAO GrupoMoniDAO = new ADM_GrupoMonitoramentoDAO();
        private ADM_HistoricoBloqueioDAO historicoBloqueioDAO = new ADM_HistoricoBloqueioDAO();
        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();

        /// <summary>
        /// The constructor itself queries the monitoring groups, so the view must already accept
        /// ListaGrupoMonitoramento when this object is built. A failure there is logged and not
        /// thrown.
        /// </summary>
        public ClienteNegocios(IClienteView view) : base(view)
        {
            RetornaListaGruposMonitoramento();
        }

        public void RetornaListaGruposMonitoramento()
        {
            try
            {
                View.ListaGrupoMonitoramento = GrupoMoniDAO.RetornarTodos();

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaGruposMonitoramento");
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// When the lookup throws, the error is logged and null is returned.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            try
            {
                return ClienteDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Cliente", ex, "RetornaClientePorCodigo");
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Three outcomes: false with View.Mensagem set when the account limit is reached, false
        /// with an empty message on any other error, and true after saving. View.Mensagem is
        /// cleared first so a message from an earlier attempt does not remain.
        /// </summary>
        public bool SalvarOuAtualizarCliente()
        {
            try
            {
                View.Mensagem = "";

                #region verificar se nao ultrapassou o numero de licensas

                // The user named MANAGER skips the license check entirely.
                if (UsuarioConectado.NomeUsuario != "MANAGER")
                {
                    var xmlLicensa = Parametro.Licensa;

                    // Text that already contains "nomeEmpresa" is parsed as JSON directly; any
                    // other text is passed through DecodificarLicensa first.
                    if (!xmlLicensa.Contains("nomeEmpresa") )
                    {
                        xmlLicensa = DecodificarLicensa(xmlLicensa);
                    }

                    var datalic = JsonConvert.DeserializeObject<Rennerio.Framework.Util.Licensa>(xmlLicensa);

                    // Only license types "2" and "3" cap the number of accounts; other types go
                    // straight to saving.
                    if (datalic.tipoLicensa.Equals("2") || datalic.tipoLicensa.Equals("3"))
                    {
                        // One is added for the client being saved. With qtdContas 10 and 10
                        // clients stored, itotal is 11, which exceeds 10, so the save is refused
                        // before anything is written.
                        int itotal = ClienteDAO.RetornaQuantidadeDeClientesCadastrados() + 1;
                        if (itotal > datalic.qtdContas)
                        {
                            View.Mensagem = "Numero maximo de contas atingido, adiquira uma nova licença!";
                            return false;
                        }
                    }

                }

                #endregion         

                //BUSCA LOG ANTIGO
                var logAntes = "";
                // For an existing client, the stored copy is serialized so the audit entry holds
                // the prior state; a new client gets an empty before-state.
                if (View.Cliente?.Codigo > 0)
                {
                    var clienteAux = ClienteDAO.RetornarPorCodigo(View.Cliente.Codigo);
                    if (clienteAux != null && clienteAux.Codigo > 0)
                        logAntes = RetornaLogObjeto(clienteAux);
                }
                //Salvar cliente
                var clienteDTO = ClienteDAO.GravarOuAtualizar(View.Cliente, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CLIENTE", logAntes);

                // The route check uses View.Cliente.Codigo, not the DTO returned by the save. It
                // yields false only when the route was missing and creating it failed.
                if (View.Cliente.UtilizaMobileFacial)
                {
                    if (!RetornaRotaFacialMobile(View.Cliente.Codigo))
                    {
                        if (SalvarRotaFacialMobile() == null) //Cria rota  facial mobile
                            return false;
                    }

                }

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarCliente");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirCliente()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirCliente");
                Debug.Print(ex.Message);

            }

            return false;
        }

        /// <summary>
        /// Removes the client's equipment through a single DAO call with an audit description; true
        /// means no exception was thrown.
        /// </summary>
        public bool ExluirEquipamentosCliente(int pCodigoCliente)
        {
            try
            {
                ClienteDAO.ExcluirEquipamentosCliente(pCodigoCliente, UsuarioConectado.NomeUsuario, true, "EXCLUIR CLIENTE - PARAMETROS");

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExluirEquipamentosCliente");
                Debug.Print(ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Builds a history entry from the block flag, the reason, the logged-in user's names and
        /// the client code. Returns true when the DAO hands back a saved entry; exceptions reach
        /// the caller.
        /// </summary>
        public bool GravarHistoricoBloqueio(bool pBloqueio, string pMotivo, int pCodigoCliente)
        {
            try
            {
                var historicoBloqueio = new ADM_HistoricoBloqueioDTO(
                    pBloqueio, pMotivo, UsuarioConectado.NomeUsuario, UsuarioConectado.NomeCompleto, pCodigoCliente);

                var hist = historicoBloqueioDAO.GravarOuAtualizar(historicoBloqueio);

                if (hist != null)
                    return true;

                return false;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the image by code or starts a new one, then replaces its bytes with the decoded
        /// base64 text. A new image takes its client code from View.Cliente.Codigo, not from
        /// pCodigoCliente. Any error is logged and null is returned.
        /// </summary>
        public PRT_ImagemDTO SalvarOuAtulizarImagem(int pCodigoImagem, string pBase, int pCodigoCliente)
        {
            try
            {
                //Carregar imagem por codigo
                var imagem = imagemDAO.RetornarPorCodigo(pCodigoImagem);
                if (imagem == null)
                    imagem = new PRT_ImagemDTO() { CodigoCliente = View.Cliente.Codigo };

                imagem.Imagem = Convert.FromBase64String(pBase);
                imagem.Rosto = false;

                //Atualizar

                return imagemDAO.GravarOuAtualizar(imagem, UsuarioConectado.NomeUsuario, true, "", "");

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtulizarImagem");
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Checks whether the client already has a route numbered 66. SalvarRotaFacialMobile
        /// creates routes with that same number, so the two must stay in step. Exceptions here are
        /// not caught.
        /// </summary>
        public bool RetornaRotaFacialMobile(int pCodigoCliente)
        {
            var rotaDao = new PRO_RotaUniversalDAO();
            var rota = rotaDao.RetornaListaRotaPorClienteNumero(pCodigoCliente, 66).ToList();

            if (rota == null || rota.Count <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Builds route 66 open every weekday, weekend and holiday, from 00:00:00 to 23:59:59;
        /// returns null on any failure, after logging it.
        /// </summary>
        public PRO_RotaUniversalDTO SalvarRotaFacialMobile()
        {
            try
            {
                var rota = new PRO_RotaUniversalDTO();
                rota.NumeroRota = 66;
                rota.Descricao = "FACIAL MOBILE";
                rota.CodigoCliente = View.Cliente.Codigo;
                rota.Segunda = true;
                rota.Terca = true;
                rota.Quarta = true;
                rota.Quinta = true;
                rota.Sexta = true;
                rota.Sabado = true;
                rota.Domingo = true;
                rota.Feriados = true;
                rota.HoraInicio = new DateTime(1800, 1, 1, 0, 0, 0);
                rota.HoraFinal = new DateTime(1800, 1, 1, 23, 59, 59);
                rota.HoraInicioFimS = new DateTime(1800, 1, 1, 0, 0, 0);
                rota.HoraFinalFimS = new DateTime(1800, 1, 1, 23, 59, 59);

                // This write passes no user name or audit description, unlike the other saves in
                // this class.
                var rotaDal = new PRO_RotaUniversalDAO();
                return rotaDal.GravarOuAtualizar(rota);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar Rota", ex, "SalvarRotaFacialMobile");
                Debug.Print(ex.Message);
                return null;
            }
        }
    }
}
