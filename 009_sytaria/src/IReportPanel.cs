namespace sytaria
{
    /// <summary>
    /// A report panel that ReportsManagerForm_02 opens in a tab; Init is called once the panel is placed.
    /// </summary>
    public interface IReportPanel
    {
        void Init();
    }
}
