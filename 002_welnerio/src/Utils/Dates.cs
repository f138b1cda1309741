using System;

namespace welnerio.Utils
{
    /// <summary>
    /// Показване на дати и интервали като текст.
    /// </summary>
    public static class Dates
    {
        public const string DateTimeFormat = "dd/MM/yyyy HH:mm";

        // дата или EmptyText, когато датата не е посочена
        public static string FormatDate(DateTime? Date, string EmptyText = null)
        {
            if (Date == null || Date.Value == DateTime.MinValue)
            {
                return EmptyText ?? "";
            }
            return Date.Value.ToString(DateTimeFormat);
        }

        // "от - до"; липсващият край се пропуска, без двата се връща EmptyText
        public static string FormatInterval(DateTime? From, DateTime? To, string EmptyText = null)
        {
            return Misc.Normalize(AlternativeFields.StringsJoin(" - ", FormatDate(From), FormatDate(To)), EmptyText ?? "");
        }
    }
}
