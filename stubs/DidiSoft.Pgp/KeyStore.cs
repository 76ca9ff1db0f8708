// Stand-in for DidiSoft's OpenPGP library (DidiSoft.Pgp): a key store in one password-protected
// file, holding the program's key rings. Its members are written as the jobs that call them are.
using System;

namespace DidiSoft.Pgp
{
    public class KeyStore
    {
        public KeyStore()
        {
        }

        public string AsciiVersionHeader { get; set; }

        /// <summary>Written as "Comment:" lines into the armor of the next export.</summary>
        public string[] AsciiCommentHeaders { get; set; }

        public KeyPairInformation GetKey(string userIdOrKeyId)
        {
            throw new NotImplementedException();
        }

        public bool ContainsKey(string userIdOrKeyId)
        {
            throw new NotImplementedException();
        }

        public string ExportPublicKeyAsString(string userIdOrKeyId)
        {
            throw new NotImplementedException();
        }

        public void DeleteKeyPair(string userIdOrKeyId)
        {
            throw new NotImplementedException();
        }

        public TrustLevel GetTrust(string userIdOrKeyId)
        {
            throw new NotImplementedException();
        }

        public void SetTrust(string userIdOrKeyId, TrustLevel trust)
        {
            throw new NotImplementedException();
        }
    }
}
