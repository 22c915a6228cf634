// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce): Mono's
// System.Deployment.dll is empty. A program started here is never network-deployed.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Application identity is not set: the application is not network-deployed."); }
        }

        public string DataDirectory
        {
            get { return null; }
        }
    }
}
