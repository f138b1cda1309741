using enolasoapclient.AldedorSvc;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Избор на една или няколко дестинации на курс от профила; вече добавените (ExceptDestinations)
    /// не се показват. Без ОК изборът е празен.
    /// </summary>
    public class SelectCourseDestinationForm : ListSelectForm
    {
        public SelectCourseDestinationForm(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile, List<CourseDestination> ExceptDestinations)
        {
            Text = "Избор на дестинации";
            SetMultiSelect();
            var except = (ExceptDestinations ?? new List<CourseDestination>()).Select(s => s.DestinationIndex).ToList();
            SetItems(Profile.CourseDestinations.Where(w => !except.Contains(w.DestinationIndex)).ToList());
        }

        public List<CourseDestination> GetSelected()
        {
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                return new List<CourseDestination>();
            }
            return SelectedItems.OfType<CourseDestination>().ToList();
        }
    }
}
