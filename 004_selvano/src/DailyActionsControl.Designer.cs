namespace selvano
{
    partial class DailyActionsControl : DevExpress.XtraEditors.XtraUserControl, welnerio.IMessageReceiver
    {
        private void btnOutgoingCallToDoProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            var ocpc = new Controllers.Actions.OutgoingPhonecallController(this.mainForm, this.role);

            ocpc.ProcessScheduledOutgoingPhonecall(this.crmManagerConfig, ctr.Container as enolasoapclient.AldedorSvc.CRMActionContactContainer);

            this.TryRefill();

            if (this.messageReceiver != null)
                this.messageReceiver.ProcessMessage("Refill", null, null);
        }
        private void btnNaCreateOutgoingPhonecall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            var ocpc = new Controllers.Actions.OutgoingPhonecallController(this.mainForm, this.role);

            ocpc.CreateOutgoingPhonecall(this.crmManagerConfig, ctr.Container);

            this.TryRefill();
        }

        private void btnNaScheduleOutgoingPhonecall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            var ocpc = new Controllers.Actions.OutgoingPhonecallController(this.mainForm, this.role);

            ocpc.ScheduleOutgoingPhonecall(this.crmManagerConfig, ctr.Container);

            this.TryRefill();
        }

        private void btnNaRegisterMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            new Controllers.Actions.MeetingController(this.mainForm, this.role).CreateConductedMeeting(this.crmManagerConfig, ctr.Container);

            this.TryRefill();

        }

        private void btnNaPlanMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            new Controllers.Actions.MeetingController(this.mainForm, this.role).CreatePlannedMeeting(this.crmManagerConfig, ctr.Container);

            this.TryRefill();
        }

        private void btnNaCreateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            new Controllers.Actions.ShipmentRequestController(this.mainForm, this.role)
                    .CreateCrmShipmentRequest(this.CrmManagerConfig, ctr.Container as enolasoapclient.AldedorSvc.CRMActionContactContainer, false);

            this.TryRefill();
        }

        private void btnNaRegisterComplain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            var complCtr = new Controllers.Actions.ComplainController(this.mainForm, this.role);

            complCtr.RegisterComplain(this.crmManagerConfig, ctr.Container);

            this.TryRefill();
        }

        private void btnAdminChangeThread_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            Controllers.ActivityController.ChangeActionThread(this.mainForm, this.role, this.CrmManagerConfig, this, ctr.Container);

            this.TryRefill();
        }

        private void btnAdminRemoveFromThread_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            Controllers.ActivityController.RemoveFromThread(this.mainForm, this.role, this.CrmManagerConfig, this, ctr.Container);

            this.TryRefill();
        }

        private void btnAdminChangeAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            var actionCtr = new Controllers.Actions.ActionController(this.mainForm, this.role);

            actionCtr.TryChangeActionAccount(this.crmManagerConfig, ctr.Container.CRMActionId);

            this.TryRefill();
        }

        private void btnAdminDeleteAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте изтриване на {ctr.ToString()}. Моля потвърдете.", "Изтриване на действие", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes)
                return;

            new Controllers.Actions.ActionController(this.mainForm, this.role).TryDeleteAction(ctr.Container);

            this.TryRefill();
        }

        private void btnAdminUndeleteAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте възстановяване на {ctr.ToString()}. Моля потвърдете.", "Възстановяване на действие", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes)
                return;

            new Controllers.Actions.ActionController(this.mainForm, this.role).TryUnDeleteAction(ctr.Container);

            this.TryRefill();
        }

        private void adminUndoClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте активиране на {ctr.ToString()}. Моля потвърдете.", "Активиране на действие", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes)
                return;

            new Controllers.Actions.ActionController(this.mainForm, this.role).TryActivateAction(ctr.Container);

            this.TryRefill();
        }

        private void btnUniChangeResponsable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            Controllers.ActivityController.ChangeActionResponsableEmployee(this.mainForm, this.role, this.CrmManagerConfig, this, ctr.Container);

            this.TryRefill();
        }

        private void btnUniClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте приключване на {ctr.ToString()}. Моля потвърдете.", "Приключване на действие", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes)
                return;

            new Controllers.Actions.ActionController(this.mainForm, this.role).TryCompleteAction(ctr.Container);

            this.TryRefill();
        }

        private void btnCancelPlannedMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            if (ctr.Container is enolasoapclient.AldedorSvc.CRMActionMeetingContainer)
            {
                var cont = ctr.Container as enolasoapclient.AldedorSvc.CRMActionMeetingContainer;

                new Controllers.Actions.MeetingController(this.mainForm, this.role).CancelPlannedMeeting(cont);
            }

            this.TryRefill();
        }

        private void adminUndoCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            if (ctr.Container is enolasoapclient.AldedorSvc.CRMActionMeetingContainer)
            {
                var cont = ctr.Container as enolasoapclient.AldedorSvc.CRMActionMeetingContainer;

                new Controllers.Actions.MeetingController(this.mainForm, this.role).CancelPlannedMeetingBack(cont);
            }

            if(ctr.Container is enolasoapclient.AldedorSvc.CRMActionContactContainer)
            {
                var cont = ctr.Container as enolasoapclient.AldedorSvc.CRMActionContactContainer;

                new Controllers.Actions.OutgoingPhonecallController(this.mainForm, this.role).CancelPlannedOutgoingCallBack(cont);
            }

            this.TryRefill();
        }

        private void btnOutgoingCallScheduleCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctr = this.DailyActionsBindingSource.Current as Controllers.DailyActionsView;

            if (ctr == null)
                return;

            if (ctr.Container is enolasoapclient.AldedorSvc.CRMActionContactContainer)
            {
                var cont = ctr.Container as enolasoapclient.AldedorSvc.CRMActionContactContainer;

                new Controllers.Actions.OutgoingPhonecallController(this.mainForm, this.role).CancelPlannedOutgoingCall(cont);
            }

            this.TryRefill();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
