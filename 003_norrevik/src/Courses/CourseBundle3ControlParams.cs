/*
 * Carries one settable integer, ComponenId, which stays zero until assigned.
 */
namespace norrevik.Courses
{
    public class CourseBundle3ControlParams
    {
        public int ComponenId { get; set; } = 0;
    }
}
