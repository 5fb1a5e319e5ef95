/*
 * Static helpers for a Windows Forms client. They cover permission screen names, vehicle brand and
 * model lists from a web API, text masks and letter codes, scraping values from HTML replies,
 * opening forms and showing a wait cursor, machine identity lookups, and Base64 image conversion
 * with size checks. The linked ones are AbrirFormParente, which wraps its work in AbrirCarregar
 * and FecharCarregar; MarcasVeiculos, which fills ListaMarcas; and ValidaImage, which chains
 * ConvertStringInImage, ResizeImage and ConvertImageInString. Error handling differs per method:
 * some rethrow, while others log and return an empty value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Rennerio.Framework.Utils
{
    public static class UtilForms
    {
        /// <summary>
        /// Being const, its value is copied into every assembly that reads it, so a change only
        /// takes effect in assemblies rebuilt against the new value.
        /// </summary>
        public const string IPServidor = "192.168.0.210";

        /// <summary>
        /// Screen names used as permission keys. Each value is the exact display text, including
        /// accents and, for some, a leading bullet, so any comparison must use identical text.
        /// </summary>
        public class TelasPermissao
        {
            public const string Administrador = "• ADMINISTRADOR";
            public const string ContatcID = "CONTACT ID";
            public const string CategoriaDoEvento = "CATEGORIA DO EVENTO";
            public const string Frases = "FRASES";
            public const string Perfil = "PERFIL";
            public const string AssociaTelaAoPerfil = "ASSOCIA TELA POR PERFIL";
            public const string Usuario = "USUÁRIO";
            public const string GrupoMonitoramento = "GRUPO MONITORAMENTO";
            public const string AssociaClienteAoGrupoMonitoramento = "ASSOCIA CLIENTE AO GRUPO DE MONITORAMENTO";
            public const string NotificacaoWhatsApp = "NOTIFICAÇÃO WHATSAPP";
            public const string PortariaVirtual = "• PORTARIA VIRTUAL";
            public const string Clientes = "CLIENTES";
            public const string Apartamentos = "APARTAMENTOS";
            public const string ApartamentosResidentes = "APARTAMENTOS - RESIDENTES";
            public const string ApartamentosFuncionarios = "APARTAMENTOS - FUNCIONÁRIOS";
            public const string ApartamentosAutorizados = "APARTAMENTOS - AUTORIZADOS";
            public const string ApartamentosDispositivos = "APARTAMENTOS - DISPOSITIVOS";
            public const string ApartamentosBiometrias = "APARTAMENTOS - BIOMETRIAS";
            public const string ApartamentosVeiculos = "APARTAMENTOS - VEICULOS";
            public const string Residentes = "RESIDENTES";
            public const string Dispositivos = "DISPOSITIVOS";
            public const string Biometrias = "BIOMETRIAS";
            public const string Veiculos = "VEICULOS";
            public const string Informacoes = "INFORMAÇÕES";
            public const string ParticoesZonas = "PARTIÇÕES / ZONAS";
            public const string ClientesParametros = "CLIENTES - PARÂMETROS";
            public const string ClientesPlacas = "CLIENTES - PLACAS";
            public const string ClientesAplicativo= "CLIENTES - APLICATIVOS";

            public const string Acionadores = "ACIONADORES";
            public const string Telefones = "TELEFONES";
            public const string Recados = "RECADOS";
            public const string LiberarEventos = "LIBERAR EVENTOS";
            public const string Manutencao = "MANUTENÇÃO";
            public const string Processador = "• PROCESSADOR";
            public const string SuporteTecnico = "• SUPORTE TÉCNICO";
            public const string LinearModuloGuarita = "LINEAR - MODULO GUARITA";
            public const string LinearConfigModuloGuarita = "LINEAR - CONFIG. MODULO GUARITA";
            public const string LinearPlaca = "LINEAR - PLACA CONTROLADORA";
            public const string LinearConfigPlaca = "LINEAR - CONFIG. PLACA CONTROLADORA";
            public const string Socket = "SOCKET";
            public const string AnvizTerminalBiometrico = "ANVIZ - TERM. BIOMÉTRICO";
            public const string AnvizConfigTerminalBiometrico = "ANVIZ - CONFIG. TERM. BIOMÉTRICO";

            public const string ControlIDTerminalBiometrico = "CONTROL ID - TERM. BIOMÉTRICO";
            public const string ControlIDConfigTerminalBiometrico = "CONTROL ID - CONFIG. TERM. BIOMÉTRICO";

            public const string VirdiTerminalBiometrico = "VIRDI - TERM. BIOMÉTRICO";
            public const string VirdiConfigTerminalBiometrico = "VIRDI - CONFIG. TERM. BIOMÉTRICO";

            public const string Relatorios = "• RELATÓRIOS";
            public const string GerenciadorWeb = "• GERENCIADOR WEB(PORTAL)";
            public const string RecursosHumanos = "• RECURSOS HUMANOS";
            public const string Ausencia = "AUSÊNCIAS";
            public const string Cargo = "CARGOS";
            public const string Ferias = "FÉRIAS";
            public const string Funcionario = "FUNCINÁRIOS";
            public const string PrazoExperiencia = "PRAZO DE EXPERIÊNCIA";
            public const string Setor = "SETOR";
            public const string Dashboard = "• DASHBOARD";

            /// <summary>
            /// Builds a new list on every call, so a caller can change its copy freely. The names
            /// come back in the order of the Add calls below, with each bullet-prefixed name kept
            /// at its place in that sequence.
            /// </summary>
            public static List<string> TelasCadastradas()
            {
                try
                {
                    List<string> tela = new List<string>();
                    tela.Add(Administrador);
                    tela.Add(ContatcID);
                    tela.Add(CategoriaDoEvento);
                    tela.Add(Frases);
                    tela.Add(Perfil);
                    tela.Add(AssociaTelaAoPerfil);
                    tela.Add(Usuario);
                    tela.Add(GrupoMonitoramento);
                    tela.Add(AssociaClienteAoGrupoMonitoramento);
                    tela.Add(NotificacaoWhatsApp);
                    tela.Add(PortariaVirtual);
                    tela.Add(Clientes);
                    tela.Add(Apartamentos);
                    tela.Add(ApartamentosResidentes);
                    tela.Add(ApartamentosFuncionarios);
                    tela.Add(ApartamentosAutorizados);
                    tela.Add(ApartamentosDispositivos);
                    tela.Add(ApartamentosBiometrias);
                    tela.Add(ApartamentosVeiculos);
                    tela.Add(Residentes);
                    tela.Add(Dispositivos);
                    tela.Add(Biometrias);
                    tela.Add(Veiculos);
                    tela.Add(Informacoes);
                    tela.Add(ParticoesZonas);
                    tela.Add(ClientesParametros);
                    tela.Add(ClientesPlacas);
                    tela.Add(ClientesAplicativo);

                    tela.Add(Acionadores);
                    tela.Add(Telefones);
                    tela.Add(Recados);
                    tela.Add(LiberarEventos);
                    tela.Add(Manutencao);
                    tela.Add(Processador);
                    tela.Add(SuporteTecnico);
                    tela.Add(LinearModuloGuarita);
                    tela.Add(LinearConfigModuloGuarita);
                    tela.Add(LinearPlaca);
                    tela.Add(LinearConfigPlaca);
                    tela.Add(Socket);
                    tela.Add(AnvizTerminalBiometrico);
                    tela.Add(AnvizConfigTerminalBiometrico);

                    tela.Add(ControlIDTerminalBiometrico);
                    tela.Add(ControlIDConfigTerminalBiometrico);

                    tela.Add(VirdiTerminalBiometrico);
                    tela.Add(VirdiConfigTerminalBiometrico);

                    tela.Add(Relatorios);
                    tela.Add(GerenciadorWeb);
                    tela.Add(RecursosHumanos);
                    tela.Add(Ausencia);
                    tela.Add(Cargo);
                    tela.Add(Ferias);
                    tela.Add(Funcionario);
                    tela.Add(PrazoExperiencia);
                    tela.Add(Setor);
                    tela.Add(Dashboard);
                    return tela;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// One brand entry in the brand-list JSON. MarcasVeiculos keeps these whole in ListaMarcas,
        /// so fields other than name, such as id, stay available after the call.
        /// </summary>
        public class Marca
        {
            public string name { get; set; }
            public string fipe_name { get; set; }
            public int order { get; set; }
            public string key { get; set; }
            public int id { get; set; }
        }

        /// <summary>
        /// One model entry in the model-list JSON; ModelosVeiculos reads only name from it.
        /// </summary>
        public class Modelo
        {
            public string fipe_marca { get; set; }
            public string name { get; set; }
            public string marca { get; set; }
            public string key { get; set; }
            public int id { get; set; }
            public string fipe_name { get; set; }
        }

        #region Métodos para traduzir a string UTF8 no padrão aceito pelo ECM:MED

        /// <summary>
        /// Traduz a string UTF8 no padrão aceito pelo ECM:MED
        /// </summary>
        /// <param name="pString"></param>
        /// <returns></returns>
        public static string Traduz(string pString)
        {
            string textoRetorno = "";
            try
            {
                // The input is a '&'-separated list of decimal byte values, which are read
                // backwards.
                string[] textoDividido = pString.Split('&');
                // Starts at Length - 2, which skips the last piece. Example: "72&73&" splits into
                // "72", "73", "" and the loop reads 73 and then 72, so the byte order is reversed.
                int tamanhoString = textoDividido.Length - 2;
                List<byte> bytesCadeia = new List<byte>();
                for (int i = tamanhoString; i >= 0; i--)
                {
                    // Each piece must be a whole number from 0 to 255. Anything else throws, and
                    // the catch turns that into an empty result.
                    bytesCadeia.Add(Convert.ToByte(textoDividido[i]));
                }

                // The collected bytes are read as UTF-8 text. That text must itself be Base64,
                // which Base64Decode turns into the final UTF-8 string.
                if (bytesCadeia != null)
                    textoRetorno = Base64Decode(new UTF8Encoding().GetString(bytesCadeia.ToArray()));
            }
            catch (Exception e)
            {
                // Any failure, including null input, bad numbers or invalid Base64, is only
                // written to the console, and "" is returned.
                Console.WriteLine(e.Message);
            }
            return textoRetorno;
        }

        /// <summary>
        /// Converte a string UTF8 no padrão Base64Decode
        /// </summary>
        /// <param name="pString"></param>
        /// <returns></returns>
        public static string Base64Decode(string pString)
        {
            // Throws FormatException on text that is not valid Base64. Traduz catches this; a
            // direct caller gets the exception.
            var base64EncodedBytes = System.Convert.FromBase64String(pString);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        #endregion

        /// <summary>
        /// Retorna o número de série do primeiro disco físico encontrado
        /// </summary>
        /// <returns></returns>
        public static string GetIDHardDriveDisk()
        {
            try
            {
                // Reads physical media through WMI, so it needs System.Management and the Windows
                // WMI service.
                ManagementObjectSearcher pesquisa = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                foreach (ManagementObject disco in pesquisa.Get())
                {
                    // Media with no serial number are skipped. The first one that has a serial
                    // wins, in the order WMI returns them.
                    if (disco["SerialNumber"] != null)
                        return disco["SerialNumber"].ToString();
                }
            }
            catch (Exception e)
            {
                // On failure the message goes to debug output only, and the result is "", the same
                // as when no disk reports a serial.
                Debug.Print(e.Message);
            }
            return "";
        }

        /// <summary>
        /// Verifica se o caracter informado é um dígito numérico
        /// </summary>
        /// <param name="pCaracter"></param>
        /// <returns></returns>
        public static bool ValidaNumero(string pCaracter)
        {
            var resultado = false;
            // Only the exact one-character strings "0" to "9" match. "12", " 1", "" and null all
            // fall to default and give false.
            switch (pCaracter)
            {
                case "0":
                    resultado = true;
                    break;
                case "1":
                    resultado = true;
                    break;
                case "2":
                    resultado = true;
                    break;
                case "3":
                    resultado = true;
                    break;
                case "4":
                    resultado = true;
                    break;
                case "5":
                    resultado = true;
                    break;
                case "6":
                    resultado = true;
                    break;
                case "7":
                    resultado = true;
                    break;
                case "8":
                    resultado = true;
                    break;
                case "9":
                    resultado = true;
                    break;
                default:
                    resultado = false;
                    break;
            }
            return resultado;
        }

        public static bool ContemNumero(string pCaracter)
        {
            return false;
        }

        /// <summary>
        /// Retorna a letra transformada em dois digitos
        /// </summary>
        /// <param name="pCaracter"></param>
        /// <returns></returns>
        public static string RetornaAlgoritimoLetra(string pCaracter)
        {
            var resultado = string.Empty;
            {
                // Maps a single uppercase letter to a two-digit code. Lowercase, longer strings,
                // empty text and null all give "00".
                switch (pCaracter)
                {
                    case "A":
                        resultado = "01";
                        break;
                    case "B":
                        resultado = "02";
                        break;
                    case "C":
                        resultado = "03";
                        break;
                    case "D":
                        resultado = "04";
                        break;
                    case "E":
                        resultado = "05";
                        break;
                    case "F":
                        resultado = "06";
                        break;
                    case "G":
                        resultado = "07";
                        break;
                    case "H":
                        resultado = "08";
                        break;
                    case "I":
                        resultado = "09";
                        break;
                    case "J":
                        resultado = "10";
                        break;
                    case "K":
                        resultado = "11";
                        break;
                    case "L":
                        resultado = "12";
                        break;
                    case "M":
                        resultado = "13";
                        break;
                    case "N":
                        resultado = "14";
                        break;
                    case "O":
                        resultado = "15";
                        break;
                    case "P":
                        resultado = "16";
                        break;
                    case "Q":
                        resultado = "17";
                        break;
                    case "R":
                        resultado = "18";
                        break;
                    case "S":
                        resultado = "19";
                        break;
                    case "T":
                        resultado = "20";
                        break;
                    case "U":
                        resultado = "21";
                        break;
                    case "V":
                        resultado = "22";
                        break;
                    // X, Y and W take 23, 24 and 25 in that order, so X is 23 and W is 25.
                    case "X":
                        resultado = "23";
                        break;
                    case "Y":
                        resultado = "24";
                        break;
                    case "W":
                        resultado = "25";
                        break;
                    case "Z":
                        resultado = "26";
                        break;
                    default:
                        resultado = "00";
                        break;
                }
            }
            return resultado;
        }

        /// <summary>
        /// Form a ser exibido por ExecutaThread
        /// </summary>
        private static object _form { get; set; }

        /// <summary>
        /// Metódo auxiliar que retorna o valor destacado da tag no texto HTML de resposta
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="texto"></param>
        /// <returns></returns>
        public static string GetValueByTag(string tag, string texto)
        {
            try
            {
                // Line breaks are removed first, so a newline between the label marker and the
                // tag, or inside the value, does not stop the match.
                string retorno = texto;
                retorno = retorno.Replace("\r", "").Replace("\n", "");
                // If the label marker followed by the tag is not found, IndexOf gives -1 and
                // Substring throws, which the catch turns into "". Searching from this point ties
                // the result to the first highlighted span after the label.
                retorno = retorno.Substring(retorno.IndexOf("<span class=\"resposta\">" + tag));
                // 31 is the length of the marker `<span class="respostadestaque">`, so the
                // substring starts right after it. A missing marker is turned into "".
                int inicioDestaque = retorno.IndexOf("<span class=\"respostadestaque\">");
                if (inicioDestaque < 0)
                    return string.Empty;
                retorno = retorno.Substring(inicioDestaque + 31);
                // Keeps the text up to the first closing span after the highlight. Example: `<span
                // class="resposta">Nome:</span><span class="respostadestaque"> ABC </span>` with
                // tag "Nome:" yields "ABC" after Trim. A missing "</span>" throws and gives "".
                string result = retorno.Substring(0, retorno.IndexOf("</span>"));

                return result.Trim();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Every caller reads the same array instance, so an element changed through it is seen
        /// everywhere. Lookups against it match case and all four characters exactly.
        /// </summary>
        public static string[] ContactIDsObrigatorios = new string[] { "E130", "E131", "E132", "E133", "E135", "E137", "E139", "E140", "QL10", "L110", "T110", "V110", "P130", "R100", "D150", "U132", "U134" };

        /// <summary>
        /// Retorna um número de quatro dígitos calculado a partir da data e hora atual
        /// </summary>
        /// <returns></returns>
        public static string AlgoritimoNumeroQuatroDigitos()
        {
            var resultado = "";
            try
            {
                // The sum of day, month and year is multiplied by the sum of hour, minute and
                // second. Example: a date sum of 2042 and a time sum of 60 give 122520, and the
                // result is "1225". DateTime.Now is read separately for each part.
                var teste = (DateTime.Now.Day + DateTime.Now.Month + DateTime.Now.Year) * (DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second);
                // A time sum of zero, at 00:00:00, makes teste 0, so the result stays "".
                // Otherwise, with a current-era year, the product is at least four digits long and
                // only its first four are kept.
                if (teste > 0 && teste > 999)
                    resultado = teste.ToString("0000").Substring(0, 4);
            }
            catch (Exception e)
            {
                throw e;
            }

            return resultado;

        }

        /// <summary>
        /// Máscara para informar somente caracteres numéricos
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        public static string MascaraNumerica(string pTexto, bool pTelefone = false)
        {
            string[] caracteres = { };
            // pTelefone adds * and # to the allowed characters.
            if (pTelefone)
                caracteres = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "*", "#" };
            else
                caracteres = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };

            string textoComMascara = string.Empty;
            // Whitespace-only input gives ""; null input throws NullReferenceException here.
            if (pTexto.Trim().Length > 0)
            {
                for (int i = 0; i < pTexto.Length; i++)
                {
                    string letra = pTexto.Substring(i, 1);

                    // Kept characters stay in their original order. Example: "(12) 3-4*5" gives
                    // "12345", or "1234*5" when pTelefone is true.
                    if (caracteres.Contains(letra))
                        textoComMascara += letra;
                }
            }

            pTexto = textoComMascara;
            return pTexto;
        }

        /// <summary>
        /// Máscara para informar somente caracteres numéricos,*,#,vírgula e hífen no telefone
        /// </summary>
        /// <param name="pTexto"></param>
        /// <returns></returns>
        public static string MascaraTelefone(string pTexto)
        {
            // Unlike MascaraNumerica, commas and hyphens are kept as well. Example: "(12) 3-4,5#"
            // gives "123-4,5#". Null input throws.
            List<char> caracteres = new List<char>() { '1', '2', '3', '4', '5', '6', '7', '8', '9', '0', '*', '#', ',', '-' };
            string textoComMascara = "";
            foreach (char letra in pTexto.ToCharArray())
                if (letra != ' ' && letra != '(' && letra != ')' && caracteres.Contains(letra))
                    textoComMascara += letra.ToString();

            caracteres = null;
            return textoComMascara;
        }

        /// <summary>
        /// Verifica se o texto passado pelo parametro trás algum erro
        /// </summary>
        /// <param name="ptexto"></param>
        /// <returns></returns>
        public static bool IsInValidResponse(string ptexto)
        {
            // A plain substring check for the error div written exactly this way, with the class
            // in double quotes; other spacing or quoting is not matched. Null input throws.
            return ptexto.Contains("<div class=\"erro\">");
        }

        /// <summary>
        /// Quando o pcodigo for maior que 0 é atualizar caso contrário salvar
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public static string SalvarOuAtualizarTexto(int pCodigo)
        {
            // Zero and negative codes both give "SALVAR"; only a positive code means an existing
            // record.
            return pCodigo > 0 ? "ATUALIZAR" : "SALVAR";
        }

        /// <summary>
        /// Trata para que o botão excluir fique disponível
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public static bool HabilitaBotaoExcluir(int pCodigo)
        {
            // Uses the same > 0 test as SalvarOuAtualizarTexto, so delete is enabled exactly when
            // the caption reads "ATUALIZAR".
            return pCodigo > 0;
        }

        /// <summary>
        /// Abri tela do tipo form
        /// </summary>
        /// <param name="pForm"></param>
        /// <param name="pModoAbrir"></param>
        public static void AbrirTela(System.Windows.Forms.Form pForm, System.Windows.Forms.FormWindowState pModoAbrir = System.Windows.Forms.FormWindowState.Normal)
        {
            // The state is set after Show, so pModoAbrir replaces whatever WindowState the form
            // had when it appeared.
            pForm.Show();
            pForm.WindowState = pModoAbrir;
        }

        /// <summary>
        /// Exibe o form guardado em _form
        /// </summary>
        private static void ExecutaThread()
        {
            ((System.Windows.Forms.Form)_form).Show();
        }

        /// <summary>
        /// Metodo para abrir o form selecionado como dialog e destino-lo após fechar form
        /// </summary>
        /// <param name="pForm"></param>
        public static DialogResult AbrirTelaDialog(object pForm)
        {
            // ShowDialog blocks until the form closes, and the form is then disposed, so the
            // passed object cannot be shown again. A non-Form argument throws
            // InvalidCastException.
            var retorno = ((System.Windows.Forms.Form)pForm).ShowDialog();
            ((System.Windows.Forms.Form)pForm).Dispose();
            return retorno;
        }

        /// <summary>
        /// Abrir form filho
        /// </summary>
        /// <param name="pFormPai"></param>
        /// <param name="pFormFilho"></param>
        public static void AbrirFormParente(Form pFormPai, Form pFormFilho)
        {
            try
            {
                // The parent is disabled and shows a wait cursor while the child is found or
                // shown; FecharCarregar below undoes this.
                AbrirCarregar(pFormPai);
                // Children are matched by Name only. If a match exists, that open child is raised
                // and the passed pFormFilho is neither shown nor disposed.
                Form formEncontrado = pFormPai.MdiChildren.Where(w => w.Name == pFormFilho.Name).FirstOrDefault();
                if (formEncontrado != null)
                {
                    formEncontrado.BringToFront();
                    formEncontrado.Focus();
                }
                else
                {
                    // WinForms throws if pFormPai is not an MDI container, and the catch below
                    // rethrows that exception.
                    pFormFilho.MdiParent = pFormPai;
                    pFormFilho.Show();
                }
                FecharCarregar(pFormPai);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Retorna o primeiro endereço IP da máquina local
        /// </summary>
        /// <returns></returns>
        public static IPAddress RetornaIPAtual()
        {
            // An empty host name resolves the local machine's own addresses. The first one may be
            // IPv4 or IPv6, depending on the order the resolver returns, and null is returned when
            // there are none.
            return Dns.GetHostAddresses("").FirstOrDefault();
        }

        /// <summary>
        /// Deixa o formulario com o cursor de carregar e desabilita o mesmo
        /// </summary>
        /// <param name="pForm"></param>
        public static void AbrirCarregar(Form pForm)
        {
            // Pairs with FecharCarregar, which restores the same three settings.
            pForm.Enabled = false;
            pForm.UseWaitCursor = true;
            pForm.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Deixa o cursor em modo padrão e habilita o formulario
        /// </summary>
        /// <param name="pForm"></param>
        public static void FecharCarregar(Form pForm)
        {
            // Resets all three settings to their defaults whatever they were before AbrirCarregar,
            // so a form that was disabled for another reason becomes enabled.
            pForm.Enabled = true;
            pForm.UseWaitCursor = false;
            pForm.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lista das marcas de veiculos
        /// </summary>

        public static List<Marca> ListaMarcas { get; set; }

        /// <summary>
        /// Retorna o nome das marcas de veiculos
        /// </summary>
        /// <returns></returns>
        public static List<string> MarcasVeiculos()
        {
            try
            {
                // A failed download or parse is rethrown. ListaMarcas is only replaced after a
                // successful parse, so on failure the previous list stays.
                var retorno = new List<string>();
                using (WebClient wc = new WebClient())
                using (System.IO.Stream datastream = wc.OpenRead("http://fipeapi.appspot.com/api/1/carros/marcas.json"))
                using (System.IO.StreamReader reader = new System.IO.StreamReader(datastream))
                    ListaMarcas = JsonConvert.DeserializeObject<Marca[]>(reader.ReadToEnd()).ToList();

                // Names come back in the array's order, so index i of the result matches
                // ListaMarcas[i].
                foreach (var item in ListaMarcas)
                {
                    retorno.Add(item.name);
                }

                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Retorna o nome dos modelos de veiculos
        /// </summary>
        /// <param name="pIDMarca"></param>
        /// <returns></returns>
        public static List<string> ModelosVeiculos(int pIDMarca)
        {
            try
            {
                var retorno = new List<string>();
                Modelo[] veiculo;
                // pIDMarca goes straight into the path. A failed request or parse is rethrown, and
                // nothing is cached for models.
                using (WebClient wc = new WebClient())
                using (System.IO.Stream datastream = wc.OpenRead("http://fipeapi.appspot.com/api/1/carros/veiculos/" + pIDMarca.ToString() + ".json"))
                using (System.IO.StreamReader reader = new System.IO.StreamReader(datastream))
                    veiculo = JsonConvert.DeserializeObject<Modelo[]>(reader.ReadToEnd());
                foreach (var item in veiculo)
                {
                    retorno.Add(item.name);
                }
                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Redimensiona a imagem
        /// </summary>
        /// <param name="fullsizeImage"></param>
        /// <param name="newWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="onlyResizeIfWider"></param>
        /// <returns></returns>
        public static Image ResizeImage(Image fullsizeImage, int newWidth, int maxHeight, bool onlyResizeIfWider = false)
        {
            // Two half turns in a row bring the pixels back to their original orientation.
            fullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            fullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

            // With onlyResizeIfWider, an image no wider than newWidth keeps its own width instead
            // of being enlarged.
            if (onlyResizeIfWider)
            {
                if (fullsizeImage.Width <= newWidth)
                {
                    newWidth = fullsizeImage.Width;
                }
            }

            // The height is scaled to keep the aspect ratio, using integer math that truncates. A
            // zero width throws DivideByZeroException.
            var newHeight = fullsizeImage.Height * newWidth / fullsizeImage.Width;
            if (newHeight > maxHeight)
            {
                // When the scaled height exceeds maxHeight, the width is scaled from the height
                // instead. Example: 1600x1200 with newWidth 1200 and maxHeight 600 gives a height
                // of 900, which is too tall, so the result becomes 800x600.
                newWidth = fullsizeImage.Width * maxHeight / fullsizeImage.Height;
                newHeight = maxHeight;
            }

            // No abort callback is given; a new image of exactly the computed size is returned.
            var newImage = fullsizeImage.GetThumbnailImage(newWidth, newHeight, null, IntPtr.Zero);

            // The input image is disposed here, so only the returned one may be used afterwards;
            // ValidaImage depends on this when it reassigns img.
            fullsizeImage.Dispose();

            return newImage;
        }

        /// <summary>
        /// Valida se a imagem se encaixa no padrão estabelecido (pImage em Base64)
        /// </summary>
        /// <param name="pImage"></param>
        /// <returns></returns>
        public static bool ValidaImage(ref string pImage)
        {
            Image img = null;
            try
            {

                // Invalid Base64 or image data throws. The catch logs it and the method returns
                // false, leaving pImage unchanged.
                img = ConvertStringInImage(pImage);

                // Images 450 pixels high or less pass with no width check, but they are still
                // re-encoded, so pImage is replaced with the quality-60 encoding.
                if (img.Height <= 450)
                {
                    pImage = ConvertImageInString(img);
                    return true;
                }

                // A portrait image is resized with the target width set to its height, capped at
                // 600 high. Example: 500x900 gives a height of 1620, which is too tall, so it
                // becomes 333x600.
                if (img.Width < img.Height)
                    img = ResizeImage(img, img.Height, 600, false);

                // Example: a 2400x1000 image is scaled to a width of 1200, giving a height of 500,
                // so it becomes 1200x500.
                if (img.Width > 1200)
                    img = ResizeImage(img, 1200, 600, false);

                // The accepted range is a width of 300 to 1200 and a height of 150 to 600,
                // inclusive. Example: 4000x460 shrinks to 1200x138 and is rejected, returning
                // false with pImage still holding the input.
                if ((img.Width > 299 && img.Width < 1201) && (img.Height > 149 && img.Height < 601))
                {
                    pImage = ConvertImageInString(img);
                    return true;
                }

            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            finally
            {
                // Only the last img is disposed here; each earlier one was already disposed inside
                // ResizeImage.
                if (img != null)
                    img.Dispose();
            }

            return false;
        }

        /// <summary>
        /// Converte a image passado no parametro em texto e atribuí qualidade 60 a imagem
        /// </summary>
        /// <param name="pImagem"></param>
        /// <returns></returns>
        public static string ConvertImageInString(Image pImagem, System.Drawing.Imaging.ImageFormat pImgFormat = null)
        {
            // lidando com o stream depois de terminado
            using (System.IO.MemoryStream m = new System.IO.MemoryStream())
            {
                // A single encoder parameter asks for quality 60; a codec that does not use
                // quality ignores it.
                System.Drawing.Imaging.EncoderParameters encodeParams = new System.Drawing.Imaging.EncoderParameters(1);
                encodeParams.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 60L);
                // Without pImgFormat, the codec is picked by position 1 in the installed decoder
                // list, so the output format depends on that order.
                System.Drawing.Imaging.ImageCodecInfo codec = pImgFormat != null ? ObterCodec(pImgFormat) : System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders()[1];

                pImagem.Save(m, codec, encodeParams);
                // The Base64 of the encoded bytes is what ConvertStringInImage turns back into an
                // image.
                byte[] imageBytes = m.ToArray();

                // Converte os bytes em uma string em Base-64 e retorna 
                return Convert.ToBase64String(imageBytes);
            }
        }

        /// <summary>
        /// Metodo para se obter o codec do formato de imagem passado
        /// </summary>
        /// <param name="formato"></param>
        /// <returns></returns>
        private static System.Drawing.Imaging.ImageCodecInfo ObterCodec(System.Drawing.Imaging.ImageFormat formato)
        {
            // obter informações da imagem
            var imgCodecInfo = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders().FirstOrDefault(c => c.FormatID == formato.Guid);

            // Codec padrão
            if (imgCodecInfo == null)
                imgCodecInfo = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders()[1];

            // Decoders are matched by FormatID against the format's Guid, and the first match
            // wins. A format with no installed decoder falls back to position 1, the same as when
            // no format is passed.
            return imgCodecInfo;
        }

        /// <summary>
        /// Converte o texto passado no parametro em imagem
        /// </summary>
        /// <param name="pString"></param>
        /// <returns></returns>
        public static Image ConvertStringInImage(this string pString)
        {
            // This is an extension method on string. Invalid Base64 throws FormatException.
            var bytes = Convert.FromBase64String(pString);
            // The MemoryStream is left open because Image.FromStream needs the stream for as long
            // as the image lives. Bytes that are not an image throw ArgumentException.
            return Image.FromStream(new System.IO.MemoryStream(bytes));
        }
    }
}
