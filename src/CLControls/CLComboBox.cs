using System.Collections.Generic;
using System.Windows.Forms;

namespace ELDATRA.DC.INV.CL.Common.CLControls
{
    public class CLComboBox : ComboBox
    {
        public string FieldName { get; set; }

        public string SelectedStringValue { get; set; }

        public InputMode TextMode { get; set; }

        /// <summary>
        /// Fills the items with the texts of a code group, after a blank item at index 0, and
        /// selects the blank item.
        /// </summary>
        public void SetItems(string group)
        {
            Items.Clear();
            Items.Add("");
            foreach (KeyValuePair<string, string> item in CommonType.GetTypes(group))
            {
                Items.Add(item.Value);
            }
            SelectedIndex = 0;
        }
    }
}
