// Stand-in for the Sipek SIP softphone library (Sipek.Common), which no registry serves.
// It holds only the types the project names; CallControl.cs has the call manager and registrar.
namespace Sipek.Common
{
    using System.Collections.Generic;

    /// <summary>A SIP account, as a softphone configuration lists it.</summary>
    public interface IAccount
    {
    }

    /// <summary>The softphone's configuration, handed to the call manager.</summary>
    public interface IConfiguratorInterface
    {
        List<IAccount> Accounts { get; }
    }

    public enum ETransportMode
    {
        TM_UDP,
        TM_TCP,
        TM_TLS
    }
}
