/*
 * Validation failure reported when the license's hardware fingerprint attribute differs from the
 * fingerprint computed for this machine; both texts are constant and assignments to them are
 * ignored.
 */
namespace FenleLio
{
    using Portable.Licensing.Validation;

    public class HardwareFingerprintMismatchFailure : IValidationFailure
    {
        public string Message
        {
            get => "There was a mismatch in license hardware fingerprint and anctual hardware fingerprint";

            set { }
        }

        public string HowToResolve
        {
            get => "Check that specified license contains hardware fingerprint of current PC";

            set { }
        }
    }
}
