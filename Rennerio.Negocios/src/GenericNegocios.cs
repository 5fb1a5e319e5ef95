/*
 * Exposes a set of lookups and saves over many data-access objects to an IGenericView-based
 * screen. Most methods forward one call to a DAO and sometimes filter the result with LINQ. They
 * handle errors in three ways: some print the message to debug output and return null or false,
 * some log through GravarLogErro and rethrow, and some have no try at all. Five DAO instances live
 * in fields and are reused by every call, while the other DAOs are created fresh on each call.
 * AtualizarSenha reads and replaces the shared UsuarioConectado member.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Mongo;
using Rennerio.Negocios.Base;
using Rennerio.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios {
    public class GenericNegocios : DominioNegocios<IGenericView> {
        /// <summary>
        /// These five DAO fields are created once per instance and shared by every method that uses
        /// them; the remaining DAOs in this class are constructed inside each call instead.
        /// </summary>
        private PRT_ImagemDAO imagemDAO = new PRT_ImagemDAO();
        private PRT_ResidenteDAO residenteDAO = new PRT_ResidenteDAO();
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        private PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        private PRT_PessoaDAO pessoaDAO = new PRT_PessoaDAO();
        public GenericNegocios(IGenericView view) : base(view) { }

        /// <summary>
        /// Only residents whose CodigoImagem is above zero are kept, so residents coded 0 and 7
        /// yield just the 7. On any exception the message goes to debug output and null is
        /// returned, so callers must tell null (failure) apart from an empty list (no resident with
        /// an image).
        /// </summary>
        public List<PRT_ResidenteDTO> RetornarListaResidentes(int pCodigoCliente) {
            try { return residenteDAO.RetornaListaPorCliente(pCodigoCliente).Where(w => w.CodigoImagem > 0).ToList(); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }

        public PRT_ResidenteDTO RetornarResidentePorCodigo(int pCodigo) {
            try { return residenteDAO.RetornarPorCodigo(pCodigo); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }

        public PRT_PessoaDTO RetornarPessoaPorCodigo(int pCodigo) {
            try { return pessoaDAO.RetornarPorCodigo(pCodigo); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }

        /// <summary>
        /// Both image list methods pass the code array to the DAO unchanged and return null if the
        /// DAO throws.
        /// </summary>
        public List<PRT_ImagemDTO> RetornaListaTemplatesFaciais(int[] pListaCodigo) {
            try { return imagemDAO.RetornaListaTemplatesFaciais(pListaCodigo); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }

        public List<PRT_ImagemDTO> RetornaListaPorListaDeCodigo(int[] pListaCodigo) {
            try { return imagemDAO.RetornaListaPorListaCodigo(pListaCodigo); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }

        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo) {
            try { return imagemDAO.RetornarPorCodigo(pCodigo); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }

        /// <summary>
        /// Returns true as soon as GravarOuAtualizar returns without throwing. Empty strings and
        /// false fill the other arguments, unlike the importer, which passes the connected user's
        /// name, true and descriptive labels.
        /// </summary>
        public bool SalvarOuAtualizarImagemTemplate(PRT_ImagemDTO pImagem) {
            try {
                imagemDAO.GravarOuAtualizar(pImagem, "", false, "", "");
                return true;
            } catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return false; }
        }

        public PRT_ImagemDTO RetornaUltimaImagemCadastrada(){
            try { return imagemDAO.RetornaUltimaImagemCadastrada(); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }

        /// <summary>
        /// The code is printed before the delete, so a failed delete still leaves the code in debug
        /// output, followed by the error message.
        /// </summary>
        public bool ExcluiImagemBanco(PRT_ImagemDTO pImagem) {
            try {
                System.Diagnostics.Debug.Print("Excluido: {0}", pImagem.Codigo);
                imagemDAO.Excluir(pImagem, "", false, "");
                return true;
            } catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return false; }
        }

        /// <summary>
        /// Loads the record by the connected user's name, hashes the new password with
        /// UtilClasses.GetHash into SenhaHash, sets Hash to true and overwrites the plain Senha
        /// with a fixed marker. The record returned by GravarOuAtualizar replaces UsuarioConectado,
        /// so later calls see the updated user. If no user is found, nothing changes. This method
        /// has no try, so exceptions reach the caller.
        /// </summary>
        public void AtualizarSenha(string pNovaSenha) {
            ADM_UsuarioDTO usuario = new ADM_UsuarioDAO().RetornarPorCodigo(UsuarioConectado.NomeUsuario);
            if (usuario != null) {
                string novaSenha = UtilClasses.GetHash(pNovaSenha);
                usuario.Senha = "#DESCONTINUADO#";
                usuario.SenhaHash = novaSenha;
                usuario.Hash = true;
                UsuarioConectado = new ADM_UsuarioDAO().GravarOuAtualizar(usuario, UsuarioConectado.NomeUsuario, true, "ALTERAR SENHA", "");
            }
        }

        /// <summary>
        /// Keeps terminals whose Modelo contains "CONTROL". string.Contains is case-sensitive, so
        /// "CONTROL ID" is kept and "Control ID" is dropped. Failures are logged with the product
        /// name and this class's name, then rethrown.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> RetornaControlIDPorCliente(int pCodigoCliente) {
            try { return new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(pCodigoCliente).Where(w => w.Modelo.Contains("CONTROL")).ToList(); }
            catch (Exception ex) { GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }

        /// <summary>
        /// Returns the first template the DAO finds for the client, user and biometric ID, or null
        /// when it finds none.
        /// </summary>
        public PRT_TemplatesControlIDDTO RetornaTemplatePorClienteID(int pCodigoCliente, int pIDUser, int pID) {
            try { return new PRT_TemplatesControlIDDAO().RetornarTemplatesPorBiometria(pCodigoCliente, pIDUser, pID).FirstOrDefault(); }
            catch (Exception ex) { GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }

        public PRT_TemplatesControlIDDTO GravarTemplateControlID(PRT_TemplatesControlIDDTO pPRT_TemplatesControlIDDTO) {
            try { return new PRT_TemplatesControlIDDAO().GravarOuAtualizar(pPRT_TemplatesControlIDDTO, "", false, "", ""); }
            catch (Exception ex) { GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }

        /// <summary>
        /// These lookups have no try block, so exceptions pass to the caller without being logged.
        /// </summary>
        public PRT_AcionadorDTO RetornaAcionadorPorCodigo(int pCodigo) {
            return new PRT_AcionadorDAO().RetornarPorCodigo(pCodigo);
        }

        public PRT_UTechUserDTO RetornaQR(string pQR, int pCodigoCliente) { 
            return new PRT_UTechUserDAO().RetornaListaPorCodigoQR(pQR, pCodigoCliente);
        }

        public PRO_PlacaDTO RetornaPlacaLinear(int pCodigo) {
            try { return new PRO_PlacaDAO().RetornarPorCodigo(pCodigo); }
            catch (Exception ex) { GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }

        public PRO_TerminalBiometricoDTO RetornaTerminalControlID(int pCodigo) {
            try { return new PRO_TerminalBiometricoDAO().RetornarPorCodigo(pCodigo); }
            catch (Exception ex) { GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }

        public PRO_ModuloGuaritaDTO RetornaModuloGuarita(int pCodigo) {
            try { return new PRO_ModuloGuaritaDAO().RetornarPorCodigo(pCodigo); }
            catch (Exception ex) { GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }

        public PRO_PorteiroUTechDTO RetornaPorteiro(int pCodigo) {
            try { return new PRO_PorteiroUTechDAO().RetornarPorCodigo(pCodigo); }
            catch (Exception ex) { GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }

        public void SalvarEvento(PRT_EventoDTO pEvento) {
            new PRT_EventoDAO().GravarOuAtualizar(pEvento, "", false, "", "");
        }

        /// <summary>
        /// Keeps only apartments whose UsuarioPortal is non-null and has at least one character
        /// after trimming.
        /// </summary>
        public List<PRT_ApartamentoDTO> RetornaTodosApartamentos() {
            return new PRT_ApartamentoDAO().RetornarTodos().Where(w => w.UsuarioPortal != null && w.UsuarioPortal.Trim().Length > 0).ToList();
        }

        /// <summary>
        /// Keeps only users whose NomeUsuario is empty or whitespace after Trim.
        /// </summary>
        public List<APT_UsuarioDTO> RetornaTodosUsuario() {
            return new APT_UsuarioDAO().RetornarTodos().Where(w => w.NomeUsuario.Trim().Length <= 0).ToList();
        }

        public void SalvarUsuarioAPP(APT_UsuarioDTO pUsuario) {
            try { new APT_UsuarioDAO().GravarOuAtualizar(pUsuario, "", false, "", ""); }
            catch (Exception ex) { GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }

        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo) {
            return new PRT_ClienteDAO().RetornarPorCodigo(pCodigo);
        }

        public PRT_ChaveVirtualDTO RetornaChavePorCodigoCliente(int pCodigoCliente, int pCodigo) {
            return new PRT_ChaveVirtualDAO().RetornaChaveVirtual(pCodigoCliente, pCodigo);
        }

        public List<PRO_PassagemDTO> RetornaListaAcessosPorClienteData(int pCodigoCliente, DateTime pDataInicial, DateTime pDataFinal) {
            try { return passagemDAO.RetornaPassagemPorClienteData(pCodigoCliente, pDataInicial, pDataFinal); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }

        /// <summary>
        /// Unlike the other saves here, a single space is passed as the user argument.
        /// </summary>
        public bool AcessoSalvarOuAtualizar(PRO_PassagemDTO pPassagemDTO) {
            try {
                passagemDAO.GravarOuAtualizar(pPassagemDTO, " ", false, "", "");
                return true;
            } catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return false; }
        }

        /// <summary>
        /// Returns the first device matching client, unit and code, or null when nothing matches or
        /// the DAO throws.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoPorCodeUnidade(int pCodigoCliente, string pUnidade, string pCode) {
            try { return dispositivoDAO.RetornaListaPorClienteUnidadeCode(pCodigoCliente, pUnidade, pCode).FirstOrDefault(); }
            catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); return null; }
        }
    }
}
