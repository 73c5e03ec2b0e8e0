/*
 * Holds the user-visible strings for the activation wizard's form title and its welcome, purchase
 * and success pages. It also supplies two ready-made sets: one for a first-time activation and one
 * for activating a maintenance plan renewal. A caller picks one preset and reads its properties to
 * fill in the pages.
 */
namespace PeldaRix.Dialogs
{
    public class ActivationWizardText
    {
        public string FormTitle { get; set; }

        public string WelcomePageTitle { get; set; }

        public string WelcomePageDescription { get; set; }

        public string WelcomePageOptionLabel { get; set; }

        public string PurchasePageTitle { get; set; }

        /// <summary>
        /// The body text for the purchase page. The presets embed \r\n pairs so the text breaks
        /// into separate lines with blank lines between them.
        /// </summary>
        public string PurchasePageToPurchase { get; set; }

        public string SuccessPageMessage { get; set; }

        /// <summary>
        /// Both presets leave this and SuccessPageNoteMessage empty, so the success-page note has
        /// no text unless a caller sets it.
        /// </summary>
        public string SuccessPageNoteLabel { get; set; }

        public string SuccessPageNoteMessage { get; set; }

        /// <summary>
        /// This is the preset for a first-time activation. Both presets are shared static instances
        /// that are not readonly, so assigning any of their properties changes the text for every
        /// later use in the process.
        /// </summary>
        public static ActivationWizardText InitialActivationWizardText = new ActivationWizardText
        {
            FormTitle = "Activation Wizard",
            WelcomePageTitle = "Activation",
            WelcomePageDescription = "Use this wizard to activate PeldaRix",
            WelcomePageOptionLabel = "Have you purchased a license for PeldaRix?",
            PurchasePageTitle = "How to purchase PeldaRix",
            PurchasePageToPurchase = "To purchase a copy of PeldaRix, please call:\r\n\r\n       1-555-010-0100 ext. 4\r\n\r\nor visit:",
            SuccessPageMessage = "PeldaRix has been successfully activated for this computer.",
            SuccessPageNoteLabel = string.Empty,
            SuccessPageNoteMessage = string.Empty
        };


        /// <summary>
        /// This preset has the same fields as the initial one, with each string reworded for the
        /// renewal.
        /// </summary>
        public static ActivationWizardText MaintenancePlanRenewalActivationWizardText = new ActivationWizardText
        {
            FormTitle = "Activation Wizard for Maintenance Plan Renewal",
            WelcomePageTitle = "Maintenance Plan Renewal Activation",
            WelcomePageDescription = "Use this wizard to activate your PeldaRix Maintanance Plan Renewal",
            WelcomePageOptionLabel = "Have you purchased your PeldaRix Maintenance Plan Renewal?",
            PurchasePageTitle = "How to purchase your PeldaRix Maintenance Plan Renewal",
            PurchasePageToPurchase = "To purchase your PeldaRix Maintenance Plan Renewal, please call:\r\n\r\n       1-555-010-0100 ext. 4\r\n\r\nor visit:",
            SuccessPageMessage = "PeldaRix Maintenance Plan Renewal has been successfully activated for this computer.",
            SuccessPageNoteLabel = string.Empty,
            SuccessPageNoteMessage = string.Empty
        };
    }
}
