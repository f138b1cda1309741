/*
 * Holds named string settings plus IsNew and Koken flags, and stores them as XML encrypted with
 * Rijndael. GetConfiguration resolves the path, either as given or under
 * LocalApplicationData\Dalnelix. If the file is missing it saves and returns a new instance with
 * IsNew set. Otherwise it decrypts the file to a temporary .z file, deserializes it and deletes
 * the temporary file. SaveConfiguration does the reverse, and the typed getters return empty, zero
 * or false for missing entries.
 */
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
    /// <summary>
    /// Created lazily by the Items getter, so callers never see a null list.
    /// </summary>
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
    
    /// <summary>
    /// Uses the first item with an exactly matching name, so later duplicates are ignored; a
    /// missing item or a null value returns "".
    /// </summary>
    public string GetString(string Name)
    {
      var item = (from p in Items where p.Name == Name select p).FirstOrDefault();
      if (item == null)
      {
        return "";
      }
      if (item.Value == null)
      {
        return "";
      }
      return item.Value;
    }

    /// <summary>
    /// TryParse leaves 0 on failure, so "12a" returns 0, the same result as a missing item.
    /// </summary>
    public int GetInt(string Name)
    {
      var item = (from p in Items where p.Name == Name select p).FirstOrDefault();
      if (item == null)
      {
        return 0;
      }
      if (item.Value == null)
      {
        return 0;
      }
      int val = 0;
      int.TryParse(item.Value, out val);
      return val;
    }

    /// <summary>
    /// bool.TryParse accepts only true or false in any letter case, so "1" returns false.
    /// </summary>
    public bool GetBool(string Name)
    {
      var item = (from p in Items where p.Name == Name select p).FirstOrDefault();
      if (item == null)
      {
        return false;
      }
      if (item.Value == null)
      {
        return false;
      }
      bool val = false;
      bool.TryParse(item.Value, out val);
      return val;
    }

    public string XMLSerializeToString()
    {
      var serializer = new XmlSerializer(typeof(Sepa));

      var writer = new StringWriter();
      serializer.Serialize(writer, this);
      return writer.ToString();
    }
    public static Sepa XMLDeserializeFromString(string Container)
    {
      var serializer = new XmlSerializer(typeof(Sepa));

      return (Sepa)serializer.Deserialize(new StringReader(Container));
    }
    public void XMLSerializeToFile(string aFileName)
    {
      var serializer = new XmlSerializer(typeof(Sepa));
      // The writer is closed explicitly after serializing, which flushes the XML to disk.
      var writer = new StreamWriter(aFileName);
      serializer.Serialize(writer, this);
      writer.Close();
    }

    public static Sepa XMLDeserializeFromFile(string aFileName)
    {
      var serializer = new XmlSerializer(typeof(Sepa));

      // The finally closes the stream even when deserialization throws.
      var fs = new FileStream(aFileName, FileMode.Open);
      try
      {
        return (Sepa)serializer.Deserialize(fs);
      }
      finally
      {
        fs.Close();
      }
    }

    public static Sepa GetConfiguration(string FileName, bool FileNameWithPath)
    {
      string filePath = "";
      if (FileNameWithPath)
        filePath = FileName;
      else
      {
        // The folder name ends in a backslash, so the file name can be joined by plain
        // concatenation below.
        string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dalnelix\\");
        if (!Directory.Exists(folder))
          Directory.CreateDirectory(folder);
        filePath = string.Format("{0}{1}", folder, FileName);
      }

      // A missing file is created at once as an encrypted new configuration, so IsNew is true only
      // on that first call.
      if (!File.Exists(filePath))
      {
        Sepa newConfiguration = new Sepa { IsNew = true, Koken = "" };
        SaveConfiguration(newConfiguration, filePath, true);
        return newConfiguration;
      }

      // The plain-text XML exists only in this temporary file, which the finally deletes whether
      // decryption and parsing succeed or fail.
      string tempFileName = filePath + ".z";

      try
      {
        DecryptFile(filePath, tempFileName, "REPLACE_WITH_KEY");
        return Sepa.XMLDeserializeFromFile(tempFileName);
      }
      finally
      {
        if (File.Exists(tempFileName))
          File.Delete(tempFileName);
      }
    }

    public static void SaveConfiguration(Sepa Configuration, string FileName, bool FileNameWithPath)
    {
      string filePath = "";
      if (FileNameWithPath)
        filePath = FileName;
      else
      {
        string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dalnelix\\");
        if (!Directory.Exists(folder))
          Directory.CreateDirectory(folder);
        filePath = string.Format("{0}{1}", folder, FileName);
      }

      string tempFileName = filePath + ".z";

      // Writes plain XML to the temporary file, encrypts it into the target, then deletes the
      // temporary file.
      Configuration.XMLSerializeToFile(tempFileName);
      EncryptFile(tempFileName, filePath, "REPLACE_WITH_KEY");
      File.Delete(tempFileName);
    }

    public static void EncryptFile(string inputFile, string outputFile, string skey)
    {
      using (var csp = new RijndaelManaged())
      {
        // Key and IV both come from the UTF-8 bytes of skey, so their length must suit both; with
        // the default 128-bit block the IV has to be exactly 16 bytes.
        byte[] key = ASCIIEncoding.UTF8.GetBytes(skey);

        byte[] iv = ASCIIEncoding.UTF8.GetBytes(skey);

        // The usings dispose in reverse, so the CryptoStream flushes its final padded block into
        // the output file before that file is closed.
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
        // Decryption removes the padding while reading; a wrong key or a damaged file usually
        // fails with a CryptographicException near the end.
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
