/*
 * Checks the application's CryptoLicensing license, stored in the registry. Both methods build a
 * CryptoLicense from the same embedded string, which is turned into a SecureString and back to a
 * plain string before use. Each throws a plain Exception when no license can be loaded. Callers
 * must therefore catch exceptions rather than rely only on return values.
 */
namespace quaravio
{
    using LogicNP.CryptoLicensing;
    using System;
    using System.Security;

    internal static class LicenseCheck
    {
        /// <summary>
        /// Order matters: the expiry check throws before the evaluation test, so true means a
        /// loaded evaluation license still within its period, and false means a loaded
        /// non-evaluation license.
        /// </summary>
        public static Boolean CheckEvalLicense()
        {
            SecureString ss = 
                TheSecureString.ToSecureString("AAAGgAGRHe2vTbBQl4aE1Mnsvi6BFz60P9iSiTzryvRhShSbrGdxest0D82kuQtIreujyjqlLlMPgU95XZ4qS72yt08E7w7n5q53rFM26Jqsq0YxfzlZ8Sspk4COhJ2ZANACuuggdOuAXerLozQoCj/d991EjqR1JaImCEHmGmyYHmo3ADj3DSXiVNuzcM//Q60GE/HRKDim9KYqmZ8oZfl907AdhZVqtSHjtHDCaOsTd/EkMCNzY00oL0UNkqYM50T1t+vO25ZKRnNd7fQzwYjXm7NHRVYEysacTsTQPvoqQrF4cE09hDvZBCM+upA0SF32AlFec1oZpfELWYttDJgP8fxQI56PG2CXT4FitKwuFnlj/R8ofow902N+Cmf/PGbMdSL9675bDba5MM+9f8CPKkI3DtcYghTCBqW/Mj+Tgv+IIqhNaKYdFadXVfsNzc9EpGJDXv6XgYp0M4mAtRhxNXhfCesNEBf5exB+zM+BcRY/AEfwlAxnN1b/gQ3VmEkOaqMDAAEAAQ==");
            CryptoLicense cl = new CryptoLicense(LicenseStorageMode.ToRegistry, TheSecureString.SecureStringToString(ss));
            if (!cl.Load())
            {
                throw new Exception("License not found");
            }
            if (cl.IsEvaluationExpired())
            {
                throw new Exception("Evaluation expired.");
            }
            if (cl.IsEvaluationLicense())
            {
                cl.Dispose();
                return true;
            }
            cl.Dispose();
            return false;
        }

        /// <summary>
        /// Only confirms that a license loads; expiry and evaluation status are not checked here.
        /// </summary>
        public static void LoadLicense()
        {
            SecureString ss = 
                TheSecureString.ToSecureString("AAAGgAGRHe2vTbBQl4aE1Mnsvi6BFz60P9iSiTzryvRhShSbrGdxest0D82kuQtIreujyjqlLlMPgU95XZ4qS72yt08E7w7n5q53rFM26Jqsq0YxfzlZ8Sspk4COhJ2ZANACuuggdOuAXerLozQoCj/d991EjqR1JaImCEHmGmyYHmo3ADj3DSXiVNuzcM//Q60GE/HRKDim9KYqmZ8oZfl907AdhZVqtSHjtHDCaOsTd/EkMCNzY00oL0UNkqYM50T1t+vO25ZKRnNd7fQzwYjXm7NHRVYEysacTsTQPvoqQrF4cE09hDvZBCM+upA0SF32AlFec1oZpfELWYttDJgP8fxQI56PG2CXT4FitKwuFnlj/R8ofow902N+Cmf/PGbMdSL9675bDba5MM+9f8CPKkI3DtcYghTCBqW/Mj+Tgv+IIqhNaKYdFadXVfsNzc9EpGJDXv6XgYp0M4mAtRhxNXhfCesNEBf5exB+zM+BcRY/AEfwlAxnN1b/gQ3VmEkOaqMDAAEAAQ==");
            CryptoLicense cl = new CryptoLicense(LicenseStorageMode.ToRegistry, TheSecureString.SecureStringToString(ss));
            if (!cl.Load())
            {
                throw new Exception("License not found");
            }
        }
    }
}
