// Stand-in for DidiSoft.Pgp's PGPLib: OpenPGP encryption, decryption, signing and verification
// with the keys of a KeyStore.
using System;

namespace DidiSoft.Pgp
{
    public class PGPLib
    {
        public bool IntegrityProtectArchives { get; set; }

        public string AsciiVersionHeader { get; set; }

        public string DecryptString(string encryptedString, KeyStore keyStore, string privateKeyPassword)
        {
            throw new NotImplementedException();
        }
    }
}
