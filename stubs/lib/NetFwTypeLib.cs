// Stands in for NetFwTypeLib, the Windows Firewall COM type library, which does not exist here.
// Only the declarations that Glowne.SferaIZapora.cs:391-555 compiles against (sprawdzFirewall,
// sprawdzCzyFirewallWlaczony, AuthorizeApplication); nothing calls that code at run time, and
// nothing implements these interfaces.
using System.Collections;

namespace NetFwTypeLib
{
    public enum NET_FW_ACTION_ { NET_FW_ACTION_ALLOW }

    public enum NET_FW_RULE_DIRECTION_ { NET_FW_RULE_DIR_IN }

    public enum NET_FW_SCOPE_ { NET_FW_SCOPE_CUSTOM }

    public enum NET_FW_IP_VERSION_ { }

    public interface INetFwRule
    {
        string Name { get; set; }
        bool Enabled { get; set; }
        NET_FW_ACTION_ Action { get; set; }
        int Protocol { get; set; }
        string LocalPorts { get; set; }
        NET_FW_RULE_DIRECTION_ Direction { get; set; }
        string ApplicationName { get; set; }
        string InterfaceTypes { get; set; }
        string Description { get; set; }
        int Profiles { get; set; }
    }

    public interface INetFwRule2 : INetFwRule
    {
    }

    public interface INetFwRules : IEnumerable
    {
        void Add(INetFwRule rule);
    }

    public interface INetFwPolicy2
    {
        int CurrentProfileTypes { get; }
        INetFwRules Rules { get; }
    }

    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        NET_FW_IP_VERSION_ IpVersion { get; set; }
        bool Enabled { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
    }

    public interface INetFwAuthorizedApplications
    {
        void Add(INetFwAuthorizedApplication app);
    }

    public interface INetFwProfile
    {
        bool FirewallEnabled { get; set; }
        INetFwAuthorizedApplications AuthorizedApplications { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }
}
