/*
 * Defines the text protocol for a call-control link. Comandos holds the templates for commands to
 * send, and Eventos holds the event names expected back. ConcatenaComando fills a template's
 * numbered placeholders with its arguments to build the final command text. Templates with no
 * placeholders are sent as they stand, with no arguments needed.
 */
namespace Rennerio.Framework.Utech
{
    /// <summary>
    /// Has only constants, nested classes and a static method, so an instance of it carries no
    /// state.
    /// </summary>
    public class CTI
    {
        /// <summary>
        /// Comandos para enviar
        /// </summary>
        public class Comandos
        {
            /// <summary>
            /// Templates without braces, like this one, come back unchanged from ConcatenaComando
            /// when called with no arguments.
            /// </summary>
            public const string STATUS = "STATUS";
            /// <summary>
            /// Takes two arguments in order, user then password: ConcatenaComando(LOGIN, "u", "p")
            /// gives "LOGIN USER:u PASSWORD:p". Values are inserted as they are, so a space inside
            /// a value is not escaped.
            /// </summary>
            public const string LOGIN = "LOGIN USER:{0} PASSWORD:{1}";
            public const string LOGOFF = "LOGOFF";
            public const string DIAL = "DIAL TO:{0}";
            public const string DIALDEV = "DIAL DEV:{0} TO:{1}";
            public const string REDIAL = "REDIAL";
            public const string ANSWER = "ANSWER CALLID:{0}";
            public const string DEFLECT = "DEFLECT CALLID:{0} TO:{1}";
            public const string DROP = "DROP CALLID:{0}";
            public const string HOLD = "HOLD CALLID:{0}";
            public const string RETRIEVE = "RETRIEVE CALLID:{0}";
            public const string ALTERNATE = "ALTERNATE";
            public const string RECONNECT = "RECONNECT";
            public const string CONFERENCE = "CONFERENCE";
            public const string BLIND_TRANSFER = "BLIND_TRANSFER CALLID:{0} TO:{1}";
            public const string ATTENDANT_TRANSFER = "ATTENDANT_TRANSFER CALLID:{0} TO:{1}";
            public const string GRPUP_PICKUP = "GRPUP_PICKUP";
            public const string DIRECT_PICKUP = "DIRECT_PICKUP DEV:{0}";
            public const string PARK = "PARK CALLID:{0} TO:{1}";
            public const string DND = "DND STATUS:{0}";
            /// <summary>
            /// Only BUSY and NOANS take arguments; IMMED: is sent with nothing after it.
            /// </summary>
            public const string FWD = "FWD IMMED: BUSY:{0} NOANS:{1}";
            public const string MWI = "MWI STATUS:{0}";
            public const string HISTORY = "HISTORY LIMIT:{0}";
            /// <summary>
            /// Takes four positional arguments in the order name, number, limit, offset. Passing
            /// fewer makes string.Format throw.
            /// </summary>
            public const string PHONEBOOK = "PHONEBOOK NAME:{0} NUMBER:{1} LIMIT:{2} OFFSET:{3}";
            public const string CONTACT = "CONTACT NAME:{0} NUMBER:{1}";
            public const string ADD_CONTACT = "ADD_CONTACT NAME:{0} EMAIL:{1} EXTEN:{2} CEL:{3}";
            public const string DEL_CONTACT = "DEL_CONTACT ID:{0}";
            public const string DIAL_DIGITS = "DIAL_DIGITS CALLID:{0} DIGITS:{1}";
            public const string CALLBACK = "CALLBACK";
            public const string RECORDS = "RECORDS NUMBER:{0} LIMIT:{1} OFFSET:{2}";
            public const string RECORD = "RECORD PLAY:{0}";
            public const string SPY = "SPY CALLID:{0} MODE:{1}";
            public const string QUEUES = "QUEUES";
            public const string QUEUE_CALLS = "QUEUE_CALLS ID:{0} LIMIT:{1} OFFSET:{2}";
            public const string QUEUE_REF = "QUEUE_REF ID:{0} STATUS:{1} OBS:{2}";
            /// <summary>
            /// The date argument is wrapped in literal double quotes, so it can hold spaces. A
            /// quote inside the value is not escaped.
            /// </summary>
            public const string QUEUE_SCHED = "QUEUE_SCHED ID:{0} AGENT:{1} DATE:\"{2}\"";
        }
        /// <summary>
        /// Eventos que chegam
        /// </summary>
        public class Eventos
        {
            /// <summary>
            /// These names are compared against incoming text. STATUS, DND, FWD, MWI and HISTORY
            /// share their text with the command of the same name.
            /// </summary>
            public const string STATUS = "STATUS";
            public const string CALL = "CALL";
            public const string HELD = "HELD";
            public const string RETRIEVED = "RETRIEVED";
            public const string DND = "DND";
            public const string FWD = "FWD";
            public const string MWI = "MWI";
            public const string REC = "REC";
            public const string HISTORY = "HISTORY";
            public const string OCALL = "OCALL";
            public const string DATE = "DATE";
        }

        /// <summary>
        /// Concatena o comando que vai enviar via socket
        /// </summary>
        /// <param name="pComando"></param>
        /// <param name="pParamentros"></param>
        /// <returns></returns>
        public static string ConcatenaComando(string pComando, params string[] pParamentros)
        {
            // string.Format puts pParamentros[n] in place of {n}. If there are fewer arguments
            // than the highest placeholder needs, it throws FormatException; extra arguments are
            // ignored, and a null element becomes empty text. Example: DIALDEV with "201" and
            // "5555" gives "DIAL DEV:201 TO:5555".
            return string.Format(pComando, pParamentros);
        }
    }
}
