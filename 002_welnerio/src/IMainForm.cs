/*
 * Contract through which modules reach the host main form: its open forms, session key, login and
 * employee data, folder paths, logger, and factories for other services. Several getters take a
 * RoleContainer, so the service they return is built for one role. Modules can also start other
 * modules by name, bring a form into focus, and report that a child form has closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.ApplicationMenu;
using System.Data.SqlTypes;

namespace welnerio
{
    public interface IMainForm
    {
        Form GetMainForm
            ();

        List<Form> GetOpenedForms
            ();

        int GetFormInstanceCountByType
            (Type FormType);


        String GetSessionKey();

        void ShowProcessMessages
            (ProcedureLog Log, String Title, String ProcessMessage);

        string GetLocalAppDataFolder();
        string GetAppBinFolder();

        void ChildFormClosed();

        EmployeeContainer GetEmployeeInfo();

        string GetLogin();

        /// <summary>
        /// Sender and Params are untyped objects, so this signature places no constraint on their
        /// content.
        /// </summary>
        void StartModule(String ModuleName, RoleContainer Role, object Sender, object Params);

        void FocusOnForm(Form Form);

        List<string> GetIpAddresses();

        ILogger GetLogger();

        IQuataZa GetQuataZa(enolasoapclient.AldedorSvc.RoleContainer Role);

        string GetEmailRegex();

        enolasoapclient.AldedorSvc.RoleSettingsPermission GetSettingsPermission();

        void SetMainFormSize(int Width, int Height);

        void ExecSstsUserTicketBrowser();

        IModuleStarter GetModuleStarter();

        welnerio.Interconnections.IInterconnectorFactory GetInterconnectorFactory(enolasoapclient.AldedorSvc.RoleContainer Role);

        welnerio.Interfaces.IInterfaceFactory GetInterfaceFactory();

        ApplicationMenuControl GetApplicationMenuControl();

        welnerio.ApplicationMenu.IModuleStarterService GetModuleStarterService();



        /// <summary>
        /// Both search methods take the same pair of a StartupContext and an NE_McoBrirenexLine.
        /// </summary>
        void SearchByShipmentExecute(welnerio.NE.StartupContext StartupContext, enolasoapclient.AldedorSvc.NE_McoBrirenexLine Line);

        void SearchByCourseExecute(welnerio.NE.StartupContext StartupContext, enolasoapclient.AldedorSvc.NE_McoBrirenexLine Line);
    }
}
