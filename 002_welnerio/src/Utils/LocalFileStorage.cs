/*
 * Writes text to a file in the workstation shared data folder and reads it back. The file name
 * comes from the key through Misc.RemoveInvalidCharsFromFileName on both paths, so Save and Load
 * agree. Save replaces any existing content, and Load throws if no file exists for that key.
 */
using System.IO;

namespace welnerio.Utils
{
    public static class LocalFileStorage
    {
        public static void Save(string Configuration, string Key)
        {
            var fileName = Misc.RemoveInvalidCharsFromFileName(Key);

            System.IO.File.WriteAllText(
                System.IO.Path.Combine(Misc.GetWorkstationSharedDataFolder(), fileName), Configuration);
        }
        public static string Load(string Key)
        {
            var fileName = Misc.RemoveInvalidCharsFromFileName(Key);
            return System.IO.File.ReadAllText(
                System.IO.Path.Combine(Misc.GetWorkstationSharedDataFolder(), fileName));
        }
    }
}
