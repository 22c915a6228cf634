/*
 * Runs system and registry checks against controlled answers: WithCommand puts a shell script of a
 * command's name first on PATH so the code under test runs it instead of any real tool, and the
 * tests preset the risk flags so the asserts show what each check set. Other tests write registry
 * values or start a renamed process and call the scans directly. The flags are static, so each
 * test resets the ones it asserts on.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace JalmeNix.Tests
{
    public class SystemRuleTests
    {
        /// <summary>Runs the action with a script of that name first on PATH.</summary>
        static void WithCommand(string name, string script, Action action)
        {
            // Each command gets its own folder, reused across runs, holding a script named exactly
            // as the command.
            string dir = Path.Combine(Path.GetTempPath(), "fake-" + name);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), "#!/bin/sh\n" + script);
            // Without the execute bit the script could not be started through PATH.
            Process.Start("chmod", "+x " + Path.Combine(dir, name)).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending with a colon makes this script win over any command of the same name;
            // PATH is restored in finally even when an assert throws.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void NetAnswersSetThePasswordAndAdministratorChecks()
        {
            // The script matches the first two arguments joined by a space, so a one-argument call
            // such as accounts matches 'accounts ' with its trailing space; any other call prints
            // nothing.
            string script = @"case ""$1 $2"" in
'accounts ') printf 'Minimum password age (days):                          0\r\nMinimum password length:                              6\r\n' ;;
'user ') printf 'User accounts for \\\\PC\r\n\r\n-----------------------------------------------\r\nalice                    bob                      carol\r\nThe command completed successfully.\r\n' ;;
'user alice') printf 'Account active               Yes\r\nPassword required            No\r\n' ;;
'user bob') printf 'Account active               Yes\r\nPassword required            Yes\r\n' ;;
'user carol') printf 'Account active               No\r\nPassword required            No\r\n' ;;
'localgroup administrators') printf 'Members\r\n\r\n---------------------------------\r\nalice\r\nPC\\bob\r\nThe command completed successfully.\r\n' ;;
esac
";
            // Both flags start true so the asserts show the check keeps verified and clears
            // active.
            Risk_PasswordPC8Required.verified = Risk_PasswordPC8Required.active = true;
            // These start false so a true afterwards can only come from this run.
            Risk_PasswordPCLogon.verified = false;
            Risk_AllUsersAdmin.verified = false;
            WithCommand("net", script, SystemTests.TestNetCommands);
            Assert.True(Risk_PasswordPC8Required.verified);
            Assert.False(Risk_PasswordPC8Required.active);
            // carol is not active, so alice and bob are every user, and both are administrators.
            Assert.True(Risk_PasswordPCLogon.verified);
            Assert.False(Risk_PasswordPCLogon.active);
            // bob appears among administrators only as PC\bob, so this outcome depends on that
            // prefixed name counting for bob.
            Assert.True(Risk_AllUsersAdmin.verified);
            Assert.False(Risk_AllUsersAdmin.active);
        }

        [Fact]
        public void CaclsFullControlForEveryoneFailsItsCheckAndAMissingFolderStaysUnverified()
        {
            // Only C:\ gets an access list, with Everyone holding F; every other path, D:\ among
            // them, gets the not-found message.
            string script = @"case ""$1"" in
'C:\') printf 'C:\\ BUILTIN\\Administrators:(OI)(CI)F\r\n    BUILTIN\\Users:(OI)(CI)R\r\n    Everyone:(OI)(CI)F\r\n' ;;
*) printf 'The system cannot find the path specified.\r\n' ;;
esac
";
            // active starts true so its clearing shows; the D flags start unverified and, given
            // the not-found answer, must stay so.
            Risk_PermsC_RootEveryone.active = true;
            Risk_PermsD_RootEveryone.verified = false;
            Risk_PermsD_RootUsers.verified = false;
            WithCommand("cacls", script, SystemTests.TestCaclsCommands);
            Assert.True(Risk_PermsC_RootEveryone.verified);
            Assert.False(Risk_PermsC_RootEveryone.active);
            Assert.True(Risk_PermsC_RootUsers.verified);
            Assert.True(Risk_PermsC_RootUsers.active);
            Assert.False(Risk_PermsD_RootEveryone.verified);
            Assert.False(Risk_PermsD_RootUsers.verified);
        }

        [Fact]
        public void ACommandIsCutAfterItsExeOnlyWhereItHasOne()
        {
            // This command has no .exe, so the whole value, argument included, must come back
            // unchanged.
            Registry.ClassesRoot.CreateSubKey(@"HTTP\shell\open\command").SetValue(null, "/usr/bin/firefox %u");
            RegistryTests.ScanRegistry();
            Assert.Equal("/usr/bin/firefox %u", SysParms.defaultBrowser);

            // Written as Audit and expected lower-cased; browserChrome is preset false to show
            // ReadSecurity leaves it alone.
            Registry.LocalMachine.CreateSubKey(@"Security\Policy\PolAdtEv").SetValue(null, "Audit");
            FootPrint.browserChrome = false;
            Assert.Equal("audit", RegistryTests.ReadSecurity());
            Assert.False(FootPrint.browserChrome);
        }

        [Fact]
        public void ARunningFirewallProgramMakesTheFirewallCheckPass()
        {
            Risk_FirewallEnabled.verified = Risk_FirewallEnabled.active = false;
            SystemTests.ScanSystem();
            Assert.False(Risk_FirewallEnabled.verified);

            string program = Path.Combine(Path.GetTempPath(), "zlclient.exe");
            // A copy of sleep named zlclient.exe gives a real process with the matching name.
            File.Copy("/bin/sleep", program, true);
            using (Process p = Process.Start(program, "30"))
            {
                try
                {
                    // Polls at most 50 times 20 ms, about a second, until the process is listed by
                    // its name without extension, so the scan does not run before it shows up.
                    for (int i = 0; i < 50 && Process.GetProcessesByName("zlclient").Length == 0; i++)
                        System.Threading.Thread.Sleep(20);
                    SystemTests.ScanSystem();
                    Assert.True(Risk_FirewallEnabled.verified);
                    Assert.True(Risk_FirewallEnabled.active);
                }
                finally
                {
                    // The process would sleep 30 seconds, so it is killed in finally rather than
                    // outliving the test.
                    p.Kill();
                }
            }
        }
    }
}
