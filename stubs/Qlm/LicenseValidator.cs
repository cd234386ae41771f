// Stand-in for the licence library's validator (QLM.LicenseValidator; the library is not served
// here). It always refuses: no licence is valid, no feature is granted, and no setting, date,
// key or file passes it.
namespace QLM
{
    public class LicenseValidator
    {
        /// <summary>
        /// Reason given for every refusal.
        /// </summary>
        public const string RefusalReason = "No valid licence: the licence library is a stand-in that accepts none.";

        public LicenseValidator()
            : this(null)
        {
        }

        /// <summary>
        /// Nothing in the settings file changes the answer.
        /// </summary>
        public LicenseValidator(string settingsFile)
        {
            QlmLicenseObject = new QlmLicense();
        }

        public QlmLicense QlmLicenseObject { get; }

        /// <summary>
        /// No key is ever activated.
        /// </summary>
        public string ActivationKey => string.Empty;

        public int EvaluationRemainingDays => 0;

        /// <summary>
        /// Refuses on every call: the computer has no licence, so it needs activation.
        /// </summary>
        public bool ValidateLicenseAtStartup(string computerID, ref bool needsActivation, ref string errorMsg)
        {
            needsActivation = true;
            errorMsg = RefusalReason;
            return false;
        }
    }
}
