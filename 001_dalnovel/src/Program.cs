/*
 * Runs the whole life of the desktop front end in a fixed order: it creates the logger, reads an
 * optional /altUserName argument, prepares the local data folder, exe path, host identity and UI
 * culture and skin, then obtains credentials, opens a server session, shows the main form and
 * finally closes the session. Each stage sits in its own try/catch that logs and exits, so a
 * failure stops every later stage. Later stages read the static fields filled by earlier ones; for
 * example CreateSession sends UserName, password, IpAddress, MACAddress and HostName.
 * StopRequestException means a deliberate stop such as a cancelled login, and
 * UpdateRequestException hands control to the external updater.
 */
#region

using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraSplashScreen;
using enolasoapclient.AldedorSvc;
using dalnovel.Infrastructure;
using welnerio;
using welnerio.Configurations;
using welnerio.Exceptions;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace dalnovel
{
  internal static class Program
  {
    #region Properties

    /// <summary>
    /// Filled by CreateSession from the server's reply and sent with every later request, including
    /// the close request in CloseSession.
    /// </summary>
    public static string SessionKey { get; set; }

    public static string UserName { get; set; }

    public static string ServerVersion { get; set; }

    /// <summary>
    /// When CreateSession returns normally this list is non-empty and contains at least one entry
    /// with IsDefault set.
    /// </summary>
    public static List<RoleContainer> Roles { get; set; }

    /// <summary>
    /// The first role in Roles whose IsDefault is true; any later roles marked default are ignored.
    /// </summary>
    public static RoleContainer DefaultRole { get; set; }

    public static EmployeeContainer Employee { get; set; }

    /// <summary>
    /// Built at the very start of Main, before the logger exists, so the DebugLevel setting is
    /// already in place.
    /// </summary>
    public static ApplicationEmployeeConfig ApplicationEmployeeConfig { get; set; }

    #endregion

    #region Fields 

    public static Form MainForm = null;

    /// <summary>
    /// Holds the typed or stored login password, or in integrated mode the account's SID string;
    /// stays unset when /altUserName is used.
    /// </summary>
    private static string password;

    /// <summary>
    /// Always ends with a backslash, so file names can be appended directly.
    /// </summary>
    public static string AppDataFolder = null;

    public static string AppBinFolder = null;

    public static string IpAddress = null;

    /// <summary>
    /// Only IPv4 addresses of this host; IpAddress is the first of them.
    /// </summary>
    public static List<string> IpAddresses = null;

    public static Logger Logger = null;

    public static string HostName = null;

    /// <summary>
    /// MAC of the first WMI adapter with IPEnabled true; stays null if there is none.
    /// </summary>
    public static string MACAddress = null;

    /// <summary>
    /// Full path of the running executable, passed to the updater as its last argument.
    /// </summary>
    public static string FrontEndAssemblyName;

    #endregion

    /// <summary>
    /// Non-empty only when /altUserName is followed by a value; it then replaces every other way of
    /// logging in.
    /// </summary>
    private static string altUserName;

    #region Constants
    
    /// <summary>
    /// Identifies this front end to the server in the session request.
    /// </summary>
    public static readonly string FrontEndKey = "REPLACE-WITH-FRONTEND-KEY";

    #endregion

    #region Methods
    
    [STAThread]
    private static void Main(string[] args)
    {
      ApplicationEmployeeConfig = new ApplicationEmployeeConfig
      {
        DebugLevel = Properties.Settings.Default.DebugLevel
      };

      // Logger failures are shown in a MessageBox, because no logger exists to record them.
      try
      {
        Logger = new Logger();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString(), "Error creating startup objects (1)");
        Application.Exit();
        return;
      }

      try
      {
        Logger.LogInfo("dalnovel -> стартиране...", false);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString(), "Error creating startup objects (2)");
        Application.Exit();
        return;
      }

      altUserName = "";
      // The value is the argument after the flag: for "/altUserName abc", idx is 0 and 0 + 1 < 2,
      // so altUserName becomes "abc". A flag given as the last argument is ignored.
      var cliParamsAsList = args.ToList();
      var idx = cliParamsAsList.IndexOf("/altUserName");
      if (idx >= 0 && idx + 1 < cliParamsAsList.Count)
      {
        altUserName = cliParamsAsList[idx + 1];
      }

      #region Setup

      // Each setup step has its own try, so the log shows which step failed before the application
      // exits.
      try
      {
        Logger.LogDebug("Изпълнение на CreateApplicationDataFolder", 3, false);
        CreateApplicationDataFolder();
      }
      catch (Exception ex)
      {
        Logger.LogException("Проблем при създаване на локалната папка за данни", ex, true);
        Logger.LogError("dalnovel -> аварийно прекъсване.", false);
        Application.Exit();
        return;
      }

      try
      {
        Logger.LogDebug("Изпълнение на GetApplicationBinFolder", 3, false);
        GetApplicationBinFolder();
      }
      catch (Exception ex)
      {
        Logger.LogException("Проблем при извличане на папката на приложението", ex, true);
        Logger.LogError("dalnovel -> аварийно прекъсване.", false);
        Application.Exit();
        return;
      }

      try
      {
        Logger.LogDebug("Изпълнение на GetHostParameters", 3, false);
        GetHostParameters();
      }
      catch (Exception ex)
      {
        Logger.LogException("Проблем при установяване на параметрите на хоста", ex, true);
        Application.Exit();
        return;
      }

      try
      {
        Logger.LogDebug("Изпълнение на SetCultureAndSkin", 3, false);
        SetCultureAndSkin();
      }
      catch (Exception ex)
      {
        Logger.LogException("Проблем при установяване на региона и визуалните настройки", ex, true);
        Application.Exit();
        return;
      }

      #endregion Setup

      #region Authentication

      // A StopRequestException here is logged only as an info-level stop, since it comes from a
      // cancelled dialog or an unmapped account.
      try
      {
        Logger.LogDebug("Изпълнение на GetLogonId", 3, false);
        GetLogonId();
      }
      catch (StopRequestException)
      {
        Logger.LogInfo("dalnovel -> прекъсване.", false);
        Application.Exit();
        return;
      }
      catch (Exception ex)
      {
        Logger.LogException("Проблем при извличане на данните за потребителя (H)", ex, true);
        Logger.LogError("dalnovel -> аварийно прекъсване.", false);
        Application.Exit();
        return;
      }

      #endregion Authentication

      #region Create Session

      // The splash must be open before CreateSession, which sends label commands to
      // SplashScreenManager.Default.
      SplashScreenManager.ShowForm(typeof(StartupForm));

      try
      {
        SplashScreenManager.Default.SendCommand(StartupForm.SplashScreenCommand.SetLabel, LocalizedMessages.Program_CreateSessionInfo);
        Logger.LogDebug("Изпълнение на CreateSession", 3, false);
        CreateSession();
      }
      catch (UpdateRequestException ex)
      {
        SplashScreenManager.CloseForm();
        Logger.LogInfo(ex.Message, true);
        try
        {
          StartUpdate(ex.UpdateUrl, "", "enola for Windows", "dalnovel.exe");
        }
        catch (Exception updateEx)
        {
          Logger.LogException(updateEx.Message, updateEx, true);
        }
        Application.Exit();
        return;
      }
      catch (Exception ex)
      {
        SplashScreenManager.CloseForm();
        var message = string.Format(LocalizedMessages.Program_CreateSessionError3Text, ExceptionMessageFormatter.FormatExceptionMessage(ex));
        Logger.LogException(message, ex, true);
        Logger.LogError("dalnovel -> аварийно прекъсване.", false);
        Application.Exit();
        return;
      }

      #endregion Create Session

      #region Run System

      try
      {
        // Set before MainForm is created so the form starts with the configured animation setting.
        welnerio.Utils.Animator.EnableEffects = Properties.Settings.Default.EnableEffects;
        Logger.LogDebug("Изпълнение на Application.Run(MainForm)", 3, false);

        MainForm = new MainForm();
        MainForm.Text = string.Format("enola {0}", Application.ProductVersion);
        // Blocks until the main form closes; an exception from it is logged and execution still
        // falls through to CloseSession.
        Application.Run(MainForm);
      }
      catch (Exception ex)
      {
        Logger.LogException("Изключение по време на изпълнение", ex, false);
      }

      #endregion Run System

      #region Close Session

      // Runs after both a normal exit and a run-time exception, so the server session is always
      // asked to close once Run has been reached.
      try
      {
        Logger.LogDebug("Изпълнение на CloseSession", 3, false);
        CloseSession();
      }
      catch (Exception ex)
      {
        var message = string.Format(LocalizedMessages.Program_CloseSessionErrorText, ExceptionMessageFormatter.FormatExceptionMessage(ex));
        Logger.LogException(message, ex, true);
      }

      #endregion Close Session

      #region Terminate

      try
      {
        Logger.LogInfo("dalnovel -> изход.", false);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString(), "Error during shutdown");
        Application.Exit();
      }

      #endregion Terminate
    }
    
    private static void CreateApplicationDataFolder()
    {
      // Gives, for example, the roaming ApplicationData path followed by \dalnovel\, which is
      // created if missing.
      AppDataFolder = string.Format("{0}\\dalnovel\\", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
      if (!Directory.Exists(AppDataFolder))
      {
        Directory.CreateDirectory(AppDataFolder);
      }
    }

    private static void GetApplicationBinFolder()
    {
      AppBinFolder = AppDomain.CurrentDomain.BaseDirectory;
      // MainModule.FileName is the full path of the exe, unlike BaseDirectory, which is only its
      // folder.
      FrontEndAssemblyName = Process.GetCurrentProcess().MainModule.FileName;
    }

    private static void GetHostParameters()
    {
      IpAddresses = new List<string>();

      HostName = Dns.GetHostName();
      // GetHostEntry can also return IPv6 addresses; those are skipped by the family check below.
      foreach (var addr in Dns.GetHostEntry(HostName).AddressList)
      {
        // Only gather up IPv4 addresses
        if (addr.AddressFamily == AddressFamily.InterNetwork)
        {
          IpAddresses.Add(addr.ToString());
        }
      }
      // If no IPv4 address was found, this index throws and Main aborts at the host-parameters
      // step.
      IpAddress = IpAddresses[0];

      // Queries WMI for network adapter configurations and keeps the first adapter whose IPEnabled
      // is true.
      using (var cls = new ManagementClass("Win32_NetworkAdapterConfiguration"))
      using (var instances = cls.GetInstances())
      {
        foreach (var mo in instances)
        {
          if ((bool)mo["IPEnabled"])
          {
            MACAddress = mo["MacAddress"].ToString();
            // Each instance is disposed explicitly, including the one the loop breaks out on,
            // because the using only covers the collection.
            mo.Dispose();
            break;
          }
          mo.Dispose();
        }
      }
    }

    private static void SetCultureAndSkin()
    {
      Logger.LogDebug(string.Format("Setting language: {0}", Properties.Settings.Default.Language), 3, false);
      // The Language setting must be a culture name CultureInfo accepts; the user's regional
      // overrides are ignored (false).
      Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language, false);

      // Bonus skins are registered before SkinName is set, so a skin from that set can be named in
      // LookAndFeelIX.
      BonusSkins.Register();
      Logger.LogDebug(string.Format("Setting look and feel: {0}", Properties.Settings.Default.LookAndFeelIX), 3, false);
      Application.EnableVisualStyles();
      // WinForms allows this call only before the first window is created, so it has to come
      // before the login form in GetLogonId.
      Application.SetCompatibleTextRenderingDefault(false);
      UserLookAndFeel.Default.SkinName = Properties.Settings.Default.LookAndFeelIX;
    }

    private static void GetLogonId()
    {
      // An alternate user name skips all dialogs and leaves password unset.
      if (altUserName.Length > 0)
      {
        UserName = altUserName;
        return;
      }

      // Three paths: a stored login file (FastLogin), a login dialog, or the Windows identity when
      // IntegratedAuthentication is on.
      if (!Properties.Settings.Default.IntegratedAuthentication)
      {
        using (var lf = new LoginForm())
        {
          if (Properties.Settings.Default.FastLogin)
          {
            // Builds a file name from the exe path by turning ':', '\' and '/' into '_' and .exe
            // into .lod; C:\a\dalnovel.exe gives C__a_dalnovel.lod, which is stored under the
            // Dalnelix folder because the path flag is false.
            string cfgFile = Assembly.GetExecutingAssembly().Location.Replace(':', '_').Replace("\\", "_").Replace('/', '_').Replace(".exe", ".lod");
            var cfg = Sepa.GetConfiguration(cfgFile, false);
            // IsNew is true only when GetConfiguration has just created the file. On that first
            // run the dialog is shown and its credentials are saved; later runs read "un" and "pl"
            // without any dialog.
            if (cfg.IsNew)
            {
              if (lf.ShowDialog() == DialogResult.Cancel)
              {
                throw new StopRequestException();
              }

              UserName = lf.UserName;
              password = lf.Password;

              cfg.IsNew = false;
              cfg.Koken = "asis7dExt";
              cfg.Items.Add(new ConfigurationItem
              {
                Name = "un",
                Value = UserName
              });
              cfg.Items.Add(new ConfigurationItem
              {
                Name = "pl",
                Value = password
              });
              // Rewrites the same file with the credentials and IsNew cleared, so the next start
              // takes the else branch.
              Sepa.SaveConfiguration(cfg, cfgFile, false);
            }
            else
            {
              // A missing entry yields "" rather than null, because GetString returns "" for
              // absent items.
              UserName = cfg.GetString("un");
              password = cfg.GetString("pl");
            }
          }
          else
          {
            if (lf.ShowDialog() == DialogResult.Cancel)
            {
              throw new StopRequestException();
            }
            UserName = lf.UserName;
            password = lf.Password;
          }
        }
      }
      else
      {
        UserName = string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);

        try
        {
          // The account's SID string is sent as the password value for integrated logins.
          var securityIdentifier = (SecurityIdentifier)new NTAccount(UserName).Translate(typeof(SecurityIdentifier));
          password = securityIdentifier.Value;
        }
        catch (IdentityNotMappedException)
        {
          Logger.LogError("Проблем при извличане на даните за потребителя (1)", true);
          throw new StopRequestException();
        }
      }
    }

    private static void CreateSession()
    {
      // One service client serves the session, role, employee and mail-settings calls, and all of
      // them rely on SessionKey from the first.
      using (var client = new IenolasvcClient())
      {
        var sessionControlResponse = client.INFR_SessionControl(new INFR_SessionControlRequest
        {
          FrontEndKey = FrontEndKey,
          FrontEndVersion = Application.ProductVersion,
          IPAddress = IpAddress,
          Language = Properties.Settings.Default.Language,
          MAC = MACAddress,
          Password = password,
          Timeout = Properties.Settings.Default.RequestedTimeout,
          UserId = UserName,
          Workstation = HostName,
          Command = SessionControlCommandTypes.InitiateSessionWithEncryptedPassword
        });

        if (sessionControlResponse == null)
        {
          throw new StopRequestException(LocalizedMessages.Program_CreateSessionError1Text);
        }
        // ResultCode 2 means an update is required, any other positive code is a refusal, and zero
        // or less continues.
        if (sessionControlResponse.ResultCode == 2)
        {
          throw new UpdateRequestException("Тази версия на програмата е обявена за остаряла. Необходима е актуализация.", sessionControlResponse.Uri);
        }
        if (sessionControlResponse.ResultCode > 0)
        {
          throw new StopRequestException(string.Format(LocalizedMessages.Program_CreateSessionError2Text, sessionControlResponse.ErrorMessage, sessionControlResponse.ResultCode));
        }

        SessionKey = sessionControlResponse.SessionKey;
        ServerVersion = client.GetServerVersion();

        // Updates the splash label shown by Main before the role lookup.
        SplashScreenManager.Default.SendCommand(StartupForm.SplashScreenCommand.SetLabel, LocalizedMessages.Program_LoginGetRoleListInfo);
        var roleControlResponse = client.COM_RoleControl(new COM_RoleControlRequest
        {
          SessionKey = SessionKey,
          Command = RoleControlActions.GetRolesFromDB,
          GetScope = GetRolesScopes.All,
          ListType = RoleListType.Full,
          Login = UserName
        });

        // The checks run in order: no response, no item list, no log, exactly one error (its first
        // step entry is reported), several errors (the whole log is formatted), and finally an
        // empty role list.
        if (roleControlResponse == null)
        {
          throw new StopRequestException(
              string.Format("проблем при извличане на списъка с ролите за потребител {0} - сървъра не върна резултат (1)", UserName));
        }
        if (roleControlResponse.Items == null)
        {
          throw new StopRequestException(
              string.Format("проблем при извличане на списъка с ролите за потребител {0} - списъка липсва", UserName));
        }
        if (roleControlResponse.Log == null)
        {
          throw new StopRequestException(
              string.Format("проблем при извличане на списъка с ролите за потребител {0} - сървъра не върна резултат (2)", UserName));
        }
        // With exactly one error, only ProcedureStepLog[0] is read to build the message.
        if (roleControlResponse.Log.ErrorCount == 1)
        {
          throw new StopRequestException(
              string.Format("проблем при извличане на списъка с ролите за потребител {0}: {1} - {2} ({3})",
              UserName, roleControlResponse.Log.ProcedureStepLog[0].EventType,
              roleControlResponse.Log.ProcedureStepLog[0].EventMessage, roleControlResponse.Log.ProcedureStepLog[0].EventCode));
        }
        if (roleControlResponse.Log.ErrorCount > 0)
        {
          throw new StopRequestException(
              string.Format("проблеми при извличане на списъка с ролите за потребител {0}: {1}{2}",
              UserName, Environment.NewLine, welnerio.Utils.Misc.FormatLog(roleControlResponse.Log)));
        }
        if (roleControlResponse.Items.Count == 0)
        {
          throw new StopRequestException(
              string.Format("проблем при извличане на списъка с ролите за потребител {0} - потребителя не е включен в нито една роля", UserName));
        }
        Roles = roleControlResponse.Items;

        DefaultRole = Roles.Where(w => w.IsDefault == true).FirstOrDefault();
        if (DefaultRole == null)
        {
          throw new StopRequestException(string.Format("проблем при извличане на роля по подразбиране за потребител {0}.", UserName));
        }

        // Asks for the employee record tied to the session; RoleKey is left empty.
        var employeeControlResponse = client.COM_EmployeeControl(new COM_EmployeeControlRequest
        {
          SessionKey = SessionKey,
          RoleKey = "",
          Command = EmployeeControlCommandTypes.GetCurrentEmployee
        });

        if (employeeControlResponse == null)
        {
          throw new StopRequestException(
              string.Format("проблем при извличане на данните за потребител {0} - сървъра не върна резултат (1)", UserName));
        }
        if (employeeControlResponse.Log == null)
        {
          throw new StopRequestException(
              string.Format("проблем при извличане на данните за потребител {0} - сървъра не върна резултат (2)", UserName));
        }
        if (employeeControlResponse.Log.ErrorCount > 0)
        {
          throw new StopRequestException(
              string.Format("проблеми при извличане на списъка с ролите за потребител {0}: {1}{2}",
              UserName, Environment.NewLine, welnerio.Utils.Misc.FormatLog(employeeControlResponse.Log)));
        }
        if (employeeControlResponse.Employee == null)
        {
          throw new StopRequestException(
              string.Format("проблем при извличане на данните за потребител {0} - сървъра не върна резултат (3)", UserName));
        }
        Employee = employeeControlResponse.Employee;

        // Lookup key for the per-employee mail settings, built from the loaded employee's id.
        var initConfig = new SmtpEmployeeConfig
        {
          SystemId = 10,
          ModuleId = 101,
          ClientId1 = Employee.EmployeeId
        };
        var callResponse = client.COM_MdoControl(new COM_MdoControlRequest
        {
          SessionKey = SessionKey,
          RoleKey = "",
          Command = MdoControlActions.Get,
          Container = initConfig
        });
        // If nothing is stored, a container with Authorized false is used, so the fields copied
        // below keep their default values.
        if (callResponse.Container == null)
        {
          callResponse.Container = new SmtpEmployeeConfig
          {
            Authorized = false
          };
        }
        // A container of another type is logged and skipped; the session still counts as created
        // and startup continues.
        var cont = callResponse.Container as SmtpEmployeeConfig;
        if (cont == null)
        {
          Logger.LogError(string.Format("проблем при извличане на smtp конфигурацията за потребител {0}.", Employee.PersonName), true);
          return;
        }
        // Copies the IMAP and SMTP settings into the static SmtpServerConfiguration for use
        // elsewhere in the program.
        SmtpServerConfiguration.ImapServerAddress = cont.ImapServerAddress;
        SmtpServerConfiguration.ImapServerPort = cont.ImapServerPort;
        SmtpServerConfiguration.ImapSecurityMode = cont.ImapSecurityMode;
        SmtpServerConfiguration.ImapUserName = cont.ImapUserName;
        SmtpServerConfiguration.ImapPassword = cont.ImapPassword;
        SmtpServerConfiguration.SmtpServerAddress = cont.SmtpServerAddress;
        SmtpServerConfiguration.SmtpServerPort = cont.SmtpServerPort;
        SmtpServerConfiguration.SmtpSecurityMode = cont.SmtpSecurityMode;
        SmtpServerConfiguration.SmtpUserName = cont.SmtpUserName;
        SmtpServerConfiguration.SmtpPassword = cont.SmtpPassword;
      }
    }

    private static void CloseSession()
    {
      using (var client = new IenolasvcClient())
      {
        // The close request carries the key in SessionKey1 rather than SessionKey.
        client.INFR_SessionControl(new INFR_SessionControlRequest
        {
          Command = SessionControlCommandTypes.CloseSessionByProcess,
          SessionKey1 = SessionKey,
          AdditionalData = string.Empty
        });
      }
    }

    /// <summary>
    /// Starts enolaupds.exe from the application folder with four quoted arguments. With Main's
    /// values the third argument is FrontEndName and UpdateVersion joined by a space (enola for
    /// Windows dalnovel.exe), and the last one is the full exe path.
    /// </summary>
    private static void StartUpdate(string UpdateUri, string UpdatePass, string FrontEndName, string UpdateVersion)
    {
      var startInfo = new ProcessStartInfo
      {
        CreateNoWindow = false,
        UseShellExecute = false,
        FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolaupds.exe"),
        Arguments = string.Format("\"{0}\" \"{1}\" \"{2} {3}\" \"{4}\"", UpdateUri, UpdatePass, FrontEndName, UpdateVersion, FrontEndAssemblyName)
      };
      try
      {
        Process.Start(startInfo);
      }
      catch (Exception ex)
      {
        // A launch failure is rethrown with the inner exception text, and Main logs it before
        // exiting.
        throw new Exception(string.Format("проблем при стартиране на актуализацията: {0}", ex.ToString()));
      }
    }
    
    #endregion Methods
  }
}
