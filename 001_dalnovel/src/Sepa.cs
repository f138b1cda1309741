#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

#endregion

namespace dalnovel
{
  [Serializable]
  public class Sepa
  {
    private List<dalnovel.ConfigurationItem> _Items = null;

    public string Name { get; set; }

    public bool IsNew { get; set; }

    public string Koken { get; set; }

    public List<dalnovel.ConfigurationItem> Items
    {
      get
      {
        if (_Items == null)
        {
          _Items = new List<ConfigurationItem>();
        }
        return _Items;
      }
      set { _Items = value; }
    }
    
    public string GetString(string Name)
    {
      var v = (from p in Items where p.Name == Name select p).FirstOrDefault();
      if (v == null)
      {
        return "";
      }
      if (v.Value == null)
      {
        return "";
      }
      return v.Value;
    }

    public int GetInt(string Name)
    {
      var v = (from p in Items where p.Name == Name select p).FirstOrDefault();
      if (v == null)
      {
        return 0;
      }
      if (v.Value == null)
      {
        return 0;
      }
      int val = 0;
      int.TryParse(v.Value, out val);
      return val;
    }

    public bool GetBool(string Name)
    {
      var v = (from p in Items where p.Name == Name select p).FirstOrDefault();
      if (v == null)
      {
        return false;
      }
      if (v.Value == null)
      {
        return false;
      }
      bool val = false;
      bool.TryParse(v.Value, out val);
      return val;
    }

    public string XMLSerializeToString()
    {
      var x = new XmlSerializer(typeof(Sepa));

      var sww = new StringWriter();
      x.Serialize(sww, this);
      return sww.ToString();
    }
    public static Sepa XMLDeserializeFromString(string Container)
    {
      var x = new XmlSerializer(typeof(Sepa));

      var sr = new StringReader(Container);
      return (Sepa)x.Deserialize(sr);
    }
    public void XMLSerializeToFile(string aFileName)
    {
      var x = new XmlSerializer(typeof(Sepa));
      var sww = new StreamWriter(aFileName);
      x.Serialize(sww, this);
      sww.Close();
    }

    public static Sepa XMLDeserializeFromFile(string aFileName)
    {
      var x = new XmlSerializer(typeof(Sepa));

      var fs = new FileStream(aFileName, FileMode.Open);
      try
      {
        return (Sepa)x.Deserialize(fs);
      }
      finally
      {
        fs.Close();
      }
    }

    public static Sepa GetConfiguration(string Ho, bool FileNameWithPath)
    {
      string actchn = "";
      if (FileNameWithPath)
        actchn = Ho;
      else
      {
        string dp = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dalnelix\\");
        if (!Directory.Exists(dp))
          Directory.CreateDirectory(dp);
        actchn = string.Format("{0}{1}", dp, Ho);
      }

      if (!File.Exists(actchn))
      {
        Sepa gglsc = new Sepa { IsNew = true, Koken = "" };
        SaveConfiguration(gglsc, actchn, true);
        return gglsc;
      }

      string tempn = actchn + ".z";

      try
      {
        DecryptFile(actchn, tempn, "REPLACE_WITH_KEY");
        return Sepa.XMLDeserializeFromFile(tempn);
      }
      finally
      {
        if (File.Exists(tempn))
          File.Delete(tempn);
      }
    }

    public static void SaveConfiguration(Sepa Configuration, string Ho, bool FileNameWithPath)
    {
      string actchn = "";
      if (FileNameWithPath)
        actchn = Ho;
      else
      {
        string dp = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dalnelix\\");
        if (!Directory.Exists(dp))
          Directory.CreateDirectory(dp);
        actchn = string.Format("{0}{1}", dp, Ho);
      }

      string tempn = actchn + ".z";

      Configuration.XMLSerializeToFile(tempn);
      EncryptFile(tempn, actchn, "REPLACE_WITH_KEY");
      File.Delete(tempn);
    }

    public static void EncryptFile(string inputFile, string outputFile, string skey)
    {
      using (var csp = new RijndaelManaged())
      {
        byte[] key = ASCIIEncoding.UTF8.GetBytes(skey);

        byte[] iv = ASCIIEncoding.UTF8.GetBytes(skey);

        using (FileStream fsEncrypted = new FileStream(outputFile, FileMode.Create))
        using (ICryptoTransform ct = csp.CreateEncryptor(key, iv))
        using (CryptoStream cs = new CryptoStream(fsEncrypted, ct, CryptoStreamMode.Write))
        using (FileStream fsInput = new FileStream(inputFile, FileMode.Open))
        {
          int data;
          while ((data = fsInput.ReadByte()) != -1)
            cs.WriteByte((byte)data);
        }
      }
    }

    public static void DecryptFile(string inputFile, string outputFile, string skey)
    {
      using (RijndaelManaged csp = new RijndaelManaged())
      {
        byte[] key = ASCIIEncoding.UTF8.GetBytes(skey);
        byte[] iv = ASCIIEncoding.UTF8.GetBytes(skey);
        using (FileStream fsEncrypted = new FileStream(inputFile, FileMode.Open))
        using (FileStream fsOutput = new FileStream(outputFile, FileMode.Create))
        using (ICryptoTransform ct = csp.CreateDecryptor(key, iv))
        using (CryptoStream cs = new CryptoStream(fsEncrypted, ct, CryptoStreamMode.Read))
        {
          int data;
          while ((data = cs.ReadByte()) != -1)
            fsOutput.WriteByte((byte)data);
        }
      }
    }
  }
}
