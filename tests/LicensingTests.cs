/*
 * Writes a License XML to a temporary file with a chosen type, expiry, extra attributes and a
 * hardware fingerprint of a given scale number. It then validates it with LicenseHandler against
 * Number. The signature is the same fixed text every time and Check asserts refusal, so the tests
 * differ only in which reasons the message names. The last test passes a path with no file.
 */
using System;
using System.IO;
using FenleLio;
using ScaleExpertCommon.ScaleTypes.Licensing;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The scale licence check of the SM120/RM5800 drivers (LicenseHandler over FenleLio).</summary>
    public class LicensingTests
    {
        /// <summary>
        /// Used both as the scale number checked and as the default fingerprint source, so passing
        /// another number to Check yields a fingerprint mismatch.
        /// </summary>
        const string Number = "5;020000000005";

        static string Check(string type, DateTime expiration, string fingerprintOf = Number, string attributes = "")
        {
            string file = Path.GetTempFileName();
            // The expiry is written in the "r" (RFC 1123) format.
            File.WriteAllText(file,
                $"<License><Type>{type}</Type><Expiration>{expiration:r}</Expiration><Customer><Name>Shop</Name><Email>shop@localhost</Email></Customer>" +
                $"<LicenseAttributes><Attribute name=\"HardwareFingerprint\">{ValmeRixInfoProvider.GetHardwareFingerprint(fingerprintOf)}</Attribute>{attributes}</LicenseAttributes>" +
                "<Signature>MEUCIQDx</Signature></License>");
            try
            {
                var (valid, message) = new LicenseHandler().ValidateLicense(file, Number);
                Assert.False(valid);
                return message;
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ALicenceThatDoesNotVerifyIsRefusedForItsSignatureOnly()
        {
            string message = Check("Standard", DateTime.UtcNow.AddYears(1));
            Assert.Contains("signature does not verify", message);
            Assert.DoesNotContain("mismatch", message);
            Assert.DoesNotContain("expired", message);
        }

        [Fact]
        public void AFingerprintOfAnotherScaleIsReported()
        {
            Assert.Contains("mismatch in license hardware fingerprint", Check("Standard", DateTime.UtcNow.AddYears(1), "5;020000000006"));
        }

        [Fact]
        public void AnEvaluationPeriodUsedUpIsReported()
        {
            // A 30-day EvaluationPeriod against 31 days of Uptime puts the licence past its
            // evaluation period.
            Assert.Contains("Evaluation period of current license has expired", Check("Standard", DateTime.UtcNow.AddYears(1),
                attributes: "<Attribute name=\"EvaluationPeriod\">30.00:00:00</Attribute><Attribute name=\"Uptime\">31.00:00:00</Attribute>"));
        }

        [Fact]
        public void ExpiryCountsForATrialOnly()
        {
            // The same expiry of a day ago is reported for a Trial licence but not for a Standard
            // one.
            Assert.Contains("has expired", Check("Trial", DateTime.UtcNow.AddDays(-1)));
            Assert.DoesNotContain("has expired", Check("Standard", DateTime.UtcNow.AddDays(-1)));
        }

        [Fact]
        public void AMissingLicenceFileIsRefused()
        {
            Assert.False(new LicenseHandler().ValidateLicense(Path.Combine(Path.GetTempPath(), "no-such.lic"), Number).valid);
        }
    }
}
