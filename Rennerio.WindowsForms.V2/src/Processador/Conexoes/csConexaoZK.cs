using Rennerio.Classes;
using Rennerio.Framework.ZK;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using zkemkeeper;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// The ZK terminal connection as the console and the ZK terminal screen use it: the terminal
    /// connection csConexaoZKTerminal, connected on creation, with the commands they send it
    /// (users, templates, schedules, clock, device). A terminal that cannot be reached answers
    /// false, empty lists or null.
    /// </summary>
    public class csConexaoZK : csConexaoZKTerminal
    {
        public csConexaoZK(PRO_TerminalBiometricoDTO pTerminal, Int32 pNumeroMaquina = 1, bool pColeta = false)
            : base(pTerminal, pNumeroMaquina, pColeta)
        {
            if (!InicializaComRetorno())
                Debug.Print("ZK: sem conexão com " + pTerminal.HostIP);
        }

        public CZKEM zkConexao
        {
            get { return _sdk; }
        }

        public Int32 MaquinaN
        {
            get { return NumeroMaquina; }
        }

        #region "--> Usuários e templates <--"
        public List<PRT_BiometriaZKDTO> RetornaListaUsuario()
        {
            List<PRT_BiometriaZKDTO> lista = new List<PRT_BiometriaZKDTO>();
            int id = 0, perfil = 0;
            string nome = "", senha = "";
            bool habilitado = false;

            if (_sdk.ReadAllUserID(NumeroMaquina))
            {
                while (_sdk.GetAllUserInfo(NumeroMaquina, ref id, ref nome, ref senha, ref perfil, ref habilitado))
                {
                    string cartao = "";
                    _sdk.GetStrCardNumber(out cartao);
                    lista.Add(new PRT_BiometriaZKDTO()
                    {
                        ID = id,
                        Nome = nome,
                        Senha = senha,
                        Tag = cartao,
                        Administrador = perfil == 3 ? "S" : "N",
                        Bloqueado = habilitado ? "N" : "S"
                    });
                }
            }
            return lista;
        }

        /// <summary>
        /// The templates of every user of the terminal whose flag is pFlag (1 valid, 3 duress).
        /// </summary>
        public List<PRT_TemplateZKDTO> RetornaListaTemplates(int pFlag)
        {
            List<PRT_TemplateZKDTO> lista = new List<PRT_TemplateZKDTO>();
            if (!_sdk.ReadAllTemplate(NumeroMaquina))
                return lista;

            foreach (PRT_BiometriaZKDTO usuario in RetornaListaUsuario())
                lista.AddRange(RetornaListaTemplatesPorID(usuario.ID, usuario).FindAll(f => f.Tipo == pFlag.ToString()));
            return lista;
        }

        /// <summary>
        /// The templates of one user, one per finger (0 to 9) the terminal holds.
        /// </summary>
        public List<PRT_TemplateZKDTO> RetornaListaTemplatesPorID(int pID, PRT_BiometriaZKDTO pUsuario)
        {
            List<PRT_TemplateZKDTO> lista = new List<PRT_TemplateZKDTO>();
            for (int dedo = 0; dedo < 10; dedo++)
            {
                int flag, tamanho;
                string template;
                if (_sdk.GetUserTmpExStr(NumeroMaquina, pID.ToString(), dedo, out flag, out template, out tamanho))
                {
                    lista.Add(new PRT_TemplateZKDTO()
                    {
                        CodigoCliente = pUsuario.CodigoCliente,
                        IDBiometria = pID,
                        Numero = dedo,
                        NIndex = dedo,
                        Template = template,
                        Tipo = flag.ToString(),
                        IsDuress = flag == 3 ? "1" : "0"
                    });
                }
            }
            return lista;
        }

        public bool GravarUsuario(PRT_BiometriaZKDTO pUsuario)
        {
            _sdk.SetStrCardNumber(pUsuario.Tag);
            bool ok = _sdk.SetUserInfo(NumeroMaquina, pUsuario.ID, pUsuario.Nome, pUsuario.Senha, pUsuario.Administrador == "S" ? 3 : 0, pUsuario.Bloqueado == "N");
            if (ok)
                _sdk.RefreshData(NumeroMaquina);
            return ok;
        }

        public bool GravarTemplate(PRT_TemplateZKDTO pTemplate)
        {
            bool ok = _sdk.SetUserTmpExStr(NumeroMaquina, pTemplate.IDBiometria.ToString(), pTemplate.Numero, pTemplate.IsDuress == "1" ? 3 : 1, pTemplate.Template);
            if (ok)
                _sdk.RefreshData(NumeroMaquina);
            return ok;
        }

        /// <summary>
        /// Removes the user and all its templates (backup number 12: every finger).
        /// </summary>
        public bool ExcluirUsuario(int pID)
        {
            return ExcluirUsuario(pID, 12);
        }

        /// <summary>
        /// Removes one of the user's records (a finger 0 to 9, 10 the password, 11 the card, 12 all).
        /// </summary>
        public bool ExcluirUsuario(int pID, int pBackup)
        {
            bool ok = _sdk.DeleteEnrollData(NumeroMaquina, pID, NumeroMaquina, pBackup);
            if (ok)
                _sdk.RefreshData(NumeroMaquina);
            return ok;
        }

        public EstiloVerificacao? RetornaEstiloValidacaoUsuairo(int pID)
        {
            int estilo;
            byte reservado;
            if (_sdk.GetUserInfoEx(NumeroMaquina, pID, out estilo, out reservado))
                return (EstiloVerificacao)estilo;
            return null;
        }

        public bool DefineEstiloValidacaoUsuario(int pID, EstiloVerificacao pEstilo)
        {
            byte reservado = 0;
            return _sdk.SetUserInfoEx(NumeroMaquina, pID, (int)pEstilo, ref reservado);
        }

        /// <summary>
        /// Starts enrolling a finger of the user on the terminal.
        /// </summary>
        public bool Coleta(string pID, int pDedo, bool pPanico)
        {
            return ColetaBiometria(Convert.ToInt32(pID), pDedo, pPanico);
        }
        #endregion

        #region "--> Horários de acesso <--"
        /// <summary>
        /// The time zone (access schedule) pID as the terminal keeps it: start and end hhmm of each day of the week.
        /// </summary>
        public string RetornaHorariosAcessoPorID(int pID)
        {
            string horarios = "";
            return _sdk.GetTZInfo(NumeroMaquina, pID, ref horarios) ? horarios : null;
        }

        public GrupoHorario RetornaGrupoHorarioPorID(GrupoHorario pGrupo)
        {
            int h1 = 0, h2 = 0, h3 = 0, feriado = 0, estilo = 0;
            if (!_sdk.SSR_GetGroupTZ(NumeroMaquina, pGrupo.ID, ref h1, ref h2, ref h3, ref feriado, ref estilo))
                return null;
            pGrupo.Horario1 = h1;
            pGrupo.Horario2 = h2;
            pGrupo.Horario3 = h3;
            pGrupo.ValidoFeriado = feriado == 1;
            pGrupo.EstiloVerificacao = (EstiloVerificacao)estilo;
            return pGrupo;
        }

        public bool DefineGrupoDeHorarioPorID(GrupoHorario pGrupo)
        {
            return _sdk.SSR_SetGroupTZ(NumeroMaquina, pGrupo.ID, pGrupo.Horario1, pGrupo.Horario2, pGrupo.Horario3, pGrupo.ValidoFeriado ? 1 : 0, (int)pGrupo.EstiloVerificacao);
        }

        public CombinacaoGrupos RetornaCombinacaoGrupoPorID(CombinacaoGrupos pCombinacao)
        {
            int g1 = 0, g2 = 0, g3 = 0, g4 = 0, g5 = 0;
            if (!_sdk.SSR_GetUnLockGroup(NumeroMaquina, pCombinacao.ID, ref g1, ref g2, ref g3, ref g4, ref g5))
                return null;
            pCombinacao.Grupo1 = g1;
            pCombinacao.Grupo2 = g2;
            pCombinacao.Grupo3 = g3;
            pCombinacao.Grupo4 = g4;
            pCombinacao.Grupo5 = g5;
            return pCombinacao;
        }

        public bool DefineCombinacaoGrupoPorID(CombinacaoGrupos pCombinacao)
        {
            return _sdk.SSR_SetUnLockGroup(NumeroMaquina, pCombinacao.ID, pCombinacao.Grupo1, pCombinacao.Grupo2, pCombinacao.Grupo3, pCombinacao.Grupo4, pCombinacao.Grupo5);
        }

        public Feriado RetornaFeriadoPorID(Feriado pFeriado)
        {
            int mesInicio = 0, diaInicio = 0, mesFim = 0, diaFim = 0, horario = 0;
            if (!_sdk.SSR_GetHoliday(NumeroMaquina, pFeriado.ID, ref mesInicio, ref diaInicio, ref mesFim, ref diaFim, ref horario))
                return null;
            pFeriado.MesInicio = mesInicio;
            pFeriado.DiaInicio = diaInicio;
            pFeriado.MesFim = mesFim;
            pFeriado.DiaFim = diaFim;
            pFeriado.Horario = horario;
            return pFeriado;
        }

        public bool DefineFeriadoPorID(Feriado pFeriado)
        {
            return _sdk.SSR_SetHoliday(NumeroMaquina, pFeriado.ID, pFeriado.MesInicio, pFeriado.DiaInicio, pFeriado.MesFim, pFeriado.DiaFim, pFeriado.Horario);
        }

        /// <summary>
        /// The access group of user pID, or -1 when the terminal does not answer.
        /// </summary>
        public int RetornaGrupoHorarioDoUsuarioPorID(int pID)
        {
            int grupo = 0;
            return _sdk.GetUserGroup(NumeroMaquina, pID, ref grupo) ? grupo : -1;
        }

        public bool DefineGrupoHorarioDoUsuarioPorID(int pID, int pGrupo)
        {
            return _sdk.SetUserGroup(NumeroMaquina, pID, pGrupo);
        }
        #endregion

        #region "--> Equipamento <--"
        /// <summary>
        /// Sets the terminal's clock to this computer's.
        /// </summary>
        public bool DefineDataHora()
        {
            return DefineDataHora(DateTime.Now);
        }

        /// <summary>
        /// The terminal's clock, or DateTime.MinValue when it does not answer.
        /// </summary>
        public DateTime RetornaDataHora()
        {
            int ano = 0, mes = 0, dia = 0, hora = 0, minuto = 0, segundo = 0;
            if (_sdk.GetDeviceTime(NumeroMaquina, ref ano, ref mes, ref dia, ref hora, ref minuto, ref segundo))
                return new DateTime(ano, mes, dia, hora, minuto, segundo);
            return DateTime.MinValue;
        }

        public bool ReiniciarEquipamento()
        {
            return _sdk.RestartDevice(NumeroMaquina);
        }

        public bool DesligarEquipamento()
        {
            return _sdk.PowerOffDevice(NumeroMaquina);
        }

        public bool TocarAudio(Audios pAudio)
        {
            return _sdk.PlayVoiceByIndex((int)pAudio);
        }

        /// <summary>
        /// Sends the firmware file at pArquivo to the terminal.
        /// </summary>
        public bool UpdateFirmware(string pArquivo)
        {
            return _sdk.UpdateFirmware(pArquivo);
        }

        public bool PararAlarme()
        {
            return _sdk.CancelAlarm(NumeroMaquina);
        }

        /// <summary>
        /// Serial number and firmware version; empty when the terminal does not answer.
        /// </summary>
        public Dictionary<string, string> RetornaDeviceInfo()
        {
            Dictionary<string, string> info = new Dictionary<string, string>();
            string serial, firmware = "";
            if (_sdk.GetSerialNumber(NumeroMaquina, out serial))
                info["Serial"] = serial;
            if (_sdk.GetFirmwareVersion(NumeroMaquina, ref firmware))
                info["Firmware"] = firmware;
            return info;
        }

        /// <summary>
        /// How many users, fingerprints and records the terminal holds, and how many it can hold;
        /// empty when it does not answer.
        /// </summary>
        public Dictionary<string, int> RetornaCapacidadeInfo()
        {
            Dictionary<string, int> info = new Dictionary<string, int>();
            string[] nomes = { "", "", "Usuarios", "Digitais", "", "", "Registros", "CapacidadeDigitais", "CapacidadeUsuarios", "CapacidadeRegistros" };
            for (int status = 2; status < nomes.Length; status++)
            {
                int valor = 0;
                if (nomes[status].Length > 0 && _sdk.GetDeviceStatus(NumeroMaquina, status, ref valor))
                    info[nomes[status]] = valor;
            }
            return info;
        }
        #endregion
    }
}
