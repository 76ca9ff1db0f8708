using System;
using System.Runtime.InteropServices;
using System.Security;

namespace quaravio
{
    /// <summary>
    /// Moves passwords between strings and SecureStrings.
    /// </summary>
    public static class TheSecureString
    {
        public static SecureString ToSecureString(string text)
        {
            SecureString secure = new SecureString();
            foreach (char c in text ?? string.Empty)
            {
                secure.AppendChar(c);
            }
            secure.MakeReadOnly();
            return secure;
        }

        /// <summary>
        /// A null SecureString gives "", so a missing password reads as a wrong one.
        /// </summary>
        public static string SecureStringToString(SecureString secure)
        {
            if (secure == null)
            {
                return string.Empty;
            }
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(secure);
            try
            {
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
