/*
 * Shows an authoring selection form as a modal dialog and keeps the Fdi030 it reports, which stays
 * null until Select first runs.
 */
using System.Windows.Forms;
using com.dc.countryIn.auth.entity;

namespace ELDATRA.DC.INV.CL.Common.AuthoringSel
{
    public class AuthoringSelMain
    {
        private Fdi030 fdi030 = null;
        public Fdi030 Fdi030
        {
            get { return fdi030; }
        }

        public DialogResult Select()
        {
            AuthoringForm authoringForm = new AuthoringForm();
            DialogResult result = authoringForm.ShowDialog();
            // Read before Dispose so the form's result is taken while the form still exists.
            fdi030 = authoringForm.getFdi030();
            authoringForm.Dispose();
            return result;
        }
    }
}
