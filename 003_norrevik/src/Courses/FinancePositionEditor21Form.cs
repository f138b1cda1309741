using enolasoapclient.AldedorSvc;
using welnerio;
using CourseFinancePositionEditor = norrevik.NE.BrirenexManager.CourseManager.CourseEditors.FinancePositionEditor21Form;

namespace norrevik.Courses
{
    /// <summary>
    /// The course finance position editor opened from a road profile: the editor takes the company
    /// and the service group from a line, so the profile's ones are handed on in a line.
    /// </summary>
    public static class FinancePositionEditor21Form
    {
        private static NE_McoBrirenexLine LineOf(BrirenexRoleProfile Profile)
        {
            return new NE_McoBrirenexLine { CompanyId = Profile.CompanyId, ServiceGroupId = Profile.ServiceGroupId };
        }

        public static CourseFinancePositionEditor CreateForIncome(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile, ObligationContainer Obligation)
        {
            return CourseFinancePositionEditor.CreateForIncome(MainForm, Role, LineOf(Profile), Obligation);
        }

        public static CourseFinancePositionEditor CreateForCost(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile, ObligationContainer Obligation)
        {
            return CourseFinancePositionEditor.CreateForCost(MainForm, Role, LineOf(Profile), Obligation);
        }
    }
}
