/*
 * Enumerations for the CL controls: text input mode, pagination type and the result of the length
 * check.
 */
namespace ELDATRA.DC.INV.CL.Common.CLControls
{
    public enum InputMode
    {
        None,
        CodeName
    }

    public enum PagiantionType
    {
        HSN
    }

    /// <summary>
    /// The result of CLTextBox.ValidateLength.
    /// </summary>
    public enum LengthVaildationEnum
    {
        Valid,
        CodeLength
    }
}
