/*
 * Loads, edits and saves shipping packages. LoadShippingPackage and SaveShippingPackage call
 * WMS_ShippingControl with the main form's session key and the role key, while EditShippingPackage
 * opens ShippingPackageEditForm as a modal dialog. The overload taking an id loads the package
 * first and then edits it. Server and unexpected failures become ServiceCallException, and closing
 * the dialog with anything but OK becomes ServiceCallInterruptedException, so callers can tell a
 * cancelled edit from a failed one.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Exceptions;
using welnerio.Utils;
using dordania.ShippingModule;

namespace dordania.Services
{
    public class ShippingPackageService
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public ShippingPackageService(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role     = Role;
        }

    /// <summary>
    /// Shows the edit form for a package that is already loaded. The form receives the main form,
    /// the role and the container, and the using block disposes of it.
    /// </summary>
    public void EditShippingPackage(ShippingPackageContainer ShippingPackage)  
    {
        try
        {
        using(var editForm = new dordania.ShippingModule.ShippingPackageEditForm(mainForm,role,ShippingPackage))
        {

        // Any result other than OK, including closing the window, is reported as an interruption
        // rather than returned.
        if(editForm.ShowDialog() != System.Windows.Forms.DialogResult.OK) throw new ServiceCallInterruptedException();

        }
        }
        catch(ServiceCallInterruptedException)
        {
        // Let through unchanged so that a cancel is not logged as an error by the handler below.
        throw;
        }
        catch(Exception ex)
        {
        mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",ex.Message),ex,true);
        throw new ServiceCallException();
        }
}

/// <summary>
/// If loading fails, ServiceCallException propagates from LoadShippingPackage and no form is shown.
/// </summary>
public void EditShippingPackage(int ShippingPackageId)  
{
        ShippingPackageContainer shippingPackage = LoadShippingPackage(ShippingPackageId);
        EditShippingPackage(shippingPackage);
}
public ShippingPackageContainer LoadShippingPackage(int ShippingPackageId)
{
        try
        {
        using(var client = new IenolasvcClient())
        {
        var response = client.WMS_ShippingControl(new WMS_ShippingControlRequest()
        {
        SessionKey = mainForm.GetSessionKey(),
        RoleKey = role.Key,
        Command = ShippingControlCommandTypes.LoadShippingPackage,
        ShippingPackageId = ShippingPackageId
        });

if (response == null)
{
mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
throw new ServiceCallException();
}

if (mainForm.GetLogger().LogAldedorResponse("Редактиране на експортна единица", response.Log, true) > 0) throw new ServiceCallException();

// A reply without the package is an error, so the method never returns null.
if (response.ShippingPackage == null)
{
mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
throw new ServiceCallException();
}
return response.ShippingPackage;
}
        }
        catch(ServiceCallException)
        {
        throw;
        }
        catch(Exception ex)
        {
        mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",ex.Message),ex,true);
        throw new ServiceCallException();
        }
}
/// <summary>
/// Sends the package to the server. The reply must contain a package; otherwise the save is treated
/// as failed even when the server log shows no problem.
/// </summary>
public void SaveShippingPackage(ShippingPackageContainer ShippingPackage) 
{
        try
        {
        using(var client = new IenolasvcClient())
        {
        var response = client.WMS_ShippingControl(new WMS_ShippingControlRequest()
        {
        SessionKey = mainForm.GetSessionKey(),
        RoleKey = role.Key,
        Command = ShippingControlCommandTypes.SaveShippingPackage,
        ShippingPackage = ShippingPackage
        });

if (response == null)
{
mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
throw new ServiceCallException();
}

if (mainForm.GetLogger().LogAldedorResponse("Редактиране на експортна единица", response.Log, true) > 0) throw new ServiceCallException();

if (response.ShippingPackage == null)
{
mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
throw new ServiceCallException();
}
ShippingPackage = response.ShippingPackage;

}
        }
        catch(ServiceCallException)
        {
        throw;
        }
        catch(Exception ex)
        {
        mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",ex.Message),ex,true);
        throw new ServiceCallException();
        }
}
}
}
