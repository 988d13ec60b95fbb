using System.Windows.Forms;

namespace ELDATRA.DC.INV.CL.Common.CLControls
{
    public class CLTextBox : TextBox
    {
        /// <summary>
        /// The field's name as messages show it.
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// The text must be exactly MaxLength characters long.
        /// </summary>
        public bool IsFixLen { get; set; }

        public InputMode TextMode { get; set; }

        /// <summary>
        /// CodeLength when IsFixLen is set and the text's length differs from MaxLength.
        /// </summary>
        public LengthVaildationEnum ValidateLength()
        {
            if (IsFixLen && Text.Length != MaxLength)
            {
                return LengthVaildationEnum.CodeLength;
            }
            return LengthVaildationEnum.Valid;
        }
    }
}
