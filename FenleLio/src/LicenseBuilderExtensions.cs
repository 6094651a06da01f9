/*
 * Adds builder steps that store custom license attributes: the hardware fingerprint and, for trial
 * licenses, an evaluation period written as TimeSpan text that LicenseValidationExtensions later
 * parses back.
 */
namespace FenleLio
{
    using System;
    using System.Collections.Generic;

    using Portable.Licensing;

    public static class LicenseBuilderExtensions
    {
        public static ILicenseBuilder As(this ILicenseBuilder licenseBuilder, LicenseType licenseType, TimeSpan expiresAtIfTrial)
        {
            var builder = licenseBuilder.As(licenseType);
            // Trial licenses get no calendar limit (DateTime.MaxValue) and are bounded by the
            // evaluation period instead; for example, TimeSpan.FromDays(30) is stored as
            // "30.00:00:00".
            return licenseType == LicenseType.Trial
                ? builder.ExpiresAt(DateTime.MaxValue).WithEvaluationPeriod(expiresAtIfTrial)
                : builder;
        }

        public static ILicenseBuilder WithHardwareFingerprint(this ILicenseBuilder licenseBuilder, string hardwareFingerprint)
        {
            return licenseBuilder.WithAdditionalAttributes(new Dictionary<string, string> { { ValmeRixAttributes.HardwareFingerprint, hardwareFingerprint } });
        }

        public static ILicenseBuilder WithEvaluationPeriod(this ILicenseBuilder licenseBuilder, TimeSpan evaluationPeriod)
        {
            return licenseBuilder.WithAdditionalAttributes(new Dictionary<string, string> { { ValmeRixAttributes.EvaluationPeriod, evaluationPeriod.ToString() } });
        }
    }
}
