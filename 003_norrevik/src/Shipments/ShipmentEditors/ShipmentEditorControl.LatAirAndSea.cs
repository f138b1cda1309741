/*
 * Event handlers for the shipment editor control copy what the user enters into the sections of
 * `context.Governor` (`Main`, `Memo`, `Customs`, `Fin`, `Lp`, `Up`) and then call
 * `context.EditorDataChanged` to report the edit. Two button handlers collect the legal-address
 * and point data for one side of the shipment into a `LupAdditionalDataEditorContent`, open it in
 * a modal `LupAdditionalDataEditor`, and write it back only when the dialog returns OK. The
 * terminal checkbox handlers detach a loading or unloading point from its warehouse and unlock its
 * address fields. The air and sea handlers store waybill, port and container fields, and they
 * notify on edits or deletions in the two schedule grids backed by `avioScheduleBS` and
 * `seaScheduleBS`.
 */
using System;
using System.Windows.Forms;
using welnerio;
using DevExpress.XtraEditors;
using welnerio.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using norrevik.Shipments.ShipmentEditors;
using enolasoapclient.AldedorSvc;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Base;

namespace norrevik.Shipments.ShipmentEditors
{
	public partial class ShipmentEditorControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Edits the consignor's legal-address data and the loading point. It seeds the dialog from
		/// `Governor.Main` for the plain address fields and from `Governor.Memo` for the
		/// LT-suffixed text, and it logs any exception through the main form's logger instead of
		/// rethrowing it.
		/// </summary>
		private void btnLpLat_Click(object sender, EventArgs e)
		{
			try
			{
				// The `using` block disposes the dialog once it closes, even when a later step
				// throws.
				using (var icEdit = new LupAdditionalDataEditor(mainForm, role))
				{
					// Flattens fields from two `Governor` sections into one content object. The
					// `Cc` properties hold the party's legal address and the `Lup` properties hold
					// the point's names and address comment.
					var editorData = new LupAdditionalDataEditorContent()
					{
						Title = "Допълнителни данни за изпращач и товарен пункт",
						SubTitle1 = "Данни за изпращача по съдебна регистрация",
						SubTitle2 = "Данни за товарния пункт (LAT)",
						CcCompanyNameLT = context.Governor.Memo.ConsignorNameLT,
						CcCountryCode = context.Governor.Main.ConsignorLaCountryCode,
						CcPostCode = context.Governor.Main.ConsignorLaPostCode,
						CcCity = context.Governor.Main.ConsignorLaCity,
						CcCityLT = context.Governor.Memo.ConsignorLaCityLT,
						CcAddress = context.Governor.Main.ConsignorLaAddress,
						CcAddressLT = context.Governor.Memo.ConsignorLaAddressLT,
						LupNameLT = context.Governor.Memo.LpPointNameLT,
						LupSiteLT = context.Governor.Memo.LpSiteNameLT,
						LupAddressLT = context.Governor.Memo.LpAddressCommentLT
					};

					icEdit.SetData(editorData);
					// Only OK writes anything back. Any other dialog result leaves `Governor`
					// untouched and raises no change notification.
					if (icEdit.ShowDialog() == DialogResult.OK)
					{
						// The object returned by `GetData` replaces the seeded one, and each of
						// its ten fields is then copied back, whether the user changed it or not.
						editorData = icEdit.GetData();

						context.Governor.Memo.ConsignorNameLT = editorData.CcCompanyNameLT;
						context.Governor.Main.ConsignorLaCountryCode = editorData.CcCountryCode;
						context.Governor.Main.ConsignorLaPostCode = editorData.CcPostCode;
						context.Governor.Main.ConsignorLaCity = editorData.CcCity;
						context.Governor.Memo.ConsignorLaCityLT = editorData.CcCityLT;
						context.Governor.Main.ConsignorLaAddress = editorData.CcAddress;
						context.Governor.Memo.ConsignorLaAddressLT = editorData.CcAddressLT;
						context.Governor.Memo.LpPointNameLT = editorData.LupNameLT;
						context.Governor.Memo.LpSiteNameLT = editorData.LupSiteLT;
						context.Governor.Memo.LpAddressCommentLT = editorData.LupAddressLT;

						// Raised once, after all ten assignments, so listeners see the party and
						// the point updated together.
						context.EditorDataChanged();
					}
				}
			}
			catch (Exception ex)
			{
				// The exception message is inserted into the `"{0}"` template by
				// `Misc.GetInternalErrorMessage`, and the exception object is passed along with
				// it.
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Same dialog flow as the loading-side handler, but for the consignee and the unloading
		/// point. Here the point fields are read from and written to the `Up*` properties of
		/// `Governor.Memo`.
		/// </summary>
		private void btnUpLat_Click(object sender, EventArgs e)
		{
			using (var icEdit = new LupAdditionalDataEditor(mainForm, role))
			{
				var editorData = new LupAdditionalDataEditorContent()
				{
					Title = "Допълнителни данни за получател и разтоварен пункт",
					SubTitle1 = "Данни за получателя по съдебна регистрация",
					SubTitle2 = "Данни за разтоварния пункт (LAT)",
					CcCompanyNameLT = context.Governor.Memo.ConsigneeNameLT,
					CcCountryCode = context.Governor.Main.ConsigneeLaCountryCode,
					CcPostCode = context.Governor.Main.ConsigneeLaPostCode,
					CcCity = context.Governor.Main.ConsigneeLaCity,
					CcCityLT = context.Governor.Memo.ConsigneeLaCityLT,
					CcAddress = context.Governor.Main.ConsigneeLaAddress,
					CcAddressLT = context.Governor.Memo.ConsigneeLaAddressLT,
					LupNameLT = context.Governor.Memo.UpPointNameLT,
					LupSiteLT = context.Governor.Memo.UpSiteNameLT,
					LupAddressLT = context.Governor.Memo.UpAddressCommentLT
				};

				icEdit.SetData(editorData);
				// As on the loading side, only an OK result copies values back and triggers
				// `EditorDataChanged`.
				if (icEdit.ShowDialog() == DialogResult.OK)
				{
					editorData = icEdit.GetData();

					context.Governor.Memo.ConsigneeNameLT = editorData.CcCompanyNameLT;
					context.Governor.Main.ConsigneeLaCountryCode = editorData.CcCountryCode;
					context.Governor.Main.ConsigneeLaPostCode = editorData.CcPostCode;
					context.Governor.Main.ConsigneeLaCity = editorData.CcCity;
					context.Governor.Memo.ConsigneeLaCityLT = editorData.CcCityLT;
					context.Governor.Main.ConsigneeLaAddress = editorData.CcAddress;
					context.Governor.Memo.ConsigneeLaAddressLT = editorData.CcAddressLT;
					context.Governor.Memo.UpPointNameLT = editorData.LupNameLT;
					context.Governor.Memo.UpSiteNameLT = editorData.LupSiteLT;
					context.Governor.Memo.UpAddressCommentLT = editorData.LupAddressLT;

					context.EditorDataChanged();
				}
			}
		}
		/// <summary>
		/// The customs handlers copy each control's value straight into `Governor.Customs`, then
		/// notify.
		/// </summary>
		private void cmCaCodeEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Customs.CmCaCode = cmCaCodeEdit.EditValue.ToString();

			context.EditorDataChanged();
		}

		private void cmDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Takes the editor's `DateTime` property, not its `EditValue`.
			context.Governor.Customs.CmDate = cmDateEdit.DateTime;

			context.EditorDataChanged();
		}

		private void cmNumberEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Customs.CmNumber = cmNumberEdit.EditValue.ToString();

			context.EditorDataChanged();
		}

		private void cmStatiaEdit_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// `int.Parse` throws on text such as `"1a"` or an empty string. The empty catch
				// then swallows it, so `CmStatia` keeps its last parsed value and
				// `EditorDataChanged` is skipped. For example, `"12"` stores 12.
				context.Governor.Customs.CmStatia = int.Parse(cmStatiaEdit.EditValue.ToString());
				context.EditorDataChanged();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Acts only when the checkbox is cleared. Checking it does nothing in this handler.
		/// </summary>
		private void lpTerminalEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (!lpTerminalEdit.Checked)
			{
				// Without owner-edit rights the handler returns before resetting the warehouse, so
				// the point keeps its warehouse and field values.
				if (!context.Governor.Lp.UIRestrictions.OwnerEditEnabled)
					return;

				// Resetting `CDWarehouseId` to 0 first makes each `== 0` test below true. Each
				// field's enabled state then depends only on its own `UIRestrictions` flag.
				context.Governor.Lp.CDWarehouseId = 0;
				lpCompanyEdit.Enabled = context.Governor.Lp.UIRestrictions.OwnerEditEnabled		&& context.Governor.Lp.CDWarehouseId == 0;
				lpCountryCodeEdit.Enabled = context.Governor.Lp.UIRestrictions.CountryEditEnabled	&& context.Governor.Lp.CDWarehouseId == 0;
				lpPostCodeEdit.Enabled = context.Governor.Lp.UIRestrictions.PostCodeEditEnabled		&& context.Governor.Lp.CDWarehouseId == 0;
				lpCityNameEdit.Enabled = context.Governor.Lp.UIRestrictions.SiteEditEnabled			&& context.Governor.Lp.CDWarehouseId == 0;
				lpAddressEdit.Enabled = context.Governor.Lp.UIRestrictions.AddressEditEnabled		&& context.Governor.Lp.CDWarehouseId == 0;
				// Company, post code, city and address are blanked. The country code is left as it
				// was.
				lpCompanyEdit.EditValue = "";
				lpPostCodeEdit.EditValue = "";
				lpCityNameEdit.EditValue = "";
				lpAddressEdit.EditValue = "";
			}
		}

		/// <summary>
		/// Unloading-point counterpart of `lpTerminalEdit_CheckedChanged`, working on `Governor.Up`
		/// and the `up*` editors in the same order.
		/// </summary>
		private void upTerminalEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (!upTerminalEdit.Checked)
			{
				if (!context.Governor.Up.UIRestrictions.OwnerEditEnabled)
					return;

				context.Governor.Up.CDWarehouseId = 0;
				upCompanyEdit.Enabled = context.Governor.Up.UIRestrictions.OwnerEditEnabled		&& context.Governor.Up.CDWarehouseId == 0;
				upCountryCodeEdit.Enabled = context.Governor.Up.UIRestrictions.CountryEditEnabled		&& context.Governor.Up.CDWarehouseId == 0;
				upPostCodeEdit.Enabled = context.Governor.Up.UIRestrictions.PostCodeEditEnabled		&& context.Governor.Up.CDWarehouseId == 0;
				upCityNameEdit.Enabled = context.Governor.Up.UIRestrictions.SiteEditEnabled			&& context.Governor.Up.CDWarehouseId == 0;
				upAddressEdit.Enabled = context.Governor.Up.UIRestrictions.AddressEditEnabled		&& context.Governor.Up.CDWarehouseId == 0;
				upCompanyEdit.EditValue = "";
				upPostCodeEdit.EditValue = "";
				upCityNameEdit.EditValue = "";
				upAddressEdit.EditValue = "";
			}
		}
		/// <summary>
		/// The `Memo` and `Fin` handlers follow one pattern: store the control's value, then
		/// notify.
		/// </summary>
		private void customerSpecialConditionsEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.CustomerSpecialConditions = customerSpecialConditionsEdit.EditValue.ToString();
			context.EditorDataChanged();
		}

		private void hasDocumentsToReturnEdit_EditValueChanged(object sender, EventArgs e)
		{
			// The checkbox handlers store the `Checked` boolean rather than `EditValue`.
			context.Governor.Fin.HasDocumentsToReturn = hasDocumentsToReturnEdit.Checked;
			context.EditorDataChanged();
		}

		private void documentsToReturnEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Fin.DocumentsToReturn = documentsToReturnEdit.EditValue.ToString();
			context.EditorDataChanged();
		}

		private void hasPackingToReturnEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Fin.HasPackingToReturn = hasPackingToReturnEdit.Checked;
			context.EditorDataChanged();
		}

		private void packingToReturnEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Fin.PackingToReturn = packingToReturnEdit.EditValue.ToString();
			context.EditorDataChanged();
		}

		private void isFreeForUnloadingEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Customs.IsFreeForUnloading = isFreeForUnloadingEdit.Checked;
			context.EditorDataChanged();
		}

		private void isFreeForLoadingEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Customs.IsFreeForLoading = isFreeForLoadingEdit.Checked;
			context.EditorDataChanged();
		}

		/// <summary>
		/// Same body as `isFreeForLoadingEdit_EditValueChanged`; both set `IsFreeForLoading` from
		/// the same checkbox.
		/// </summary>
		private void isFreeForLoadingEdit_EditValueChanged_1(object sender, EventArgs e)
		{
			context.Governor.Customs.IsFreeForLoading = isFreeForLoadingEdit.Checked;
			context.EditorDataChanged();
		}

		/// <summary>
		/// The air waybill and airport fields store the raw `EditValue` text. The sea fields
		/// further down pass `Text` through `Misc.Normalize` instead.
		/// </summary>
		private void MAWBEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.MAWB = MAWBEdit.EditValue.ToString();
			context.EditorDataChanged();
		}

		private void HAWBEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.HAWB = HAWBEdit.EditValue.ToString();
			context.EditorDataChanged();
		}

		private void aeroportOfDepartureEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.AirportOfDeparture = aeroportOfDepartureEdit.EditValue.ToString();
			context.EditorDataChanged();
		}

		private void aeroportOfArrivalEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.AirportOfArrival = aeroportOfArrivalEdit.EditValue.ToString();
			context.EditorDataChanged();
		}

		private void latestAcceptanceTimeEdit_EditValueChanged(object sender, EventArgs e)
		{
			// The latest acceptance time is stored as the editor's `DateTime` value.
			context.Governor.Memo.LatestAcceptanceTime = latestAcceptanceTimeEdit.DateTime;
			context.EditorDataChanged();
		}

		/// <summary>
		/// Copies no cell value into `Governor`. It only raises the change notification after a
		/// cell in the air schedule grid is edited.
		/// </summary>
		private void avioScheduleView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			context.EditorDataChanged();
		}

		/// <summary>
		/// `BindingSource.RemoveCurrent` throws when there is no current item. The empty catch then
		/// swallows it, so nothing is removed and no change is reported.
		/// </summary>
		private void deleteCommand_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				avioScheduleBS.RemoveCurrent();
				context.EditorDataChanged();
			}
			catch 
			{
			}
		}

		/// <summary>
		/// The sea-freight handlers normalise the editor's display text with `Misc.Normalize`
		/// before storing it in `Governor.Memo`.
		/// </summary>
		private void polEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.POL = Misc.Normalize(polEdit.Text);
			context.EditorDataChanged();
		}

		private void podEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.POD = Misc.Normalize(podEdit.Text);
			context.EditorDataChanged();
		}

		private void mblEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.MBL = Misc.Normalize(mblEdit.Text);
			context.EditorDataChanged();
		}

		private void hblEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.HBL = Misc.Normalize(hblEdit.Text);
			context.EditorDataChanged();
		}

		private void containerTypeEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.ContainerType = Misc.Normalize(containerTypeEdit.Text);
			context.EditorDataChanged();
		}

		private void containerNumberEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.ContainerNumber = Misc.Normalize(containerNumberEdit.Text);
			context.EditorDataChanged();
		}

		private void containerLineEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.ContainerLine = Misc.Normalize(containerLineEdit.Text);
			context.EditorDataChanged();
		}

		private void containerAgentEdit_EditValueChanged(object sender, EventArgs e)
		{
			context.Governor.Memo.ContainerAgent = Misc.Normalize(containerAgentEdit.Text);
			context.EditorDataChanged();
		}

		/// <summary>
		/// Sea schedule counterpart of `deleteCommand_ButtonClick`: it removes the current row of
		/// `seaScheduleBS` and notifies only if the removal succeeds.
		/// </summary>
		private void deleteEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				seaScheduleBS.RemoveCurrent();
				context.EditorDataChanged();
			}
			catch 
			{
			}
		}

		/// <summary>
		/// As with the air schedule, only signals the change; the grid's cell value is not copied
		/// here.
		/// </summary>
		private void seaScheduleView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			context.EditorDataChanged();
		}

		/// <summary>
		/// Components are disposed only on an explicit dispose (`disposing` true), not from a
		/// finalizer. `base.Dispose` always runs afterwards so the control's own handles are
		/// released.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
