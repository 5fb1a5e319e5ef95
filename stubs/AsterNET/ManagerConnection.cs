// Stand-in for AsterNET's ManagerConnection, the client of an Asterisk PBX's manager interface. A PBX is a server
// that commands other machines and is not rebuilt here: this connection reaches none, so a login fails as against
// an unreachable PBX, the connection never reports itself connected and raises no events.
using System;
using AsterNET.Manager.Action;
using AsterNET.Manager.Event;
using AsterNET.Manager.Response;

namespace AsterNET.Manager
{
    public delegate void ManagerEventHandler(object sender, ManagerEvent e);
    public delegate void NewCallerIdEventHandler(object sender, NewCallerIdEvent e);
    public delegate void LogChannelEventHandler(object sender, LogChannelEvent e);
    public delegate void NewChannelEventHandler(object sender, NewChannelEvent e);
    public delegate void OriginateResponseEventHandler(object sender, OriginateResponseEvent e);
    public delegate void DialEventHandler(object sender, DialEvent e);
    public delegate void DialBeginEventHandler(object sender, DialBeginEvent e);

    public class ManagerConnection
    {
        private readonly string _host;
        private readonly int _porta;

        public ManagerConnection(string hostname, int port, string username, string password)
        {
            _host = hostname;
            _porta = port;
        }

        public event ManagerEventHandler UnhandledEvent;
        public event NewCallerIdEventHandler NewCallerId;
        public event LogChannelEventHandler LogChannel;
        public event NewChannelEventHandler NewChannel;
        public event OriginateResponseEventHandler OriginateResponse;
        public event DialEventHandler Dial;
        public event DialBeginEventHandler DialBegin;

        public bool IsConnected()
        {
            return false;
        }

        public void Login(int timeout)
        {
            throw new TimeoutException("Asterisk manager " + _host + ":" + _porta + " not reached");
        }

        public void Logoff()
        {
        }

        public ManagerResponse SendAction(ManagerAction action, int timeout)
        {
            throw new InvalidOperationException("Not connected to the Asterisk manager " + _host + ":" + _porta);
        }
    }
}
