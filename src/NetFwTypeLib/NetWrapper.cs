using System;
using System.Runtime.InteropServices;

namespace NetFwTypeLib
{
    /// <summary>Represents a firewall manager object that controls the firewall settings for the local computer.</summary>
    [ComImport]
    [Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
    [TypeIdentifier]
    public interface INetFwMgr
    {
        /// <summary>Gets the local firewall policy.</summary>
        INetFwPolicy LocalPolicy { [DispId(1)][return: MarshalAs(UnmanagedType.Interface)]get; }
    }

    /// <summary>Represents the top-level firewall policy object on the local computer.</summary>
    [ComImport]
    [Guid("D46D2478-9AC9-4008-9DC7-5563CE5536CC")]
    [TypeIdentifier]
    public interface INetFwPolicy
    {
        /// <summary>
        /// This returns whichever firewall profile is currently active, so FirewallEnabled reflects
        /// only that profile and not every profile.
        /// </summary>
        INetFwProfile CurrentProfile { [DispId(1)][return: MarshalAs(UnmanagedType.Interface)]get; }
    }

    /// <summary>Represents a firewall profile.</summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("174A0DDA-E9F9-449D-993B-21AB667CA456")]
    public interface INetFwProfile
    {
        /// <summary>Keeps the slot of the profile's Type property, which comes before FirewallEnabled.</summary>
        void _VtblGap1_1();

        /// <summary>Gets or sets a value indicating whether the firewall is enabled or disabled for the profile.</summary>
        /// <value>
        /// <para>If <c>true</c>, the firewall is enabled.</para>
        /// <para>If <c>false</c>, the firewall is disabled.</para>
        /// </value>
        bool FirewallEnabled { [DispId(2)]get; [DispId(2)][param: In]set; }
    }
}
