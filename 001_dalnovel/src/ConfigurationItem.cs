#region

using System;

#endregion

namespace dalnovel
{
  /// <summary>
  /// One named value of a Sepa configuration (e.g. "un" the user name, "pl" the password).
  /// </summary>
  [Serializable]
  public class ConfigurationItem
  {
    public string Name { get; set; }

    public string Value { get; set; }
  }
}
