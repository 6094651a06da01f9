/*
 * Checks a license file against a validation number and returns a success flag with a readable
 * message. The license is loaded with Portable.Licensing, and the expected hardware fingerprint is
 * computed from the validation number through the non-public static GetHash of
 * ValmeRixInfoProvider. The license must match that fingerprint and carry a signature that
 * verifies against the embedded public key. A trial license must also be unexpired and within its
 * evaluation period.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Portable.Licensing;
using Portable.Licensing.Validation;
using FenleLio;

namespace ScaleExpertCommon.ScaleTypes.Licensing
{
    public class LicenseHandler
    {
        const string _publicKey = "MIIBKjCB4wYHKoZIzj0CATCB1wIBATAsBgcqhkjOPQEBAiEA/////wAAAAEAAAAAAAAAAAAAAAD///////////////8wWwQg/////wAAAAEAAAAAAAAAAAAAAAD///////////////wEIFrGNdiqOpPns+u9VXaYhrxlHQawzFOw9jvOPD4n0mBLAxUAxJ02CIbnBJNqZnjhE50mt4GffpAEIQNrF9Hy4SxCR/i85uVjpEDydwN9gS3rM6D0oTlF2JjClgIhAP////8AAAAA//////////+85vqtpxeehPO5ysL8YyVRAgEBA0IABAnFs7etnUZAzVLYd9+iQb3hbRNTbpoP6IDGqQMtKMiKpA0nPefqwuJ+wCJxR1PRTvSSLZwxr0KSTTB97205dK8=";

        public (bool valid, string message) ValidateLicense(string file, string validationNumber)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return (false, $"Cannot read license file '{file}'");
            }

            License license = null;
            IList<IValidationFailure> failures = new List<IValidationFailure>();
            try
            {
                using (var stream = File.OpenRead(file))
                {
                    license = License.Load(stream);
                }

                var getHashMethod = typeof(ValmeRixInfoProvider)
                    .GetMethod("GetHash", BindingFlags.NonPublic | BindingFlags.Static);
                // If GetHash is not found or returns null, the fingerprint becomes the text
                // "<null>", so the comparison fails unless the license attribute holds exactly
                // that text.
                string fingerprint = getHashMethod?.Invoke(null, new[] { validationNumber })?.ToString() ?? "<null>";

                // ToList runs every validator here, inside the try, so an exception raised during
                // validation also becomes a failed result carrying the exception message.
                failures = license
                    .Validate()
                        .AssertThat(lic => lic.GetAttribute(ValmeRixAttributes.HardwareFingerprint).Equals(fingerprint),
                            new HardwareFingerprintMismatchFailure())
                        .And()
                    .ExpirationDate()
                    .When(lic => lic.Type == LicenseType.Trial)
                    .And()
                        .AssertEvaluationPeriod()
                    .And()
                    .Signature(_publicKey)
                    .AssertValidLicense()
                    .ToList();
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }

            if (failures.Any())
            {
                // Each failure becomes its own line in the form "message : how to resolve".
                return (false, string.Join(Environment.NewLine, failures.Select(f => $"{f.Message} : {f.HowToResolve}")));
            }
            else
            {
                return (true, $"This license valid for {license.Customer.Name} ({license.Customer.Email})");
            }
        }
    }
}
