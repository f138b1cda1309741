/*
 * Names weekdays in Bulgarian for the integer day numbers 0 to 6, where 0 is Sunday and 1 is
 * Monday, matching the numbering of System.DayOfWeek. One static dictionary backs both
 * GetResolverAsDictionary and Resolve, while the list and the short-name dictionary are built
 * fresh on each call.
 */
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class DayOfWeekReolver
    {
        private static Dictionary<int, string> dic1 = new Dictionary<int, string>()
        {
            {  1, "Понеделник"  },
            {  2, "Вторник"     },
            {  3, "Сряда"       },
            {  4, "Четвъртък"   },
            {  5, "Петък"       },
            {  6, "Събота"      },
            {  0, "Неделя"      }
        };

        public int DayOfWeek { get; set; }

        public string DayOfWeekName { get; set; }

        /// <summary>
        /// Monday comes first and Sunday, key 0, comes last, so the list order differs from numeric
        /// order.
        /// </summary>
        public static List<DayOfWeekReolver> GetResolverAsList()
        {
            List<DayOfWeekReolver> retList = new List<DayOfWeekReolver>()
            {
                new DayOfWeekReolver{ DayOfWeek = 1, DayOfWeekName = "Понеделник" },
                new DayOfWeekReolver{ DayOfWeek = 2, DayOfWeekName = "Вторник"  },
                new DayOfWeekReolver{ DayOfWeek = 3, DayOfWeekName = "Сряда"  },
                new DayOfWeekReolver{ DayOfWeek = 4, DayOfWeekName = "Четвъртък"  },
                new DayOfWeekReolver{ DayOfWeek = 5, DayOfWeekName = "Петък"  },
                new DayOfWeekReolver{ DayOfWeek = 6, DayOfWeekName = "Събота"  },
                new DayOfWeekReolver{ DayOfWeek = 0, DayOfWeekName = "Неделя"  },
            };

            return retList;
        }

        /// <summary>
        /// Returns the shared static dictionary itself, not a copy, so any change a caller makes to
        /// it also changes what Resolve returns afterwards.
        /// </summary>
        public static Dictionary<int, string> GetResolverAsDictionary()
        {
            return dic1;
        }

        /// <summary>
        /// Short labels are not unique, because keys 3 and 6 share the same text, so this map
        /// cannot be inverted to recover a day number.
        /// </summary>
        public static Dictionary<int, string> GetResolverAsDictionaryShort()
        {
            return new Dictionary<int, string>
            {
                {  1, "Пн"  },
                {  2, "В."     },
                {  3, "С."       },
                {  4, "Ч."   },
                {  5, "Пт"       },
                {  6, "С."      },
                {  0, "Н."      }
            };
        }


        /// <summary>
        /// Returns the full name lowercased using the current culture, or an empty string for any
        /// number outside 0 to 6. For example, Resolve(7) gives "" and Resolve(0) gives the Sunday
        /// name in lower case.
        /// </summary>
        public static string Resolve(int DayOfWeek)
        {
            if (!dic1.ContainsKey(DayOfWeek))
                return "";

            return dic1[DayOfWeek].ToLower();
        }
    }
}
