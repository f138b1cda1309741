/*
 * Describes one option of a period filter and turns it into a date range. Month items go back a
 * number of months, Day items a number of days, and FromDateToDate items keep dates set from
 * outside. Three static factories return fixed option lists. BegDate and EndDate stay at
 * DateTime.MinValue until UpdateDates or UpdateDatesDefault runs, unless they are set from
 * outside. ToString shows the explicit range only for a from-to item with both dates set, and
 * otherwise shows the display text.
 */
using welnerio.NE;
using System;
using System.Collections.Generic;

namespace welnerio.Utils
{
    public class PeriodFilterItem
    {
        public PeriodFilterItemTypes ItemType { get; set;}
        /// <summary>
        /// Read only when ItemType is Day.
        /// </summary>
        public int DaysBack { get; set; }
        /// <summary>
        /// Read only when ItemType is Month.
        /// </summary>
        public int MonthsBack { get; set;}
        public DateTime BegDate { get; set; }
        /// <summary>
        /// Both update methods set this to the start of tomorrow, so all of today falls before it.
        /// </summary>
        public DateTime EndDate { get; set; }
        public string DisplayText { get; set; }

        public override string ToString()
        {
            // Both dates must differ from DateTime.MinValue, their default, before the range
            // replaces the display text. The "/" in the format prints as the current culture's
            // date separator.
            if(ItemType == PeriodFilterItemTypes.FromDateToDate && BegDate != DateTime.MinValue && EndDate != DateTime.MinValue)
            {
                return $"от {BegDate.ToString("dd/MM/yyyy")} до {EndDate.ToString("dd/MM/yyyy")}";
            }
            else
            {
                return DisplayText;
            }
        }

        /// <summary>
        /// The first Month item is labelled as 30 days back but spans one calendar month, which can
        /// be 28 to 31 days.
        /// </summary>
        public static List<PeriodFilterItem> GetPeriodFilterItems()
        {
            return new List<PeriodFilterItem>()
            {
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Month, MonthsBack = 1, DisplayText = "30 дена назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Month, MonthsBack = 3, DisplayText = "три месеца назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Month, MonthsBack = 6, DisplayText = "шест месеца назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Month, MonthsBack = 12, DisplayText = "дванадесет месеца назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.FromDateToDate, DisplayText = "от дата до дата" },

            };
        }

        public static List<PeriodFilterItem> GetPeriodFilterItems1()
        {
            return new List<PeriodFilterItem>()
            {
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Day, DaysBack = 3, DisplayText = "3 дена назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Day, DaysBack = 7, DisplayText = "7 дена назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Day, DaysBack = 15, DisplayText = "15 дена назад" },

                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Month, MonthsBack = 1, DisplayText = "30 дена назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Month, MonthsBack = 3, DisplayText = "три месеца назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.FromDateToDate, DisplayText = "от дата до дата" },
            };
        }

        public static List<PeriodFilterItem> GetPeriodFilterItems2()
        {
            return new List<PeriodFilterItem>()
            {
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Day, DaysBack = 7, DisplayText = "Активни" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.Day, DaysBack = 30, DisplayText = "тридесет дена назад" },
                new PeriodFilterItem(){ ItemType = PeriodFilterItemTypes.FromDateToDate, DisplayText = "от дата до дата" },
            };
        }

        public void UpdateDates()
        {
            // A FromDateToDate item keeps whatever dates it holds. Any ItemType value other than
            // the three handled here also leaves the dates unchanged.
            if (ItemType == PeriodFilterItemTypes.FromDateToDate)
            {
                return;
            }
            if (ItemType == PeriodFilterItemTypes.Month)
            {
                EndDate = DateTime.Today.AddDays(1);
                // AddMonths clamps to the last day of a shorter month. If tomorrow is the 31st and
                // the month one back has 30 days, MonthsBack 1 gives a BegDate on the 30th.
                BegDate = EndDate.AddMonths(-1 * MonthsBack);
            }
            if (ItemType == PeriodFilterItemTypes.Day)
            {
                EndDate = DateTime.Today.AddDays(1);
                // With DaysBack 7, BegDate is midnight six days before today, so the span to
                // EndDate is exactly 7 days and includes today.
                BegDate = EndDate.AddDays(-1 * DaysBack);
            }
        }

        /// <summary>
        /// Sets a one-month range ending at the start of tomorrow, whatever the ItemType,
        /// MonthsBack or DaysBack.
        /// </summary>
        public void UpdateDatesDefault()
        {
            EndDate = DateTime.Today.AddDays(1);
            BegDate = EndDate.AddMonths(-1);
        }
    }
}
