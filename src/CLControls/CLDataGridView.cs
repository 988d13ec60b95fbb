/*
 * A DataGridView with two settable flags added: IsContainTripStripMenu and IsShowEditStatus.
 */
using System.Windows.Forms;

namespace ELDATRA.DC.INV.CL.Common.CLControls
{
    public class CLDataGridView : DataGridView
    {
        public bool IsContainTripStripMenu { get; set; }

        public bool IsShowEditStatus { get; set; }
    }
}
