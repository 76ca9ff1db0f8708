// Stand-in for LogicNP CryptoLicensing, the licence library LicenseCheck.cs calls. It stands for a
// machine on which no licence is stored: Load() always fails, so the program's start refuses.
using System;

namespace LogicNP.CryptoLicensing
{
    public enum LicenseStorageMode
    {
        ToRegistry
    }

    public class CryptoLicense : IDisposable
    {
        public CryptoLicense(LicenseStorageMode storageMode, string validationKey)
        {
        }

        /// <summary>No licence is stored, so there is never one to load.</summary>
        public bool Load()
        {
            return false;
        }

        public bool IsEvaluationExpired()
        {
            return true;
        }

        public bool IsEvaluationLicense()
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
