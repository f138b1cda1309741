/*
 * Calls the remote service, acting as one role, to read logins and roles and to read, create,
 * change, save, check and delete UAC rules. Each method opens its own client and sends the main
 * form's session key together with the role key given to the constructor. It then checks the reply
 * in a fixed order: a null reply, then errors in the server log, then a missing payload. Failures
 * are reported through the main form's logger and leave the method as a ServiceException. UAC
 * write methods return nothing and succeed simply by not throwing. LoadLoginsNotInList is the only
 * method that changes the server's list before returning it.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using welnerio.Forms.ProductionCycle;
using welnerio.Forms.Documentation;
using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
	// Сервиз за управление на потребители, роли и UAC правила
	public class SecurityService
	{
		/// <summary>
		/// Read on every call: mainForm gives the session key and logger, and role gives the
		/// caller's own RoleKey for each request.
		/// </summary>
		IMainForm mainForm;
		RoleContainer role;

	
		// Конструктор
		public SecurityService(IMainForm MainForm, RoleContainer Role)
		{
			mainForm = MainForm;
			role = Role;
		}


		/*********************************************************
		 * Ф У Н К Ц И И *********************************************************
		 *********************************************************/


		// ЗАЯВКИ И АНАЛИЗИ

		// Извличане на справка за потребителите, включени и ротите
		public List<LoginContainer> LoadLoginsInRole(string RoleKey)
		{
			try
			{

				// A new client is created for this call and disposed by the using block, including
				// when a ServiceException is thrown inside it.
				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// RoleKey is the caller's own role, while RequestedRoleKey names the role
					// whose members are asked for; SelectedRoleMembers returns the logins that
					// belong to it.
					COM_LoginControlResponse res = client.COM_LoginControl(new enolasoapclient.AldedorSvc.COM_LoginControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.LoginControlActions.LoadLogins,

						ListType = LoginListType.BusinessUsersOnly,
						RequestedRoleKey = RoleKey,
						RequestType = GetLoginsRequestTypes.SelectedRoleMembers,
					});

					// "(1)" marks a missing reply and "(2)" further down marks a reply without
					// Items, so the two can be told apart in the log.
					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на конфигурация", res.Log, true) > 0)
						throw new ServiceException();

					// Only null is a failure; a role with no members comes back as an empty list.
					if (res.Items == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Items;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				// Any other exception, including one from GetSessionKey or the client call, is
				// logged with its message and turned into a bare ServiceException.
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Извличане на справка за потребителите, извън роттите
		public List<LoginContainer> LoadLoginsNotInRole(string RoleKey)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// Identical to LoadLoginsInRole except for UnselectedRoleMembers, which asks
					// for the business logins outside the requested role.
					COM_LoginControlResponse res = client.COM_LoginControl(new enolasoapclient.AldedorSvc.COM_LoginControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.LoginControlActions.LoadLogins,

						ListType = LoginListType.BusinessUsersOnly,
						RequestedRoleKey = RoleKey,
						RequestType = GetLoginsRequestTypes.UnselectedRoleMembers,
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на конфигурация", res.Log, true) > 0)
						throw new ServiceException();

					if (res.Items == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Items;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Извличане на справка за потребители, извън определен списък
		public List<LoginContainer> LoadLoginsNotInList(List<string> ListOfLogins)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// No role is named here: AllLogins asks for every business login, and the
					// exclusion list is applied on the client after the reply arrives.
					COM_LoginControlResponse res = client.COM_LoginControl(new enolasoapclient.AldedorSvc.COM_LoginControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.LoginControlActions.LoadLogins,

						ListType = LoginListType.BusinessUsersOnly,
						RequestType = GetLoginsRequestTypes.AllLogins,
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на конфигурация", res.Log, true) > 0)
						throw new ServiceException();

					if (res.Items == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					// Removes each login whose Name is in ListOfLogins, by exact string match; for
					// example a reply of a, b, c with ListOfLogins holding b leaves a and c. A
					// null ListOfLogins throws once Items is non-empty, and the catch below turns
					// that into a ServiceException.
					res.Items.RemoveAll(delegate (LoginContainer p) { return ListOfLogins.Contains(p.Name); });
					// Also drops every SystemUser login, so none is returned whatever the server
					// includes for BusinessUsersOnly.
					res.Items.RemoveAll(delegate (LoginContainer p) { return p.LoginType == LoginTypes.SystemUser; });

					// The returned list is the response's own Items, already shortened in place by
					// the two removals above.
					return res.Items;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}

	
		// Извличане на справка за ротите, в които потреисел е включен
		public List<RoleContainer> LoadRolesForLogin(string LoginName)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// AR_UserRolesOnly with Login limits the reply to the roles that LoginName
					// belongs to.
					COM_RoleControlResponse res = client.COM_RoleControl(new enolasoapclient.AldedorSvc.COM_RoleControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.RoleControlActions.LoadRoles,
						GetScope = GetRolesScopes.AR_UserRolesOnly,

						Login = LoginName,

					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

					// A login with no roles comes back as an empty list; only a null Items is
					// treated as failure.
					if (res.Items == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Items;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}

	
		// Извличане на справка за активни роти
		public List<RoleContainer> LoadActiveRoles()
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// AR_AllRoles widens the scope to every role, and ActiveRolesOnly narrows it
					// to active ones; no Login is sent.
					COM_RoleControlResponse res = client.COM_RoleControl(new enolasoapclient.AldedorSvc.COM_RoleControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.RoleControlActions.LoadRoles,
						GetScope = GetRolesScopes.AR_AllRoles,

						ListType = RoleListType.ActiveRolesOnly,

					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

					if (res.Items == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Items;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}







		// UAC ПРАВИЛА

		// Извличане на справка за UAC правила
		public List<UacContainer> GetActiveUacs()
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// Sends only the GetUacRules command with no filter fields, and reads the
					// rules from res.Uacs rather than Items.
					INFR_ControlResponse res = client.INFR_Control(new enolasoapclient.AldedorSvc.INFR_ControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ControlCommandTypes.GetUacRules,

					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

					if (res.Uacs == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Uacs;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Извличане на списък с UAC правила за определен потребител
		public List<UacContainer> GetUacsForLogin(string UserName)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// Same as GetActiveUacs, but with the GetUacRulesForLogin command and
					// UacUserName choosing whose rules are returned.
					INFR_ControlResponse res = client.INFR_Control(new enolasoapclient.AldedorSvc.INFR_ControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ControlCommandTypes.GetUacRulesForLogin,
						
						UacUserName = UserName,
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

					// An empty rule list is returned as is; only a null Uacs is a failure.
					if (res.Uacs == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Uacs;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Създаване на UAC правило по име на потребител
		public void CreateUac(string UacId, string UacUserName)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// UacId and UacUserName are both passed through unchecked, so any validation
					// of them is left to the server's log.
					INFR_ControlResponse res = client.INFR_Control(new enolasoapclient.AldedorSvc.INFR_ControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ControlCommandTypes.CreateUacRule,

						UacId = UacId,
						UacUserName = UacUserName,
					});

					// Write commands return no payload, so only a null reply and server-side
					// errors are checked; returning normally means success.
					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Изтриване на UAC правило
		public void DeleteUac(string UacId)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// Only UacId identifies the rule set to delete; no other field is sent.
					INFR_ControlResponse res = client.INFR_Control(new enolasoapclient.AldedorSvc.INFR_ControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ControlCommandTypes.DeleteUacRule,

						UacId = UacId,
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Промяна на UAC правило
		public void EditUacRule(string UacId, string RuleKey, bool RuleValue)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// Sets one rule, named by RuleKey, inside the UAC UacId to RuleValue, in
					// contrast to SaveUac, which sends a whole container.
					INFR_ControlResponse res = client.INFR_Control(new enolasoapclient.AldedorSvc.INFR_ControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ControlCommandTypes.SetUacRule,

						UacId = UacId,
						RuleKey = RuleKey,
						RuleValue = RuleValue,
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Записване на UAC правило
		public void SaveUac(UacContainer Uac)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// The whole UacContainer is sent as given, with no changes made on the client
					// side.
					INFR_ControlResponse res = client.INFR_Control(new enolasoapclient.AldedorSvc.INFR_ControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ControlCommandTypes.SaveUacRule,

						Uac = Uac
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Проверка за UAC правило
		public CheckUacRuleRes CheckUacRule(string UacId, string RuleKey)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// Asks about one rule, RuleKey, within the UAC UacId; the answer arrives in
					// res.CheckUacRule.
					INFR_ControlResponse res = client.INFR_Control(new enolasoapclient.AldedorSvc.INFR_ControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ControlCommandTypes.CheckUacRule,

						UacId = UacId,
						RuleKey = RuleKey,
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на роли", res.Log, true) > 0)
						throw new ServiceException();

					// A missing answer is a failure, so a normal return always carries a
					// CheckUacRuleRes object.
					if (res.CheckUacRule == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.CheckUacRule;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


















		// Извличане на информация за потребители по регистри и ранг
		public GetRoleTagUsersRes GetRoleTagUsers(GetRoleTagUsersReq Req)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// The caller builds the GetRoleTagUsersReq and it is forwarded unchanged;
					// GetUsersByRegTag returns its answer in GetRoleTagUsersRes.
					COM_RoleControlResponse res = client.COM_RoleControl(new enolasoapclient.AldedorSvc.COM_RoleControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.RoleControlActions.GetUsersByRegTag,

						GetRoleTagUsersReq = Req,
						
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък с потребители", res.Log, true) > 0)
						throw new ServiceException();

					// Only a null result object is treated as failure; its contents are returned
					// without further checks.
					if (res.GetRoleTagUsersRes == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.GetRoleTagUsersRes;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				// Any exception that is not a ServiceException, such as a failure in the client
				// call, is logged and replaced by a bare ServiceException, like in the other
				// methods.
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}
		
	}
}
