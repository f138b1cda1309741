/*
 * Holds the account, subject and thread ids handed to AccountDetailControl1 to choose what it
 * loads.
 */
namespace selvano.Controls
{
    public class AccountDetailControl1Settings
    {
        public int SubjectId { get; set; }
        public int CRMAccountId { get; set; }
        public int ThreadId { get; set; }

        public AccountDetailControl1Settings()
        {

        }
    }
}
