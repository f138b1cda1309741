/*
 * Collects PDF paths under a fixed folder by walking its directory tree breadth first. Any
 * exception is logged through the main form's logger rather than passed to the caller.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Controllers
{
	public class ArticleDocumentsController
	{
		private IMainForm mainForm;
		private RoleContainer role;

		public ArticleDocumentsController(IMainForm MainForm, RoleContainer Role)
		{
			this.mainForm = MainForm;
			this.role = Role;
		}

		public void AttachMultipleUserManuals()
		{
			try
			{
				List<string> l = new List<string>();

				IEnumerable<string> results = Search(@"E:\wetransfer-abc922", "*.pdf");
				// ToList forces the lazy search to run to completion here.
				l = results.ToList();
				l.Add("");
			}
			catch (Exception e)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true);
			}
		}

		/// <summary>
		/// Yields matching file paths level by level, using a queue of directories still to visit.
		/// A folder that cannot be read is skipped without error, so one inaccessible subfolder
		/// does not stop the walk.
		/// </summary>
		private IEnumerable<string> Search(string root, string searchPattern)
		{
			Queue<string> dirs = new Queue<string>();
			dirs.Enqueue(root);

			while (dirs.Count > 0)
			{
				string dir = dirs.Dequeue();
				string[] paths = null;

				try
				{
					paths = Directory.GetFiles(dir, searchPattern);
				}
				catch
				{

				}

				if (paths != null && paths.Length > 0)
				{
					foreach (var item in paths)
						yield return item;
				}

				// The array is cleared so that a failed GetDirectories call leaves null, not the
				// file list from the step above.
				paths = null;
				try
				{
					paths = Directory.GetDirectories(dir);
				}
				catch
				{

				}

				if (paths != null && paths.Length > 0)
				{
					foreach (var item in paths)
						dirs.Enqueue(item);
				}
			}
		}
	}
}
