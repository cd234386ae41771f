// Stand-in for the licence library's licence object (the library is not served here). It holds
// no licence: no licence info, no features, no stored licence cookie.
using QlmLicenseLib;

namespace QLM
{
    public class QlmLicense
    {
        /// <summary>
        /// Nothing is licensed, so nobody uses a licence.
        /// </summary>
        public int NumberOfLicenses => 0;

        /// <summary>
        /// No licence is found for any name or key.
        /// </summary>
        public ILicenseInfo GetLicenseInfo(string licenseName, string activationKey, bool online, out string foundName, out string errorMessage)
        {
            foundName = licenseName;
            errorMessage = LicenseValidator.RefusalReason;
            return null;
        }

        /// <summary>
        /// Four feature sets, none of them granted.
        /// </summary>
        public int[] GetFeatures()
        {
            return new int[4];
        }

        /// <summary>
        /// No licence was ever stored, so no cookie can be read.
        /// </summary>
        public bool ReadCookie(string name, int index, out string value)
        {
            value = null;
            return false;
        }
    }
}
