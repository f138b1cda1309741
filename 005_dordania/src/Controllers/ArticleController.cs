/*
 * Fetches one article by id from the remote service for the current session and role. Any failure
 * is logged through the main form's logger, and the method returns null instead of throwing.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;
using System;

namespace dordania.Controllers
{
	public class ArticleController
	{
		private IMainForm mainForm;
		private RoleContainer role;
		/// <summary>
		/// Holds the last fetched article. It is reset at the start of each lookup, so a failed
		/// call returns null rather than an earlier result.
		/// </summary>
		private ArticleContainer article;

		public ArticleController(IMainForm MainForm, RoleContainer Role)
		{
			this.mainForm = MainForm;
			this.role = Role;
		}
	
		public ArticleContainer GetArticleById(int ArticleId)
		{
			try
			{
				this.article = null;

				using (var client = new IenolasvcClient())
				{
 					var resp = client.ACC_ArticleControl(new ACC_ArticleControlRequest()
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = enolasoapclient.AldedorSvc.ArticleControlCommandsTypes.GetById,
						ArticleId = ArticleId 
					});

					if (resp == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return null;
					}

					// A positive count from the response log means the server reported errors, and
					// those are already logged here. The method then returns null without reading
					// the article.
					if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0)
					{
						return null;
					}

					if (resp.Article == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return null;
					}

					this.article = resp.Article;
				}
			}
			catch (Exception e)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
			}

			return this.article;
		}
	}
}
