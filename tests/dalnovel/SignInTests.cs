/*
 * Signs in through dalnovel.Program's private CreateSession by reflection and checks the result
 * against StandInServer's store. The internal CreateSession helper writes the static UserName and
 * the private password field, then runs the sign-in; StartupTests and UpdateAndFastLoginTests
 * reuse it. Program keeps user, password and session key in static members, so each call
 * overwrites what an earlier test left there. The passing cases first save a default role keyed
 * "test" and employee 1; the wrong-password case saves neither.
 */
using System;
using System.Linq;
using System.Reflection;
using welnerio.Exceptions;
using Xunit;

namespace tests
{
    /// <summary>
    /// The program's own sign-in (Program.CreateSession) against the server stand-in.
    /// </summary>
    public class SignInTests
    {
        static readonly Type program = typeof(dalnovel.MainForm).Assembly.GetType("dalnovel.Program");

        /// <summary>
        /// Sets the credentials the sign-in reads and then invokes it, so that callers can
        /// Assert.Throws on StopRequestException or UpdateRequestException directly.
        /// </summary>
        internal static void CreateSession(string user, string password)
        {
            program.GetProperty("UserName").SetValue(null, user);
            program.GetField("password", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, password);
            try
            {
                program.GetMethod("CreateSession", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps anything CreateSession throws in TargetInvocationException;
                // rethrowing the inner exception hands the caller the real exception type.
                throw e.InnerException;
            }
        }

        [Fact]
        public void SignInHandsOutASessionAndTheLoginsRoles()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new enolasoapclient.AldedorSvc.RoleContainer { Key = "test", IsDefault = true });
                server.Store.Save(new enolasoapclient.AldedorSvc.EmployeeContainer { EmployeeId = 1 });
                // "парола" is the password that every passing sign-in in these tests uses.
                CreateSession("тест", "парола");

                Assert.False(string.IsNullOrEmpty((string)program.GetProperty("SessionKey").GetValue(null)));
                Assert.NotNull(program.GetProperty("Roles").GetValue(null));
            }
        }

        [Fact]
        public void WrongPasswordStopsTheProgram()
        {
            using (new StandInServer())
            {
                // No role or employee is saved here, and the refused sign-in must surface as
                // StopRequestException.
                Assert.Throws<StopRequestException>(() => CreateSession("тест", "грешна"));
            }
        }

        [Fact]
        public void ClosedSessionIsRefused()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new enolasoapclient.AldedorSvc.RoleContainer { Key = "test", IsDefault = true });
                server.Store.Save(new enolasoapclient.AldedorSvc.EmployeeContainer { EmployeeId = 1 });
                CreateSession("тест", "парола");
                // After CloseSession, the key Program still holds is sent straight to the service
                // in a fresh client call.
                program.GetMethod("CloseSession", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.COM_RoleControl(new enolasoapclient.AldedorSvc.COM_RoleControlRequest
                    {
                        SessionKey = (string)program.GetProperty("SessionKey").GetValue(null),
                        Command = enolasoapclient.AldedorSvc.RoleControlActions.GetRolesFromDB,
                        Login = "тест"
                    });
                    // The closed key is expected to come back as errors counted in the response's
                    // Log, not as a thrown fault.
                    Assert.True(response.Log.ErrorCount > 0);
                }
            }
        }

        [Fact]
        public void ChangedPasswordSignsInAndTheOldOneIsRefused()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new enolasoapclient.AldedorSvc.RoleContainer { Key = "test", IsDefault = true });
                server.Store.Save(new enolasoapclient.AldedorSvc.EmployeeContainer { EmployeeId = 1 });
                // The password-change form gets the main form and role from StandInServer, the
                // login and employee 1.
                using (var form = new dalnovel.LoginPasswordChangeForm(server.MainForm, server.Role, "тест", new enolasoapclient.AldedorSvc.EmployeeContainer { EmployeeId = 1 }))
                {
                    form.Controls.Find("passwordEdit", true)[0].Text = "нова";
                    form.Controls.Find("passwordConfirmationEdit", true)[0].Text = "нова";
                    // btnOk_Click is private, so it is invoked with a null sender and null event
                    // args, as if OK had been pressed.
                    typeof(dalnovel.LoginPasswordChangeForm).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                }

                Assert.Empty(server.Errors);
                CreateSession("тест", "нова");
                // After the change, the old password must be refused just as a wrong one is.
                Assert.Throws<StopRequestException>(() => CreateSession("тест", "парола"));
            }
        }
    }
}
