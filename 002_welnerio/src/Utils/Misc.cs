using enolasoapclient.AldedorSvc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace welnerio.Utils
{
    /// <summary>
    /// Общи помощни функции: текстове за грешки, нормализиране на низове, Base64, копиране и
    /// хеширане на обекти.
    /// </summary>
    public static class Misc
    {
        static readonly JsonSerializerSettings copySettings = new JsonSerializerSettings()
        {
            TypeNameHandling = TypeNameHandling.Auto,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
        };

        // текст за вътрешна грешка с името на извикващия метод
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetInternalErrorMessage(string Message, params object[] Args)
        {
            return string.Format("{0}: вътрешна грешка, {1}", MethodName(new StackFrame(1).GetMethod(), false), FormatMessage(Message, Args));
        }

        // същото, но с пълното име на метода (namespace.клас.метод)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetInternalErrorMessage2(string Message, params object[] Args)
        {
            return string.Format("{0}: вътрешна грешка, {1}", MethodName(new StackFrame(1).GetMethod(), true), FormatMessage(Message, Args));
        }

        // името на извикващия метод
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMethodName(bool fullPath = false)
        {
            return MethodName(new StackFrame(1).GetMethod(), fullPath);
        }

        static string MethodName(MethodBase Method, bool FullPath)
        {
            if (Method == null)
            {
                return "";
            }
            if (Method.DeclaringType == null)
            {
                return Method.Name;
            }
            return string.Format("{0}.{1}", FullPath ? Method.DeclaringType.FullName : Method.DeclaringType.Name, Method.Name);
        }

        static string FormatMessage(string Message, object[] Args)
        {
            // без аргументи текстът не се форматира, за да не се чупи на скоби в съобщения на изключения
            if (Args == null || Args.Length == 0)
            {
                return UnNull(Message);
            }
            return string.Format(UnNull(Message), Args);
        }

        // null става празен низ, интервалите в краищата се махат
        public static string Normalize(string Value)
        {
            return UnNull(Value).Trim();
        }

        // празната стойност се заменя с EmptyValue
        public static string Normalize(string Value, string EmptyValue)
        {
            var s = Normalize(Value);
            return s.Length == 0 ? EmptyValue : s;
        }

        // нормализира и отрязва до MaxLength знака
        public static string Normalize(string Value, int MaxLength)
        {
            var s = Normalize(Value);
            return s.Length > MaxLength ? s.Substring(0, MaxLength) : s;
        }

        public static string UnNull(string Value)
        {
            return Value ?? "";
        }

        public static string Unnull(string Value)
        {
            return UnNull(Value);
        }

        // съединява с разделител всички стойности, които не са празни
        public static string StringsJoin(string Delimiter, params string[] args)
        {
            return AlternativeFields.StringsJoin(Delimiter, args);
        }

        public static string ShowWithSpacer(string Spacer, params string[] args)
        {
            return AlternativeFields.StringsJoin(Spacer, args);
        }

        // етикет пред стойността; празна стойност дава празен низ
        public static string WithLabel(string Value, string Label)
        {
            var s = Normalize(Value);
            return s.Length == 0 ? "" : Label + s;
        }

        public static string Base64Encode(string PlainText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(PlainText));
        }

        public static string Base64Decode(string Base64EncodedData)
        {
            return Encoding.UTF8.GetString(Base64DecodeToByteArray(Base64EncodedData));
        }

        public static byte[] Base64DecodeToByteArray(string Base64EncodedData)
        {
            return Convert.FromBase64String(Base64EncodedData);
        }

        public static string SerO(object Value)
        {
            return JsonConvert.SerializeObject(Value, copySettings);
        }

        public static T DesO<T>(string Value)
        {
            return JsonConvert.DeserializeObject<T>(Value, copySettings);
        }

        // пълно копие през сериализация; промени по копието не засягат оригинала
        public static T CopyObject<T>(T Value)
        {
            if (Value == null)
            {
                return default(T);
            }
            return JsonConvert.DeserializeObject<T>(SerO(Value), copySettings);
        }

        // хеш на съдържанието: равни по съдържание обекти дават равни низове
        public static string GetObjectHash(object Value)
        {
            return Hash(SerO(Value));
        }

        // хеш само по изброените свойства
        public static string GetObjectHashN(object Value, IEnumerable<string> PropertyNames)
        {
            var values = new SortedDictionary<string, object>();
            if (Value != null)
            {
                foreach (var name in PropertyNames)
                {
                    var p = Value.GetType().GetProperty(name);
                    values[name] = p == null ? null : p.GetValue(Value, null);
                }
            }
            return Hash(SerO(values));
        }

        // true, когато обектът съвпада с пазения хеш
        public static bool CompareObjects(object Value, string Hash)
        {
            return GetObjectHash(Value) == Hash;
        }

        static string Hash(string Text)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(Text)));
            }
        }

        // папка за данни, обща за всички потребители на работната станция
        public static string GetWorkstationSharedDataFolder()
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "enola");
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string RemoveInvalidCharsFromFileName(string FileName)
        {
            var invalid = Path.GetInvalidFileNameChars();
            return new string(UnNull(FileName).Where(c => !invalid.Contains(c)).ToArray());
        }

        // по един ред за всяка стъпка: "текст, (код/вид)"
        public static string FormatLog(ProcedureLog Log)
        {
            var sb = new StringBuilder();
            if (Log != null && Log.ProcedureStepLog != null)
            {
                foreach (var step in Log.ProcedureStepLog)
                {
                    sb.AppendLine(string.Format("{0}, ({1}/{2})", step.EventMessage, step.EventCode, step.EventType));
                }
            }
            return sb.ToString();
        }
    }
}
