/*
 * Holds a single mutable string setting, ListType, which defaults to null until assigned.
 */
namespace selvano.CallLists.Common
{
    public class CallListSourseForm1Settings
    {
        public string ListType { get; set; }
    }
}
