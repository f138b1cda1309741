namespace welnerio.Forms
{
    /// <summary>
    /// Заглавие на формата и текст над полето за причина.
    /// </summary>
    public class SubjectGroupAddRemoveCommentEditorFormSettings
    {
        public string Title { get; set; }
        public string ReasonEditLabelText { get; set; }
    }
}
