namespace zendelio.Globals
{
    /// <summary>
    /// Button texts shared by the dialogs that have no designer file.
    /// </summary>
    public static class Captions
    {
        public const string Ok = "Запис";
        public const string Cancel = "Отказ";
        public const string Refresh = "Опресняване";
    }
}
