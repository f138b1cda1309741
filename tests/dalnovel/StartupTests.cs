/*
 * Builds a MainForm after signing in and runs its private CreateModules against a startup
 * configuration with one Subjects_Manager entry whose Autostart is false, expecting the start to
 * fail.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// MainForm's startup (CreateModules) with the role's startup configuration from the server stand-in.
    /// </summary>
    public class StartupTests
    {
        [Fact]
        public void ConfigurationWithoutAutostartEntryFailsTheStart()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoleContainer { Key = "test", IsDefault = true });
                server.Store.Save(new EmployeeContainer { EmployeeId = 1 });
                server.Store.Save(new StartupUserConfiguration
                {
                    StatupInfo = new List<UserModuleStatupInfo> { new UserModuleStatupInfo { ModuleType = ModuleTypes.Subjects_Manager, Autostart = false } }
                });
                SignInTests.CreateSession("тест", "парола");
                // Program's static Logger field gets a fresh Logger before the form is built.
                typeof(dalnovel.MainForm).Assembly.GetType("dalnovel.Program").GetField("Logger").SetValue(null, new dalnovel.Infrastructure.Logger());

                using (var form = new dalnovel.MainForm())
                {
                    var createModules = typeof(dalnovel.MainForm).GetMethod("CreateModules", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Reflection wraps the failure of CreateModules in TargetInvocationException,
                    // so the real error is e.InnerException.
                    var e = Assert.Throws<TargetInvocationException>(() => createModules.Invoke(form, null));
                    // Only the "(904)" marker in the message is checked; the full inner exception
                    // text is the assertion message, so a failing run shows what was thrown
                    // instead.
                    Assert.True(e.InnerException.Message.Contains("(904)"), e.InnerException.ToString());
                }
            }
        }
    }
}
