/*
 * Reads a timestamp stored under one key of an index string and formats it relative to today. The
 * constructor fetches the value through IndexProcessor and parses fixed character positions. It
 * records any failure in a flag instead of throwing, and ToString then returns an empty string.
 * Otherwise ToString prints the time alone, day and month with the time, or the full date,
 * depending on how close the date is to today.
 */
using welnerio.Services;
using System;

namespace welnerio.Utils
{
    public class EnolaIndexTimes
    {
        bool parseFailure;
        DateTime date;

        int year;
        int month;
        int day;
        int hour;
        int minutes;

        string indexValue;
        IndexProcessor ip;
        public EnolaIndexTimes(string Index, string IndexKey)
        {
            try
            {
                parseFailure = false;

                ip = new IndexProcessor(Index);

                indexValue = ip.GetIndexValue(IndexKey);
                if (indexValue.Length == 0) { parseFailure = true; }

                // Expected layout is yyyyMMdd, one skipped character at position 8, then HHmm;
                // seconds are always zero.
                year = int.Parse(indexValue.Substring(0, 4));
                month = int.Parse(indexValue.Substring(4, 2));
                day = int.Parse(indexValue.Substring(6, 2));
                hour = int.Parse(indexValue.Substring(9, 2));
                minutes = int.Parse(indexValue.Substring(11, 2));

                date = new DateTime(year, month, day, hour, minutes, 0);

            }
            catch
            {
                parseFailure = true;
            }
        }

        public override string ToString()
        {
            if (parseFailure) { return ""; }

            DateTime t = DateTime.Today;

            if(t.Year == date.Year && t.Month == date.Month && t.Day == date.Day)
            {
                return date.ToString("HH:mm");
            }
            if (t.Year == date.Year)
            {
                return date.ToString("dd/MM HH:mm");
            }

            return date.ToString("dd/MM/yyyy HH:mm");

        }
    }
}
