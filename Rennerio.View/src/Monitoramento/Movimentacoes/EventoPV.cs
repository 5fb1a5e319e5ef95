/*
 * Holds the data shown for one event together with its client's details, as plain settable
 * properties. The constructor gives most members a starting value, so a fresh instance can be read
 * without null checks on those members. Numeric codes start at zero, most strings start empty, and
 * a few fields start with fixed text or flags.
 */
namespace Rennerio.View.Monitoramento.Movimentacoes
{
    public class EventoPV
    {
        /// <summary>
        /// Fixed defaults are StatusEvento "A", EventoClienteTipoPortaria "INTEGRAL",
        /// EventoClienteTipoSaida "CONTROLADA", EventoClienteStatus "MONITORANDO PV" and
        /// EventoSomAlarme true; every other member set here starts at 0, "" or false.
        /// EventoClienteGrupo, EventoClienteNomeLayoutDGuard2, EventoOBS and NumeroTelefone are not
        /// assigned here and stay null. ArmarioInteligente and ArmarioNorriren stay false.
        /// </summary>
        public EventoPV()
        {
            CodigoCliente = 0;
            CodigoEvento = 0;
            NumeroApartamento = "";
            Titulo = "";
            Cor = "";
            infoLOG = "";
            StatusEvento = "A";
            EventoClienteCodigoNomeFantisia = "";
            EventoClienteEndereco = "";
            EventoClienteContraSenha = "";
            EventoClienteTipoPortaria = "INTEGRAL";
            EventoClienteTipoSaida = "CONTROLADA";
            EventoClienteStatus = "MONITORANDO PV";
            EventoClienteTelefonePrincipal1 = "";
            EventoClienteTelefonePrincipal2 = "";
            EventoClienteTelefonePrincipal3 = "";
            EventoClienteTelefonePrincipal4 = "";
            EventoContactID = "";
            EventoSomAlarme = true;
            EventoTitulo = "";
            EventoDataHora = "";
            EventoPlacaLeitor = "";
            EventoSetorApartamentoResponsavel = "";
            EventoTipoSerialBateria = "";
            EventoClienteNomeLayoutDGuard1 = "";
            EventoClienteObservacao = "";
            EventoClienteNotas = "";
            EventoClientePolitica = "";
            EventoImagemCroqui = 0;
            EventoIA = false;
            DesabilitadoMonitoramento = false;
        }

        #region Atributos da Interface

        public int CodigoEvento { get; set; }

        public int CodigoCliente { get; set; }
        public string NumeroApartamento { get; set; }

        //Comuns
        public string Titulo { get; set; }

        public string Cor { get; set; }
        public string StatusEvento { get; set; }

        public string infoLOG { get; set; }

        public string EventoClienteCodigoNomeFantisia { get; set; }

        public string EventoClienteEndereco { get; set; }
        public string EventoClienteContraSenha { get; set; }
        public string EventoClienteTipoPortaria { get; set; }
        public string EventoClienteTipoSaida { get; set; }
        public string EventoClienteGrupo { get; set; }
        public string EventoClienteStatus { get; set; }
        //evento
        /// <summary>
        /// INDICA SE O CLIENTE TEM ARMARIO INTELIGENTE
        /// </summary>
        public bool ArmarioInteligente { get; set; }
        public string EventoContactID { get; set; }
        /// <summary>
        /// This is the only flag the constructor sets to true; EventoIA and
        /// DesabilitadoMonitoramento start false.
        /// </summary>
        public bool EventoSomAlarme { get; set; }
        public string EventoClienteTelefonePrincipal1 { get; set; }
        public string EventoClienteTelefonePrincipal2 { get; set; }
        public string EventoClienteTelefonePrincipal3 { get; set; }
        public string EventoClienteTelefonePrincipal4 { get; set; }
        public string EventoTitulo { get; set; }
        /// <summary>
        /// The value is held as text, so any date formatting or parsing belongs to the code that
        /// fills or reads it. The constructor leaves it empty.
        /// </summary>
        public string EventoDataHora { get; set; }
        public string EventoPlacaLeitor { get; set; }
        public string EventoSetorApartamentoResponsavel { get; set; }
        public string EventoTipoSerialBateria { get; set; }
        public string EventoClienteNomeLayoutDGuard1 { get; set; }
        public string EventoClienteNomeLayoutDGuard2 { get; set; }
        public string EventoClienteObservacao { get; set; }
        public string EventoClienteNotas { get; set; }
        public string EventoClientePolitica { get; set; }

        public string EventoOBS { get; set; }

        public string NumeroTelefone { get; set; }

        /// <summary>
        /// Initialized inline rather than in the constructor, so a new instance starts with false.
        /// </summary>
        public bool RennerioAcesso { get; set; } = false;

        public bool EventoIA { get; set; }
        public bool ArmarioNorriren { get; set; }
        public int EventoImagemCroqui { get; set; }

        public bool DesabilitadoMonitoramento { get; set; }

        /// <summary>
        /// Initialized inline to an empty string, so unlike EventoOBS or NumeroTelefone it is never
        /// null on a fresh instance.
        /// </summary>
        public string HostIP { get; set; } = "";
        #endregion Atributos da Interface
    }
}
