/*
 * Shows an About dialog whose Hardware tab lists the devices passed to the constructor and whose
 * Licence Status tab shows details read from a stored licence. The constructor fills the hardware
 * list once, after the designer has created the controls. The Load handler builds a validator from
 * a settings XML file beside the executable and reads the saved licence XML for this machine's
 * name. It then writes the model, dates, licensee and licence counts into the labels and the
 * window title. The buttons open the licensing wizard with that same settings file, or start an
 * updater program.
 */
using System;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using QLM;
using QlmControls;
using QlmLicenseLib;

namespace SeldaVia.UI
{
    internal partial class AboutBox : Form
    {
        /// <summary>
        /// Assigned on each Load and read there for the evaluation days left and the used licence
        /// count; it stays null until some AboutBox has loaded.
        /// </summary>
        static LicenseValidator lv;
        public AboutBox(HashSet<DeviceDetails> connectedDevices)
        {
            Version assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
            InitializeComponent();
            // Must follow InitializeComponent, because the list view and its columns exist only
            // after the designer code has run.
            PopulateVars(connectedDevices);
        }

        private void PopulateVars(HashSet<DeviceDetails> connectedDevices)
        {
            // A null or empty set returns at once and leaves the Hardware tab with no rows.
            if (connectedDevices == null || !connectedDevices.Any())
            {
                return;
            }
            this.objectListViewHardware.SetObjects(connectedDevices);
            // Only the Connected Device column is fitted to its content; the other columns keep
            // the widths set in the designer.
            olvConnectedDevice.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            this.objectListViewHardware.Sort();
        }

        #region Assembly Attribute Accessors

        public string AssemblyTitle
        {
            // Example: with no title attribute and a CodeBase ending in SeldaVia.exe, this returns
            // "SeldaVia".
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            // Reads the file version from the executable's version resource, which can differ from
            // the assembly version number in the assembly's name.
            get { return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion; }
        }

        public string AssemblyDescription
        {
            // This accessor and the three below it all return the first matching attribute, or an
            // empty string when the assembly has none.
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer wires the link label's Click to this handler; the address is passed to
        /// Process.Start as it stands.
        /// </summary>
        private void label1_Click_1(object sender, EventArgs e)
        {
            Process.Start("www.device-vendor.example");
        }

        /// <summary>
        /// The designer wires the Licence Wizard button's Click to this handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DisplayLicenseWizard();
        }

        private void DisplayLicenseWizard()
        {
            string lic_file;
            string strCurrentDirectory;

            strCurrentDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            QlmLicenseWizard wizControl = new QlmLicenseWizard();
            // The path is built from the executable's folder, so the result does not depend on the
            // process's current directory.
            lic_file = Path.Combine(strCurrentDirectory, @"SyteVia Profiler 5.1.lw.xml");
            // The error text returned through the out parameter is not inspected.
            wizControl.LoadSettings(lic_file, out string error);
            // PostInitialize runs after LoadSettings and before ShowDialog, so the wizard is set
            // up from the loaded settings before it is shown.
            wizControl.qlmWizardControl.PostInitialize();
            // Modal: this call returns only when the user closes the wizard.
            wizControl.ShowDialog();
        }

        /// <summary>
        /// The designer wires the form's Load event to this handler, so it runs each time the
        /// dialog is first shown.
        /// </summary>
        private void AboutBox1_Load(object sender, EventArgs e)
        {
            string current_licensemodel = string.Empty;
            string current_licensemodel_trial = string.Empty;
            string current_licensemodel_permanent = string.Empty;
            string current_licensemodel_subscription = string.Empty;
            string strCurrentDirectory;
            string lic_file;

            strCurrentDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            lic_file = Path.Combine(strCurrentDirectory, @"SyteVia Profiler 5.1.lw.xml");

            // lv is static, so every open AboutBox shares the validator created by the most
            // recent Load.
            lv = new LicenseValidator(lic_file);

            ILicenseInfo licenseInfo = new LicenseInfo();
            string liceninseString;
            string computerId = Environment.MachineName;
            // The stored licence XML is loaded only when the validator finds it under the
            // "LicenseFile" key; otherwise licenseInfo keeps the defaults of a freshly made
            // LicenseInfo.
            if (lv.QlmLicenseObject.ReadCookie("LicenseFile", 0, out liceninseString))
                licenseInfo.LoadLicenseXml(liceninseString, computerId);

            if (licenseInfo != null)
            {
                current_licensemodel = licenseInfo.LicenseModel.ToString();
                current_licensemodel_trial = "trial";
                current_licensemodel_permanent = "permanent";
                current_licensemodel_subscription = "subscription";
                // The comparisons use ordinary string equality, so they are exact and
                // case-sensitive; a model text matching none of the three leaves the title and
                // these labels as the designer set them.
                if (current_licensemodel == current_licensemodel_trial)
                {
                    this.Text = "About SyteVia Profiler [" + AssemblyVersion + "] [ Evaluation Version - " + lv.EvaluationRemainingDays.ToString() + " remaining. ]";
                    LicenceType_label.Text = "Licence Type: [ Time Limited Version. ]";
                    TrialLicenceExpire_label.Text = "Trial Licence Expire in: " + licenseInfo.ExpiryDate.ToString() + " days.";
                    // Updates can be checked only under the permanent or subscription models;
                    // under the trial model the button is disabled.
                    CheckForUpdates_button.Enabled = false;
                }
                else if (current_licensemodel == current_licensemodel_permanent)
                {
                    this.Text = "About SyteVia Profiler [" + AssemblyVersion + "] [ Registered Version. ]";
                    LicenceType_label.Text = "Licence Type: [ Registered Version. ]";
                    TrialLicenceExpire_label.Text = "Registered licence expires: Never. ";
                    CheckForUpdates_button.Enabled = true;
                }
                else if (current_licensemodel == current_licensemodel_subscription)
                {
                    this.Text = "About SyteVia Profiler [" + AssemblyVersion + "] [ Registered Version. ]";
                    LicenceType_label.Text = "Licence Type: [ Registered Version. ]";
                    TrialLicenceExpire_label.Text = "Registered licence expires: " + licenseInfo.ExpiryDate.ToString() + " days.";
                    CheckForUpdates_button.Enabled = true;
                }
            }
            else
            {
                this.Text = "About SyteVia Profiler [" + AssemblyVersion + "] [ Evaluation Version ]";
                CheckForUpdates_button.Enabled = false;
            }

            if (licenseInfo != null)
            {
                // This overwrites the Licence Type text set above, so the label always ends up
                // showing the raw model name.
                LicenceType_label.Text = "Licence Type: " + licenseInfo.LicenseModel.ToString();
                LicenceActivation_Date.Text = "Licence Activation Date: " + licenseInfo.ActivationDate.ToString();
                UserName_label.Text = "Licensee: " + licenseInfo.FullName;
                CompanyName_label.Text = "Company name: " + licenseInfo.Company;
                RegisteredEmail_label.Text = "Registered email: " + licenseInfo.Email;
                ActivationKey_label.Text = "Activation Key: " + licenseInfo.ActivationKey;
                // A renewal date in year 1, which is the default for a DateTime that was never
                // set, is shown as having no maintenance plan.
                if (licenseInfo.MaintenanceRenewalDate.Year == 1)
                {
                    MaintenancePlan_label.Text = "Maintenance Renewal date: No Mintenance Plan Available";
                }
                else
                {
                    MaintenancePlan_label.Text = "Maintenance Renewal date: " + licenseInfo.MaintenanceRenewalDate.ToString();
                }
                // The available count comes from the licence info, while the used count on the
                // next line comes from the validator's licence object.
                LicencesNumber_label.Text = "Number of available licences: " + licenseInfo.AvailableLicenses.ToString();
                UsedLicences_label.Text = "Number of used licences: " + lv.QlmLicenseObject.NumberOfLicenses.ToString();
            }
        }

        private void CheckForUpdates_button_Click(object sender, EventArgs e)
        {
            // The relative name is resolved against the process's current working directory, not
            // against the executable's folder as the licence file path is.
            if (File.Exists("TaltarioUpdater.exe"))
            {
                Process.Start("TaltarioUpdater.exe");
            }
            else
                MessageBox.Show("TaltarioUpdater not found. Please reinstall SyteVia Profiler.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
