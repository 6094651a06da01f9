// Part of the replacement for the Portable.Licensing package (see License.cs): the validation chain.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Portable.Licensing.Validation
{
    public interface IValidationFailure
    {
        string Message { get; set; }

        string HowToResolve { get; set; }
    }

    public interface IStartValidationChain
    {
        IValidationChain AssertThat(Predicate<License> predicate, IValidationFailure failure);

        /// <summary>Passes while the licence's Expiration lies in the future.</summary>
        IValidationChain ExpirationDate();

        /// <summary>Passes when the licence's signature verifies with the Base64 DER public key.</summary>
        IValidationChain Signature(string publicKey);
    }

    public interface IValidationChain
    {
        IStartValidationChain And();

        /// <summary>Runs the validator added last only for licences that satisfy the predicate.</summary>
        IValidationChain When(Predicate<License> predicate);

        IEnumerable<IValidationFailure> AssertValidLicense();
    }

    internal class ValidationFailure : IValidationFailure
    {
        public string Message { get; set; }

        public string HowToResolve { get; set; }
    }

    internal class ValidationChain : IStartValidationChain, IValidationChain
    {
        private class Validator
        {
            public Predicate<License> Test;
            public Predicate<License> When;
            public IValidationFailure Failure;
        }

        private readonly License _license;

        private readonly List<Validator> _validators = new List<Validator>();

        public ValidationChain(License license)
        {
            _license = license;
        }

        public IValidationChain AssertThat(Predicate<License> predicate, IValidationFailure failure)
        {
            _validators.Add(new Validator { Test = predicate, Failure = failure });
            return this;
        }

        public IValidationChain ExpirationDate()
        {
            return AssertThat(lic => lic.Expiration > DateTime.UtcNow, new ValidationFailure
            {
                Message = "The licence has expired",
                HowToResolve = "Ask for a licence with a later expiration date"
            });
        }

        public IValidationChain Signature(string publicKey)
        {
            return AssertThat(lic => lic.VerifySignature(publicKey), new ValidationFailure
            {
                Message = "The licence signature does not verify",
                HowToResolve = "The licence file was altered or not issued for this product; ask for a new licence"
            });
        }

        public IStartValidationChain And()
        {
            return this;
        }

        public IValidationChain When(Predicate<License> predicate)
        {
            _validators.Last().When = predicate;
            return this;
        }

        public IEnumerable<IValidationFailure> AssertValidLicense()
        {
            // This stub runs every check at once and returns a list, unlike Portable.Licensing,
            // which yields failures lazily as they are enumerated.
            return _validators.Where(v => (v.When == null || v.When(_license)) && !v.Test(_license)).Select(v => v.Failure).ToList();
        }
    }
}
