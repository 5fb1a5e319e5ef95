// Stand-in for the Ozeki VoIP SIP SDK (softphone, phone line, call), which no registry serves, with the
// members 007's automatic call transfer (frmConexaoTransferenciaAutomatica) uses. No SIP stack or
// exchange stands behind it: a line given to RegisterPhoneLine goes through "registration in progress"
// to "not registered" (no answer from the server), and no call ever comes in.
using System;
using Ozeki.Media;

namespace Ozeki.VoIP
{
    public enum RegState
    {
        NotRegistered,
        RegistrationInProgress,
        Registered,
        UnregistrationInProgress,
        Error
    }

    public enum CallState
    {
        Initiated,
        Setup,
        Dialing,
        Ringing,
        Answered,
        InCall,
        PlayDone,
        Completed,
        CallSetupFailure,
        HoldPending,
        Hold,
        ResumePending,
        Resume,
        TransferPending,
        TransferFailed
    }

    public class SIPAccount
    {
        /// <summary>
        /// The registration flag, display name, user name, authentication id and password are
        /// dropped, so only the domain host and port can be read back.
        /// </summary>
        public SIPAccount(bool registrationRequired, string displayName, string userName, string authenticationId, string registerPassword, string domainHost, int domainPort)
        {
            DomainHost = domainHost;
            DomainPort = domainPort;
        }

        public string DomainHost { get; private set; }
        public int DomainPort { get; private set; }
    }

    public class RegistrationStateChangedArgs : EventArgs
    {
        public RegistrationStateChangedArgs(RegState state, string reasonPhrase)
        {
            State = state;
            ReasonPhrase = reasonPhrase;
        }

        public RegState State { get; private set; }
        public string ReasonPhrase { get; private set; }
    }

    public class CallStateChangedArgs : EventArgs
    {
        public CallStateChangedArgs(CallState state)
        {
            State = state;
        }

        public CallState State { get; private set; }
    }

    public class DialInfo
    {
        public string CallerID { get; set; }
    }

    public interface IPhoneCall
    {
        CallState CallState { get; }
        DialInfo DialInfo { get; }
        event EventHandler<CallStateChangedArgs> CallStateChanged;
        void HangUp();
        void BlindTransfer(string target);
    }

    public interface IPhoneLine
    {
        bool AutoAnswer { get; set; }
        event EventHandler<RegistrationStateChangedArgs> RegistrationStateChanged;
    }

    public interface ISoftPhone
    {
        event EventHandler<VoIPEventArgs<IPhoneCall>> IncomingCall;
        IPhoneLine CreatePhoneLine(SIPAccount account);
        void RegisterPhoneLine(IPhoneLine line);
        void Close();
    }

    public static class SoftPhoneFactory
    {
        public static ISoftPhone CreateSoftPhone(int minPort, int maxPort, string localAddress)
        {
            if (minPort <= 0 || maxPort < minPort)
                throw new ArgumentOutOfRangeException(nameof(maxPort));
            return new SoftPhone();
        }
    }

    internal class PhoneLine : IPhoneLine
    {
        public PhoneLine(SIPAccount account)
        {
            SIPAccount = account;
        }

        public SIPAccount SIPAccount { get; private set; }
        public bool AutoAnswer { get; set; }
        public event EventHandler<RegistrationStateChangedArgs> RegistrationStateChanged;

        internal void Mudar(RegState state, string reasonPhrase)
        {
            RegistrationStateChanged?.Invoke(this, new RegistrationStateChangedArgs(state, reasonPhrase));
        }
    }

    internal class SoftPhone : ISoftPhone
    {
        /// <summary>
        /// Never raised in this stub, so a line's AutoAnswer setting has no effect.
        /// </summary>
        public event EventHandler<VoIPEventArgs<IPhoneCall>> IncomingCall;

        public IPhoneLine CreatePhoneLine(SIPAccount account)
        {
            if (account == null)
                throw new ArgumentNullException(nameof(account));
            return new PhoneLine(account);
        }

        /// <summary>
        /// Both state changes are raised synchronously on the caller's thread before this returns,
        /// and no SIP message is sent, whereas the Ozeki SDK registers over the network.
        /// </summary>
        public void RegisterPhoneLine(IPhoneLine line)
        {
            PhoneLine linha = line as PhoneLine;
            if (linha == null)
                throw new ArgumentException("The line was not created by this softphone.", nameof(line));
            linha.Mudar(RegState.RegistrationInProgress, null);
            // No SIP server answers here.
            linha.Mudar(RegState.NotRegistered, "No response from " + linha.SIPAccount.DomainHost + ":" + linha.SIPAccount.DomainPort);
        }

        public void Close()
        {
            IncomingCall = null;
        }
    }
}

namespace Ozeki.Media
{
    public class VoIPEventArgs<T> : EventArgs
    {
        public VoIPEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }
}
