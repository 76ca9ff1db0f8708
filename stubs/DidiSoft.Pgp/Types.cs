// Stand-in for DidiSoft.Pgp's enumerations and exceptions that the program names.
using System;

namespace DidiSoft.Pgp
{
    public enum TrustLevel
    {
        Unknown,
        None,
        Marginal,
        Trusted,
        Ultimate
    }

    public enum SignatureCheckResult
    {
        SignatureVerified,
        SignatureBroken,
        PublicKeyNotMatching,
        NoSignatureFound
    }

    public class PGPException : Exception
    {
        public PGPException(string message) : base(message)
        {
        }

        public PGPException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

namespace DidiSoft.Pgp.Exceptions
{
    public class WrongPasswordException : PGPException
    {
        public WrongPasswordException(string message) : base(message)
        {
        }
    }

    public class NonPGPDataException : PGPException
    {
        public NonPGPDataException(string message) : base(message)
        {
        }
    }
}
