/*
 * Base class for business logic that works behind a view of type T and keeps the logged-in session
 * in the static Logado holder, so every instance shares the same user, workstation, parameters,
 * client list and screen permissions whatever T is. The constructor resolves the workstation
 * (Mesa), picks the monitoring group to use and loads the permissions once. Later calls read that
 * cached state to answer permission checks and to write log, audit, status and gate records
 * through the shared DAOs. It also has reflection-based object dumps, stack-trace line extraction
 * and a reversible license text encoding.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Framework.Push;
using Rennerio.Framework.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Rennerio.Negocios.Base
{
    /// <summary>
    /// The type parameter is only stored in View; none of the logic here depends on it.
    /// </summary>
    public abstract class DominioNegocios<T>
    {
        /// <summary>
        /// Reference to the screen or caller this instance works for, set once by the constructor.
        /// </summary>
        public T View;

        /// <summary>
        /// The getter never returns null: with no stored user it builds a fallback user with
        /// profile code -1, and that negative code makes every Permite* check return true.
        /// </summary>
        public ADM_UsuarioDTO UsuarioConectado { get { return Logado._usuarioConectado == null ? new ADM_UsuarioDTO() { NomeUsuario = "MANAGER", NomeCompleto = "SISTEMA", CodigoPerfil = -1 } : Logado._usuarioConectado; } set { Logado._usuarioConectado = value; } }
        public string Grupo { get { return Logado._grupo; } set { Logado._grupo = value; } }
        public int[] ListaCodigoCliente { get { return Logado._listaCodigoCliente; } set { Logado._listaCodigoCliente = value; } }
        public string[] ListaContactIDGrupoMonitoramento { get { return Logado._listaContactIDGrupoMonitoramento; } set { Logado._listaContactIDGrupoMonitoramento = value; } }
        public List<ADM_AssociaTelaPorPerfilDTO> ListaPermissaoPorTela { get { return Logado._listaPermissaoPorTela; } set { Logado._listaPermissaoPorTela = value; } }

        /// <summary>
        /// Reads the current date and time from the database. A failure is written to the error log
        /// first and then thrown again to the caller.
        /// </summary>
        public DateTime DataHoraBanco()
        {
            try
            {
                return Logado.parametroDAO.RetornaDataHora();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, "");
                throw e;
            }
        }

        /// <summary>
        /// Loaded lazily and cached in Logado, so only the first read hits the database. If the
        /// table has no rows, an empty parameter record is saved and the saved result is cached.
        /// </summary>
        public ADM_ParametroDTO Parametro
        {
            get
            {
                if (Logado._parametro == null)
                {
                    ADM_ParametroDTO par = Logado.parametroDAO.RetornarTodos().FirstOrDefault();
                    if (par == null)
                    {
                        par = new ADM_ParametroDTO();
                        par = Logado.parametroDAO.GravarOuAtualizar(par, "", false, "", "");
                    }

                    Logado._parametro = par;

                    return Logado._parametro;
                }
                else
                    return Logado._parametro;
            }
            set
            {
                Logado._parametro = value;
            }
        }

        /// <summary>
        /// Saves the cached parameter record and replaces the cache with the object the DAO
        /// returns.
        /// </summary>
        public void GravarParametro()
        {
            Logado._parametro = Logado.parametroDAO.GravarOuAtualizar(Logado._parametro, "", false, "", "");
        }

        /// <summary>
        /// Resolved once per process by the machine name, then cached.
        /// </summary>
        public ADM_MesaDTO Mesa
        {
            get
            {
                try
                {
                    if (Logado._mesa == null)
                    {
                        Logado._mesa = Logado.mesaDAO.RetornaMesaPorNomePC(System.Environment.MachineName);
                        // When no workstation is registered for this PC, a placeholder with code 0
                        // is used; code 0 sends the constructor to the per-user group branch.
                        if (Logado._mesa == null)
                            Logado._mesa = new ADM_MesaDTO { Codigo = 0, NomePC = System.Environment.MachineName, Descricao = "SEM IDENTIFICACA" };

                        #region Define a versão
                        // The running process name decides which version field gets this build's
                        // version. A name containing "Imagens" fills Imagens, "Portaria" fills
                        // Portaria and "Gerenciamento" fills Gerenciador. Any other name changes
                        // none of them.
                        string nomeProcesso;
                        using (Process processoAtual = Process.GetCurrentProcess())
                            nomeProcesso = processoAtual.ProcessName;
                        if (nomeProcesso.Contains("Imagens"))
                            Logado._mesa.Imagens = Application.ProductVersion;
                        else if (nomeProcesso.Contains("Portaria"))
                            Logado._mesa.Portaria = Application.ProductVersion;
                        else if (nomeProcesso.Contains("Gerenciamento"))
                            Logado._mesa.Gerenciador = Application.ProductVersion;
                        #endregion

                        // The workstation, including the version just set, is saved on every first
                        // resolution, and the cache keeps the DAO's returned object.
                        Logado._mesa = Logado.mesaDAO.GravarOuAtualizar(Logado._mesa);
                    }
                    return Logado._mesa;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Per-instance DAOs, unlike the shared ones in Logado. The two gate DAOs are used only by
        /// VerificaAssociacaoPortao.
        /// </summary>
        PRT_PortoesDAO PortoesDAO = new PRT_PortoesDAO();
        PRT_AssociaEquipamentoPortaoDAO AssociaPortaDAO = new PRT_AssociaEquipamentoPortaoDAO();
        readonly SYS_LogErroDAO logErroDAO = new SYS_LogErroDAO();

        /// <summary>
        /// Reading Mesa here forces the workstation lookup and save during construction.
        /// </summary>
        public DominioNegocios(T view)
        {
            View = view;

            // Grupo is shared static state and is cleared by every construction. It only gets a
            // value again if one of the branches below runs.
            Grupo = "";
            if (Mesa != null && Mesa.Codigo > 0)
            {
                if (UsuarioConectado != null)
                {
                    // A user whose period is "NOTURNO" uses the workstation's night group. Any
                    // other period uses the regular group. In both cases the client codes, the
                    // group description and, if the alarm flag is on, the Contact IDs are all
                    // loaded from that one group code.
                    if (UsuarioConectado.Periodo == "NOTURNO") // se for noturno, deve monitorar todos os grupos de monitoramento associado a mesa
                    {
                        if (Logado._mesa.UtilizaGrupoMonitoramentoNoturno)
                        {
                            List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaAssociados = Logado.associaClienteGrupo.RetornaListaAssociadosPorCodigoGrupoMonitoramento(Logado._mesa.CodigoGrupoMonitoramentoNoturno);
                            ListaCodigoCliente = listaAssociados.Select(s => s.CodigoCliente).ToArray();
                            Grupo = Logado.grupoMonitoramento.RetornarPorCodigo(Logado._mesa.CodigoGrupoMonitoramentoNoturno).Descricao;

                            if (Mesa.UtilizaGrupoMonitoramentoAlarmes)
                            {
                                List<ADM_AssociaContactIDGrupoMonitoramentoDTO> listaAssociadosAlarmes = Logado.associaContactIDGrupo.RetornaListaAssociadosPorCodigoGrupoMonitoramento(Logado._mesa.CodigoGrupoMonitoramentoNoturno);
                                ListaContactIDGrupoMonitoramento = listaAssociadosAlarmes.Select(s => s.ContactID).ToArray();
                            }
                        }
                    }
                    else
                    {
                        if (Logado._mesa.UtilizaGrupoMonitoramento)
                        {
                            List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaAssociados = Logado.associaClienteGrupo.RetornaListaAssociadosPorCodigoGrupoMonitoramento(Logado._mesa.CodigoGrupoMonitoramento);
                            ListaCodigoCliente = listaAssociados.Select(s => s.CodigoCliente).ToArray();
                            Grupo = Logado.grupoMonitoramento.RetornarPorCodigo(Logado._mesa.CodigoGrupoMonitoramento).Descricao;

                            if (Mesa.UtilizaGrupoMonitoramentoAlarmes)
                            {
                                List<ADM_AssociaContactIDGrupoMonitoramentoDTO> listaAssociadosAlarmes = Logado.associaContactIDGrupo.RetornaListaAssociadosPorCodigoGrupoMonitoramento(Logado._mesa.CodigoGrupoMonitoramento);
                                ListaContactIDGrupoMonitoramento = listaAssociadosAlarmes.Select(s => s.ContactID).ToArray();
                            }
                        }
                    }
                }
            }
            else if (UsuarioConectado != null && UsuarioConectado.UtilizaGrupoMonitoramento && ListaCodigoCliente == null)
            {
                // Reached only when the workstation code is not positive. The user's own group is
                // used, and only while no client list is cached yet, so later instances keep the
                // first list.
                List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaAssociados = Logado.associaClienteGrupo.RetornaListaAssociadosPorCodigoGrupoMonitoramento(UsuarioConectado.CodigoGrupoMonitoramento);
                ListaCodigoCliente = listaAssociados.Select(s => s.CodigoCliente).ToArray();
                Grupo = Logado.grupoMonitoramento.RetornarPorCodigo(UsuarioConectado.CodigoGrupoMonitoramento).Descricao;
            }

            // Permissions are loaded only for positive profile codes and only while the cache is
            // empty, so they load once per process until the list is reset.
            if (UsuarioConectado != null && UsuarioConectado.CodigoPerfil > 0 && ListaPermissaoPorTela == null)
            {
                ListaPermissaoPorTela = PermissaoPerfilPorTela(UsuarioConectado.CodigoPerfil);
            }
        }

        /// <summary>
        /// Writes a manual log entry. User, screen and observation are upper-cased. Returns true on
        /// success. On failure the error is logged and thrown again, so the false return is never
        /// reached.
        /// </summary>
        public bool SalvarLogManual(string pModulo, string pUsuario, DateTime pDataHora, string pTela, string pObservacao, string pPC = "", string pAntes = "", string pDepois = "")
        {
            bool retorno = false;
            try
            {
                ADM_LOGDTO log = new ADM_LOGDTO();

                log.Codigo = 0;
                log.Modulo = pModulo;
                log.NomeUsuario = pUsuario.ToUpper();
                log.DataHora = pDataHora;
                log.NomeTela = pTela.ToUpper();
                // The observation gets the date and time in the current culture's short date and
                // long time formats, plus this PC's name, for example "TESTE (date - time) - PC
                // NAME: host".
                log.Observacao = pObservacao.ToUpper() + " (" + pDataHora.ToShortDateString() + " - " + pDataHora.ToLongTimeString() + ")" + " - PC NAME: " + System.Environment.MachineName;
                log.PC = pPC;
                log.Antes = pAntes;
                log.Depois = pDepois;
                Logado.logDAO.GravarOuAtualizar(log, "", false, "", "");
                retorno = true;
            }
            catch (Exception ex)
            {
                retorno = false;
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return retorno;
        }

        /// <summary>
        /// The Usuario field of the caller's object is overwritten with the connected user before
        /// saving. DAO errors are not caught here.
        /// </summary>
        public bool SalvarLogEquipamento(ADM_LogEquipamentoDTO logEquipamento)
        {
            logEquipamento.Usuario = UsuarioConectado.NomeUsuario;
            Logado.logEquipamentoDAO.GravarOuAtualizar(logEquipamento);
            return true;
        }

        /// <summary>
        /// Builds one permission entry for each screen returned by UtilForms.TelasPermissao.
        /// Screens with no stored association for the profile get a new entry that holds only the
        /// screen name, with the other fields left at their defaults. Stored associations for
        /// unlisted screens are left out.
        /// </summary>
        List<ADM_AssociaTelaPorPerfilDTO> PermissaoPerfilPorTela(int pCodigoPerfil)
        {
            try
            {
                List<string> listaTelas = UtilForms.TelasPermissao.TelasCadastradas();
                var retorno = new List<ADM_AssociaTelaPorPerfilDTO>();

                var Tela = Logado.associaTelaPorPerfil.RetornarPorCodigoPerfil(pCodigoPerfil);
                foreach (var item in listaTelas)
                {

                    // When several stored rows match the same screen name, only the first is used.
                    var tela = Tela.Where(w => w.NomeTela == item).FirstOrDefault();
                    if (tela == null)
                    {
                        tela = new ADM_AssociaTelaPorPerfilDTO();
                        tela.NomeTela = item;
                    }

                    retorno.Add(tela);
                }



                return retorno;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Returns the Abrir flag for the exact screen name. A name missing from the cached list
        /// means access is denied.
        /// </summary>
        public bool PermiteAcessoTela(string pTela)
        {

            // Negative profile codes, such as the fallback user's -1, skip the lookup and are
            // always allowed.
            if (UsuarioConectado.CodigoPerfil < 0)
                return true;

            bool permiteAcesso = false;
            try
            {
                var tela = ListaPermissaoPorTela.Where(w => w.NomeTela == pTela).FirstOrDefault();

                if (tela != null)
                    permiteAcesso = tela.Abrir;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return permiteAcesso;
        }

        /// <summary>
        /// Same lookup as PermiteAcessoTela, but returns the Gravar flag.
        /// </summary>
        public bool PermiteGravarTela(string pTela)
        {
            if (UsuarioConectado.CodigoPerfil < 0)
                return true;

            bool permiteGravar = false;
            try
            {
                var tela = ListaPermissaoPorTela.Where(w => w.NomeTela == pTela).FirstOrDefault();
                if (tela != null)
                    permiteGravar = tela.Gravar;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return permiteGravar;
        }

        /// <summary>
        /// Same lookup as PermiteAcessoTela, but returns the Excluir flag.
        /// </summary>
        public bool PermiteExcluirTela(string pTela)
        {
            if (UsuarioConectado.CodigoPerfil < 0)
                return true;

            bool permiteExcluir = false;
            try
            {
                var tela = ListaPermissaoPorTela.Where(w => w.NomeTela == pTela).FirstOrDefault();
                if (tela != null)
                    permiteExcluir = tela.Excluir;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return permiteExcluir;
        }

        /// <summary>
        /// Lists every public property as "Name: value" lines. For example, an object with Nome =
        /// "A", Ativo = true and Obs = null gives "Nome: A", "Ativo: Sim" and "Obs: " lines.
        /// </summary>
        public static string RetornaLogObjeto(object pObject)
        {
            try
            {
                PropertyInfo[] lista = pObject.GetType().GetProperties();
                string txtRetorno = "";
                foreach (PropertyInfo item in lista)
                {
                    object valor = item.GetValue(pObject);
                    if (valor != null)
                    {
                        // A boxed bool? is boxed as a plain bool, so this test covers both. True
                        // becomes "Sim" and false becomes "Não".
                        if (valor is bool || valor is bool?)
                            valor = (bool)valor ? "Sim" : "Não";
                    }
                    else
                        valor = "";


                    txtRetorno += item.Name + ": " + valor.ToString() + Environment.NewLine;
                }
                return txtRetorno;
            }
            catch (Exception ex)
            {

                Debug.Print(ex.Message);
            }
            // Reached only after an exception, which is printed to the debug output.
            return "erro";
        }

        /// <summary>
        /// Records a status row with the user name, local time, status and machine name. Errors are
        /// swallowed and reported as false.
        /// </summary>
        public bool GravarStatusUsuario(string pStatus)
        {
            try
            {
                if (UsuarioConectado != null)
                    Logado.controleUsuarioDAO.GravarOuAtualizar(new ADM_ControleUsuarioDTO { NomeUsuario = UsuarioConectado.NomeUsuario, DataHora = DateTime.Now, Status = pStatus, Maquina = System.Environment.MachineName }, "", false, "", "");
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public static string EnviarNotificação(NotificationVisitante notify, string pTipo, int pCodigoCliente, string pUnidade, int pMorador)
        {
            return "Sucesso";
        }

        public static bool RetornaListaUsuariosApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            var listaRetorno = new List<APT_UsuarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente && w.NumeroApartamento == pNumeroApartamento).ToList();

            var retornoUsuario = new List<APT_Usuario_NotificationDTO>().Where(l => listaRetorno.Select(s => s.Codigo).Equals(l.CodigoUsuario) && l.KeyFirebase != null).ToList();

            if (retornoUsuario != null && retornoUsuario.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds one to the counter of each gate linked to the client, equipment and type, saving
        /// each gate separately. Returns true whenever the lookup and saves finish, and false only
        /// if one of them throws.
        /// </summary>
        public bool VerificaAssociacaoPortao(int pCodigoCliente, int pCodigoEquipamento, string pTipo)
        {
            try
            {
                if (UsuarioConectado != null)
                {
                    #region Envia para o portão a contagem de acesso
                    List<PRT_PortaoDTO> portao = AssociaPortaDAO.RetornaPorClienteEquipamento(pCodigoCliente, pCodigoEquipamento, pTipo);
                    if (portao != null)
                    {
                        foreach (PRT_PortaoDTO item in portao)
                        {
                            item.Contador++;
                            PortoesDAO.GravarOuAtualizar(item, "", false, "", "");
                        }
                        return true;
                    }
                    return true;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Saves an error record with the message, the full exception text and a details line
        /// holding the line number, user, method, machine and the extra text. Failures while saving
        /// are printed to debug and return false instead of being thrown, so callers logging from
        /// catch blocks keep their own exception.
        /// </summary>
        public bool GravarLogErro(string pModulo, string pTela, string pErro, Exception ex, string pMetodo = "")
        {
            try
            {
                if (UsuarioConectado != null)
                {
                    String lineNumber = GetLineNumberFromStackTrace(ex.StackTrace);
                    string detalhes = "Linha: " + lineNumber + " Usuario: " + UsuarioConectado.NomeUsuario + " - Metodo: " + pMetodo + " - Maquina:" + System.Environment.MachineName + " " + pErro;
                    #region Monta Log Erro
                    SYS_LogErroDTO log = new SYS_LogErroDTO();
                    log.Modulo = pModulo;
                    log.Tela = pTela.ToString();
                    log.Erro = ex.Message;
                    log.Exception = ex.ToString();
                    log.Detalhes = detalhes;
                    logErroDAO.GravarOuAtualizar(log, "", false, "", "");
                    #endregion

                    return true;
                }
            }
            catch (Exception EX)
            {
                Debug.Print(EX.Message);
            }
            return false;
        }


        /// <summary>
        /// Looks for the word "linha " as printed in a Portuguese stack trace and takes the digits
        /// after it. For example, "...cs:linha 42" gives "42". Only the first occurrence is used.
        /// </summary>
        public string GetLineNumberFromStackTrace(string stackTrace)
        {
            // Pega a posição do termo "linha" no stack trace
            int lineIndex = stackTrace.IndexOf("linha ");
            if (lineIndex != -1)
            {
                // Pega o número da linha a partir do termo "linha"
                return new string(stackTrace.Substring(lineIndex + 6).TakeWhile(char.IsDigit).ToArray());
            }
            return "Linha desconhecida";
        }

        /// <summary>
        /// Encodes the text as UTF-8 Base64 and writes the Base64 characters' byte values in
        /// reverse order, each followed by "&amp;". For example, "ab" becomes "YWI=", which becomes
        /// "61&amp;73&amp;87&amp;89&amp;".
        /// </summary>
        public string CodificarLicensa(string pTexto)
        {
            byte[] stringBytes = Encoding.UTF8.GetBytes(pTexto);
            String encoded = System.Convert.ToBase64String(stringBytes);
            byte[] encodedBytes = Encoding.UTF8.GetBytes(encoded);

            string retorno = "";
            for (var i = encodedBytes.Length; i > 0; i--)
            {
                retorno += encodedBytes[i - 1].ToString() + "&";
            }
            return retorno;
        }

        /// <summary>
        /// Reverses CodificarLicensa. Split leaves an empty last item after the trailing "&amp;",
        /// so reading starts at Length - 2 and walks back to index 0. For example,
        /// "61&amp;73&amp;87&amp;89&amp;" gives "YWI=", which gives "ab". Any parse or Base64 error
        /// is written to the console and an empty string is returned.
        /// </summary>
        public string DecodificarLicensa(string pString)
        {
            string decodificar = "";
            try
            {
                string[] valores = pString.Split('&');
                int l = valores.Length - 2;
                List<byte> decodedBytes = new List<byte>();
                for (int i = l; i >= 0; i--)
                {
                    decodedBytes.Add(Convert.ToByte(valores[i]));
                }
                if (decodedBytes != null)
                    decodificar = Base64Decode(new UTF8Encoding().GetString(decodedBytes.ToArray()));
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return decodificar;
        }


        /// <summary>
        /// Decodes Base64 into UTF-8 text. Invalid input throws FormatException.
        /// </summary>
        public static string Base64Decode(string pString)
        {
            byte[] valueDecoded = Convert.FromBase64String(pString);
            return Encoding.UTF8.GetString(valueDecoded);
        }

        /// <summary>
        /// Returns the profile's comma-separated blocked trigger types as an array, matched exactly
        /// and not trimmed. Returns null when the user has no positive profile or nothing is
        /// blocked.
        /// </summary>
        public string[] retornaListaTipoAcionamentoBloqueados()
        {
            if (UsuarioConectado != null && UsuarioConectado.CodigoPerfil > 0)
            {
                var perfil = Logado.perfilUsuarioDAO.RetornarPorCodigo(UsuarioConectado.CodigoPerfil);

                if (perfil != null && perfil.BloquearTipoAcionamento != null)
                {
                    var retorno = perfil.BloquearTipoAcionamento.Split(',').ToList();

                    // Blocking "PORTÃO PEDESTRE" also blocks the plain "PORTÃO" type.
                    if (retorno.Contains("PORTÃO PEDESTRE"))
                        retorno.Add("PORTÃO");

                    return retorno.ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// Writes an audit entry to the Mongo collection "SYS_LOGAuditoria". The object's property
        /// dump is added after the observation, and a missing client code is stored as 0.
        /// </summary>
        public bool salvarAuditoria(string tela, int? codigoCliente, string acao, string status, string observacao, object objeto)
        {
            try
            {
                // With Mongo transfer off, or no host or port, nothing is written and the method
                // still returns true. Only an exception gives false.
                if (Parametro.UtilizaTransferDadosMongo && !string.IsNullOrEmpty(Parametro.HostMongo) && !string.IsNullOrEmpty(Parametro.PortaMongo))
                {
                    string observacaoDetalhado = null;
                    if (objeto != null)
                        observacaoDetalhado = RetornaLogObjeto(objeto);
                    else
                        observacaoDetalhado = "";

                    new Rennerio.Mongo.DataAccess.ADM_AuditoriaDAO("SYS_LOGAuditoria").Gravar(new Rennerio.Mongo.Classes.ADM_Auditoria
                    {
                        NomeUsuario = UsuarioConectado.NomeUsuario,
                        CodigoCliente = codigoCliente ?? 0,
                        Acao = acao,
                        Status = status,
                        NomeTela = tela,
                        Observacao = (observacao + Environment.NewLine + observacaoDetalhado).Trim(),
                        Modulo = Application.ProductName,
                        Maquina = System.Environment.MachineName
                    });
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Sets the shared UtilClasses.isLGPD flag and returns the same value.
        /// </summary>
        public bool VerificarBloqueioLGPD(bool TelaCadastro = false)
        {

            try
            {
                if (TelaCadastro)
                {
                    // Registration screens always turn the flag off without reading the profile.
                    return UtilClasses.isLGPD = false;
                }
                // The flag is on only when the user's profile exists and has
                // BloqueiaVisualizarDocumentos set. Any error turns it off.
                var perfilUser = Logado.perfilUsuarioDAO.RetornarPorCodigo(UsuarioConectado.CodigoPerfil);

                if (perfilUser != null && perfilUser.BloqueiaVisualizarDocumentos)
                {
                    return UtilClasses.isLGPD = true;
                }
                return UtilClasses.isLGPD = false;
            }
            catch (Exception)
            {
                return UtilClasses.isLGPD = false;
            }
        }



    }
}
