/*
 * Builds a shared list of three coded entries on the first call to GetActionPriorityLookups and
 * hands back that same list afterwards.
 */
using System.Collections.Generic;

namespace selvano.Controllers {
  public class ActionPriorityLookupItem {
    public static List<ActionPriorityLookupItem> Items { get; set; }
    public int Code { get; set; }
    public string Name { get; set; }

    public static List<ActionPriorityLookupItem> GetActionPriorityLookups() {
      // Items has a public setter, so any list assigned to it, even an empty one, is returned as
      // is.
      if (Items == null) {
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
