using System;
using System.Windows.Forms;
using ELDATRA.DC.INV.CL.Common.AuthoringSel;

namespace Example
{
    /// <summary>
    /// Opens the dialog 选择核准件 as a calling program does and prints what it chose.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            AuthoringSelMain main = new AuthoringSelMain();
            DialogResult result = main.Select();
            Console.WriteLine(result);
            if (main.Fdi030 != null)
            {
                Console.WriteLine(main.Fdi030.VPFNO + " " + main.Fdi030.SAFENAME);
            }
        }
    }
}
