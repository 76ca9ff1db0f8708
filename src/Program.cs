using System;
using System.Windows.Forms;

namespace quaravio
{
    internal static class Program
    {
        /// <summary>
        /// The licence is checked before the form is made; without a licence the program ends.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool evaluation;
            try
            {
                evaluation = LicenseCheck.CheckEvalLicense();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "LICENSE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Application.Run(new Form1 { boolReduceFunctionality = evaluation });
        }
    }
}
