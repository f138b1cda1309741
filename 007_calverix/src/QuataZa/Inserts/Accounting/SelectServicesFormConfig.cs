namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Настройки на избора на услуги.
    /// </summary>
    public class SelectServicesFormConfig
    {
        public bool EnableMultiSelect { get; set; }
    }
}
