// Stand-in for the AsterNET actions, events and responses the project uses (see ManagerConnection.cs): plain data
// classes, with the fields the project reads.
using System;
using System.Collections.Generic;
using AsterNET.Manager;

namespace AsterNET.Manager.Action
{
    public abstract class ManagerAction
    {
        public abstract string Action { get; }
    }

    public abstract class ManagerActionEvent : ManagerAction
    {
        public abstract Type ActionCompleteEventClass();
    }

    public interface IActionVariable
    {
        Dictionary<string, string> GetVariables();
        void SetVariables(Dictionary<string, string> vars);
    }

    public class OriginateAction : ManagerActionEvent
    {
        public override string Action { get { return "Originate"; } }
        public string Channel { get; set; }
        public string Context { get; set; }
        public string Exten { get; set; }
        public string Priority { get; set; }
        public string CallerId { get; set; }
        public int Timeout { get; set; }
        public bool Async { get; set; }

        public override Type ActionCompleteEventClass()
        {
            return typeof(Event.OriginateResponseEvent);
        }
    }
}

namespace AsterNET.Manager.Response
{
    /// <summary>
    /// Only the Response text is carried here, whereas AsterNET's ManagerResponse also holds fields
    /// such as ActionId and Message.
    /// </summary>
    public class ManagerResponse
    {
        public string Response { get; set; }

        public bool IsSuccess()
        {
            return Response == "Success";
        }
    }
}

namespace AsterNET.Manager.Event
{
    public abstract class ManagerEvent : EventArgs
    {
        protected ManagerEvent(ManagerConnection source)
        {
            Source = source;
        }

        public ManagerConnection Source { get; }
        public string Channel { get; set; }
    }

    public abstract class ResponseEvent : ManagerEvent
    {
        protected ResponseEvent(ManagerConnection source) : base(source) { }
    }

    public class OriginateResponseEvent : ResponseEvent
    {
        public OriginateResponseEvent(ManagerConnection source) : base(source) { }
        public string Exten { get; set; }
        public string Response { get; set; }
    }

    public class DialEvent : ManagerEvent
    {
        public DialEvent(ManagerConnection source) : base(source) { }
        public string CallerIdNum { get; set; }
        public string Destination { get; set; }
    }

    public class DialBeginEvent : DialEvent
    {
        public DialBeginEvent(ManagerConnection source) : base(source) { }
    }

    public class NewChannelEvent : ManagerEvent
    {
        public NewChannelEvent(ManagerConnection source) : base(source) { }
    }

    public class LogChannelEvent : ManagerEvent
    {
        public LogChannelEvent(ManagerConnection source) : base(source) { }
    }

    public class NewCallerIdEvent : ManagerEvent
    {
        public NewCallerIdEvent(ManagerConnection source) : base(source) { }
    }
}
