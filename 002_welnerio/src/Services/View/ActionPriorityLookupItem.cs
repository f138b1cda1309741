/*
 * Supplies the fixed list of action priorities (codes 1 to 3, low to urgent) for lookups, building
 * it on the first call and returning the same list afterwards.
 */
using System.Collections.Generic;

namespace welnerio.Services.View
{
    public class ActionPriorityLookupItem
    {
        public static List<ActionPriorityLookupItem> Items { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }

        public static List<ActionPriorityLookupItem> GetActionPriorityLookups()
        {
            // Items is public and settable, so a list assigned from outside is returned unchanged;
            // only a null Items makes this method build the default list.
            if (Items == null)
            {
                Items = new List<ActionPriorityLookupItem>()
                {
                    new ActionPriorityLookupItem() { Code = 1, Name = "нисък" },
                    new ActionPriorityLookupItem() { Code = 2, Name = "нормален" },
                    new ActionPriorityLookupItem() { Code = 3, Name = "спешно" }
                };
            }
            return Items;
        }
    }
}
