/*
 * Validation failure reported when a trial license's recorded uptime has reached its evaluation
 * period; its texts are fixed and setters discard assigned values.
 */
namespace FenleLio
{
    using Portable.Licensing.Validation;

    public class EvaluationPeriodExpiredFailure : IValidationFailure
    {
        public string Message
        {
            get => "Evaluation period of current license has expired";

            set { }
        }

        public string HowToResolve
        {
            get => "";

            set { }
        }
    }
}
