// Stand-in for Sipek's call control (CCallManager) and its pjsip registrar and stack proxy, which no
// registry serves. No SIP stack stands behind it: accounts never register (the registrar reports
// state 0, no answer from the server), and a call placed stays in "calling" until the user releases
// it, as a call to an unreachable exchange would.
using System.Collections.Generic;
using System.Linq;

namespace Sipek.Common.CallControl
{
    public enum EStateId
    {
        idle,
        incoming,
        calling,
        active,
        released
    }

    public delegate void DIncomingCallNotification(int sessionId, string number, string info);

    public delegate void DCallStateRefresh(int sessionId);

    /// <summary>A call and its state.</summary>
    public interface IStateMachine
    {
        int Session { get; }
        EStateId StateId { get; }
        string CallingNumber { get; }
        string CallingName { get; }
    }

    /// <summary>The calls of the softphone, by session.</summary>
    public class CCallManager
    {
        private class Chamada : IStateMachine
        {
            public int Session { get; set; }
            public EStateId StateId { get; set; }
            public string CallingNumber { get; set; }
            public string CallingName { get; set; }
        }

        private static readonly CCallManager instance = new CCallManager();
        private readonly Dictionary<int, Chamada> chamadas = new Dictionary<int, Chamada>();
        private int proximaSessao = 1;

        public static CCallManager Instance { get { return instance; } }

        public IConfiguratorInterface Config { get; set; }

        public object StackProxy { get; set; }

        public bool IsInitialized { get; private set; }

        public event DIncomingCallNotification IncomingCallNotification;

        public event DCallStateRefresh CallStateRefresh;

        /// <summary>Calls not yet released.</summary>
        public int Count { get { lock (chamadas) return chamadas.Count; } }

        public void Initialize(object pStackProxy)
        {
            StackProxy = pStackProxy;
            IsInitialized = true;
        }

        public IStateMachine GetCall(int sessionId)
        {
            lock (chamadas)
                return chamadas.TryGetValue(sessionId, out Chamada c) ? c : null;
        }

        public IStateMachine CreateSimpleOutboundCall(string number)
        {
            Chamada chamada;
            lock (chamadas)
            {
                chamada = new Chamada { Session = proximaSessao++, StateId = EStateId.calling, CallingNumber = number, CallingName = "" };
                chamadas.Add(chamada.Session, chamada);
            }
            CallStateRefresh?.Invoke(chamada.Session);
            return chamada;
        }

        /// <summary>The first call ringing in, if any.</summary>
        public IStateMachine GetIncomingCall()
        {
            lock (chamadas)
                return chamadas.Values.FirstOrDefault(c => c.StateId == EStateId.incoming);
        }

        public void OnUserAnswer(int session)
        {
            Mudar(session, EStateId.active);
        }

        public void OnUserRelease(int session)
        {
            Mudar(session, EStateId.released);
            lock (chamadas) chamadas.Remove(session);
        }

        /// <summary>No exchange takes the transfer here: the call stays as it is.</summary>
        public void OnUserTransfer(int session, string number)
        {
        }

        /// <summary>Releases every call and leaves the manager uninitialized.</summary>
        public void Shutdown()
        {
            List<int> sessoes;
            lock (chamadas)
                sessoes = chamadas.Keys.ToList();
            foreach (int session in sessoes)
                OnUserRelease(session);
            IsInitialized = false;
        }

        private void Mudar(int session, EStateId estado)
        {
            lock (chamadas)
            {
                if (!chamadas.TryGetValue(session, out Chamada c)) return;
                c.StateId = estado;
            }
            CallStateRefresh?.Invoke(session);
        }
    }
}

namespace Sipek.Sip
{
    using Sipek.Common;

    public delegate void DAccountStateChanged(int accountId, int accState);

    /// <summary>Registers the configured accounts with the exchange.</summary>
    public class pjsipRegistrar
    {
        private static readonly pjsipRegistrar instance = new pjsipRegistrar();

        public static pjsipRegistrar Instance { get { return instance; } }

        public IConfiguratorInterface Config { get; set; }

        public event DAccountStateChanged AccountStateChanged;

        /// <summary>No exchange answers here: each account reports state 0.</summary>
        public int registerAccounts()
        {
            int contas = Config?.Accounts?.Count ?? 0;
            for (int i = 0; i < contas; i++)
                AccountStateChanged?.Invoke(i, 0);
            return 0;
        }

        public int unregisterAccounts()
        {
            int contas = Config?.Accounts?.Count ?? 0;
            for (int i = 0; i < contas; i++)
                AccountStateChanged?.Invoke(i, 0);
            return 0;
        }
    }

    /// <summary>The SIP stack the call manager runs on.</summary>
    public class pjsipStackProxy
    {
        private static readonly pjsipStackProxy instance = new pjsipStackProxy();

        public static pjsipStackProxy Instance { get { return instance; } }

        public IConfiguratorInterface Config { get; set; }
    }
}
