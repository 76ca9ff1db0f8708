// Stand-in for DidiSoft.Pgp's KeyPairInformation: what the key store tells about one key.
using System;

namespace DidiSoft.Pgp
{
    public class KeyPairInformation
    {
        public string UserId { get; internal set; }
        public string KeyIdHex { get; internal set; }
        public string KeyIdLongHex { get; internal set; }
        public string Fingerprint { get; internal set; }
        public string Algorithm { get; internal set; }
        public int KeySize { get; internal set; }
        public bool Revoked { get; internal set; }

        public bool CheckPassword(string password)
        {
            throw new NotImplementedException();
        }
    }
}
