using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace ELDATRA.DC.INV.CL.Common
{
    /// <summary>
    /// Code groups and their texts, read from the code table that ships inside this assembly.
    /// </summary>
    public static class CommonType
    {
        private static readonly Dictionary<string, List<KeyValuePair<string, string>>> groups = Load();

        /// <summary>
        /// The text of a code in a code group; "" for an unknown group or code.
        /// </summary>
        public static string GetTypeText(string group, string code)
        {
            foreach (KeyValuePair<string, string> item in GetTypes(group))
            {
                if (item.Key == code)
                {
                    return item.Value;
                }
            }
            return "";
        }

        /// <summary>
        /// The codes of a group with their texts, in the order of the code table.
        /// </summary>
        public static IList<KeyValuePair<string, string>> GetTypes(string group)
        {
            List<KeyValuePair<string, string>> items;
            return group != null && groups.TryGetValue(group, out items) ? items : new List<KeyValuePair<string, string>>();
        }

        private static Dictionary<string, List<KeyValuePair<string, string>>> Load()
        {
            var result = new Dictionary<string, List<KeyValuePair<string, string>>>();
            foreach (string[] fields in ReadTable("CodeTable.txt"))
            {
                if (!result.ContainsKey(fields[0]))
                {
                    result[fields[0]] = new List<KeyValuePair<string, string>>();
                }
                result[fields[0]].Add(new KeyValuePair<string, string>(fields[1], fields[2]));
            }
            return result;
        }

        /// <summary>
        /// Reads a tab-separated table embedded in this assembly, skipping blank lines and
        /// lines that start with '#'.
        /// </summary>
        internal static IEnumerable<string[]> ReadTable(string resourceName)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length > 0 && !line.StartsWith("#", StringComparison.Ordinal))
                    {
                        yield return line.Split('\t');
                    }
                }
            }
        }
    }
}
