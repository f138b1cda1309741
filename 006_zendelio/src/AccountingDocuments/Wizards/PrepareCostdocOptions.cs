/*
 * Mutable options holder carrying a FolderOu string and an ApId integer.
 */
namespace zendelio.AccountingDocuments.Wizards
{
    public class PrepareCostdocOptions
    {
        public string FolderOu
        {
            get; set;
        }

        /// <summary>
        /// Stays 0 until assigned, while FolderOu stays null.
        /// </summary>
        public int ApId
        {
            get;
            set;
        }


        public PrepareCostdocOptions()
        {

        }


    }
}
