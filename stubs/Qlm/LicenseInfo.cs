// Stand-in for the licence library's licence description (QlmLicenseLib; the library is not
// served here). A LicenseInfo describes no licence: LoadLicenseXml accepts nothing, so its model
// stays "none" and its dates, names and counts stay empty.
using System;

namespace QlmLicenseLib
{
    public enum LicenseModels
    {
        none
    }

    public interface ILicenseInfo
    {
        LicenseModels LicenseModel { get; }
        DateTime ExpiryDate { get; }
        DateTime ActivationDate { get; }
        DateTime MaintenanceRenewalDate { get; }
        string FullName { get; }
        string Company { get; }
        string Email { get; }
        string ActivationKey { get; }
        int AvailableLicenses { get; }
        bool LoadLicenseXml(string licenseXml, string computerID);
    }

    public class LicenseInfo : ILicenseInfo
    {
        public LicenseModels LicenseModel { get; private set; } = LicenseModels.none;
        public DateTime ExpiryDate { get; private set; }
        public DateTime ActivationDate { get; private set; }
        public DateTime MaintenanceRenewalDate { get; private set; }
        public string FullName { get; private set; } = string.Empty;
        public string Company { get; private set; } = string.Empty;
        public string Email { get; private set; } = string.Empty;
        public string ActivationKey { get; private set; } = string.Empty;
        public int AvailableLicenses { get; private set; }

        /// <summary>
        /// No licence text is accepted: the info stays unlicensed.
        /// </summary>
        public bool LoadLicenseXml(string licenseXml, string computerID)
        {
            return false;
        }
    }
}
