// Stand-in for the Sipek SIP softphone library (Sipek.Common), which no registry serves.
// It holds only the types the project names; it places no calls and registers with no server.
namespace Sipek.Common
{
    /// <summary>A SIP account, as a softphone configuration lists it.</summary>
    public interface IAccount
    {
    }

    /// <summary>The softphone's configuration, handed to the call manager.</summary>
    public interface IConfiguratorInterface
    {
    }

    public enum ETransportMode
    {
        TM_UDP,
        TM_TCP,
        TM_TLS
    }
}
