// Stand-in for System.Security's X509Certificate2UI, which Mono does not implement
// (DisplayCertificate throws NotImplementedException there).
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace quaravio
{
    /// <summary>
    /// Code in namespace quaravio finds this class before the framework's. It shows the
    /// certificate's details in a message.
    /// </summary>
    public static class X509Certificate2UI
    {
        public static void DisplayCertificate(X509Certificate2 certificate)
        {
            MessageBox.Show(certificate.ToString(true), "Certificate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
