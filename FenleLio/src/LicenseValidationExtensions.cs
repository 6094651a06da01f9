/*
 * Builds the license validation chain: hardware fingerprint match, expiration date for trial
 * licenses only, evaluation period against recorded uptime, then signature against the given
 * public key. Each custom check reports its own failure type, and the evaluation check parses two
 * attributes stored as TimeSpan text.
 */
namespace FenleLio
{
    using System;

    using Portable.Licensing;
    using Portable.Licensing.Validation;

    public static class LicenseValidationExtensions
    {
        public static IValidationChain ValidateValmeRix(this License license, string publicKey)
        {
            return license
                .Validate()
                .AssertHardwareFingerprint()
                .And()
                .ExpirationDate()
                .When(lic => lic.Type == LicenseType.Trial)
                .And()
                .AssertEvaluationPeriod()
                .And()
                .Signature(publicKey);
        }

        public static IValidationChain AssertHardwareFingerprint(this IStartValidationChain validationChain)
        {
            return validationChain.AssertThat(
                lic => lic.GetAttribute(ValmeRixAttributes.HardwareFingerprint).Equals(ValmeRixInfoProvider.GetHardwareFingerprint()),
                new HardwareFingerprintMismatchFailure());
        }

        public static IValidationChain AssertEvaluationPeriod(this IStartValidationChain validationChain)
        {
            return validationChain.AssertThat(
                lic =>
                    {
                        var evaluationPeriodString = lic.GetAttribute(ValmeRixAttributes.EvaluationPeriod);
                        // A license without a period attribute, such as a non-trial one, passes
                        // this check.
                        if (string.IsNullOrEmpty(evaluationPeriodString))
                        {
                            return true;
                        }

                        // Period text that cannot be parsed fails the check.
                        return TimeSpan.TryParse(evaluationPeriodString, out var evaluationPeriod) && ValidateEvaluation(lic, evaluationPeriod);
                    },
                new EvaluationPeriodExpiredFailure());
        }

        private static bool ValidateEvaluation(License license, TimeSpan evaluationPeriod)
        {
            var uptime = ReadLicenseUptime(license);
            // The comparison is strict, so an uptime equal to the period already fails.
            return uptime < evaluationPeriod;
        }

        private static TimeSpan ReadLicenseUptime(License license)
        {
            // A missing or unparsable uptime leaves result at TimeSpan.Zero, so any positive
            // period passes; an uptime of "2.00:00:00" against a period of "30.00:00:00" also
            // passes.
            TimeSpan.TryParse(license.GetAttribute(ValmeRixAttributes.Uptime), out var result);
            return result;
        }
    }
}
