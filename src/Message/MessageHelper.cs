using System.Collections.Generic;
using System.Windows.Forms;
using ELDATRA.DC.INV.CL.Common;

namespace ELDATRA.DC.INV.CL.Message
{
    /// <summary>
    /// Shows the messages of the message table that ships inside this assembly.
    /// </summary>
    public static class MessageHelper
    {
        private const string Caption = "提示";

        private static readonly Dictionary<string, string> messages = Load();

        /// <summary>
        /// Shows the message with this id in a message box, {0}, {1}... filled from args.
        /// </summary>
        public static void ShowMsg(string id, params object[] args)
        {
            string text;
            if (!messages.TryGetValue(id, out text))
            {
                text = id;
            }
            MessageBox.Show(string.Format(text, args), Caption);
        }

        private static Dictionary<string, string> Load()
        {
            var result = new Dictionary<string, string>();
            foreach (string[] fields in CommonType.ReadTable("Messages.txt"))
            {
                result[fields[0]] = fields[1];
            }
            return result;
        }
    }
}
