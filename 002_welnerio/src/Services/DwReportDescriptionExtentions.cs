/*
 * Reads a named parameter from a report description by taking the first item whose Name matches
 * exactly; any exception, including no match or missing Parameters, yields the default.
 */
using System;
using System.Linq;

using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
  public static class DwReportDescriptionExtentions
  {
    public static string GetParamAsString( this DwReportDescription DwReportDescription, string Name )
    {
      try
      {
        return DwReportDescription.Parameters.Items.Where( w => w.Name == Name ).First().Value;
      }
      catch
      {
        return "";
      }
    }

    public static int GetParamAsInt( this DwReportDescription DwReportDescription, string Name )
    {
      try
      {
        // Non-numeric or out-of-range text also falls back to 0.
        return Convert.ToInt32( DwReportDescription.Parameters.Items.Where( w => w.Name == Name ).First().Value );
      }
      catch
      {
        return 0;
      }
    }
  }
}
