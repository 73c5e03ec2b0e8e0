/*
 * Runs a page-by-page license activation dialog: the user enters a registration code, picks
 * automatic or manual activation, and ends on a success, error or purchase page.
 * wizard_BeforeSwitchPages checks and redirects each Next or Back move, and
 * wizard_AfterSwitchPages prepares the page now shown, starting the online request on
 * autoActivatingPage. Both paths check the returned activation license against this computer's key
 * and, on success, install it through SaveActivationCode, whose _completed flag sets the result in
 * wizard_Finish. ValidateRegistrationCode must run before GetActivationCode, because
 * GetActivationCode reads the product info of the registration license stored by
 * ValidateRegistrationCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENRERA.Windows.Controls;
using FENRERA.Windows.Dialogs;
using PeldaRix.BLL;
using PeldaRix.Licensing;
using PeldaRix.Objects;

namespace PeldaRix.Dialogs
{
	using Common = PeldaRix.BLL.Common;
	using RichTextBox = System.Windows.Forms.RichTextBox;

	public class ActivationWizard : BaseDialog
	{
        /// <summary>
        /// Picks which ActivationWizardText set SetFormText applies; the page flow is the same for
        /// both values.
        /// </summary>
        public enum Mode
        {
            Initial,
            MaintenancePlanRenewal,
        }

		IContainer components;

		/// <summary>
		/// Set by ValidateRegistrationCode when the user moves forward from registrationCodePage;
		/// GetActivationCode takes its service type from the first character of this license's
		/// ProductInfo.
		/// </summary>
		EncryptedLicense _registrationLicense;
		/// <summary>
		/// This field and _activationLicense are filled only on the automatic path, by
		/// ActivationComplete from the server's reply.
		/// </summary>
		string _activationCode;
		EncryptedLicense _activationLicense;
		string _computerKey;
        /// <summary>
        /// Becomes true only in SaveActivationCode, after a license has been installed;
        /// wizard_Finish turns it into DialogResult.OK.
        /// </summary>
        bool _completed = false;

		private Wizard wizard;
		private WizardPage welcomePage;
		private WizardPage methodPage;
		private WizardPage autoReadyPage;
		private WizardPage registrationCodePage;
		private WizardPage manualCallPage;
		private RadioButton manualRadio;
		private RadioButton automaticRadio;
		private Label ContactPeldaRixTech;
		private TextBox registrationCodeTextBox;
		private Label label2;
		private Label label3;
		private Label label4;
		private WizardPage autoActivatingPage;
		private WizardPage successPage;
		private Label successPageMessage;
		private Label label7;
		private Label label6;
		private Label label9;
		private TextBox manualActivationCodeTextBox;
		private Label label8;
		private Label computerKeyLabel;
		private PictureBox pictureBox1;
		private Label RetrievingActivationCode;
		private RadioButton noPurchasedRadio;
		private RadioButton yesPurchasedRadio;
		private Label welcomePageOptionLabel;
		private WizardPage purchasePage;
		private LinkLabel purchaseLink;
		private Label purchasePageToPurchase;
		private WizardPage errorPage;
		private Label errorLabel;
		private Label label14;
		private Label label13;
		private WizardPage userInfoPage;
		private TextBox firstNameText;
		private Label label15;
		private TextBox lastNameText;
		private Label label18;
		private TextBox miText;
		private Label label17;
		private TextBox cityText;
		private Label label22;
		private TextBox address2Text;
		private Label label21;
		private TextBox address1Text;
		private Label label20;
		private TextBox companyText;
		private Label label19;
		private TextBox phoneText;
		private Label label27;
		private TextBox emailText;
		private Label label26;
		private TextBox countryText;
		private Label label25;
		private TextBox postalText;
		private Label label24;
		private TextBox stateText;
		private Label label23;
		private RichTextBox richTextBox1;
		private Label successPageNoteLabel;
		private Label successPageNoteMessage;
		private TextBox registrationCodeLabel;
		
		/// <summary>
		/// One provider serves the registration code check, both activation code checks and license
		/// installation; its parameters are set in Activation_Load.
		/// </summary>
		private EncryptedLicenseProvider _licProvider = new EncryptedLicenseProvider();
        private RegistrationService _regService = new RegistrationService ();

		/// <summary>
		/// Reads the machine key once and caches it, so the value shown on manualCallPage, sent to
		/// the server and compared against licenses stays the same for the whole dialog.
		/// </summary>
		string _ComputerKey
		{
			get
			{
                if (_computerKey == null)
                { _computerKey = EncryptedLicense.GetComputerKey(); }
				return _computerKey;
			}
		}

        public ActivationWizard(Mode mode)
        {
            ActivationWizardCommon(mode);
        }

        public ActivationWizard()
            : this(Mode.Initial)
        { }

        /// <summary>
        /// Shared by both constructors; HandleSizing runs after InitializeComponent because the
        /// wizard field is assigned only there.
        /// </summary>
        void ActivationWizardCommon(Mode mode)
        {
            InitializeComponent();
            wizard.HandleSizing();

            SetFormText(mode);
        }

        void SetFormText(Mode mode)
        {
            // Initialized so the variable is definitely assigned; a value outside the two named
            // ones, such as (Mode)5, reaches the default branch and throws.
            ActivationWizardText activationWizardText =
                ActivationWizardText.InitialActivationWizardText;
            switch (mode)
            {
                case Mode.Initial:
                    activationWizardText = ActivationWizardText.InitialActivationWizardText;
                    break;
                case Mode.MaintenancePlanRenewal:
                    activationWizardText = ActivationWizardText.MaintenancePlanRenewalActivationWizardText;
                    break;
                default:
                    throw new NotImplementedException(
                        string.Format("Unhandled case: {0}", mode));
            }

            this.Text = activationWizardText.FormTitle;

            welcomePage.Title = activationWizardText.WelcomePageTitle;
            welcomePage.Description = activationWizardText.WelcomePageDescription;
            welcomePageOptionLabel.Text = activationWizardText.WelcomePageOptionLabel;

            purchasePage.Title = activationWizardText.PurchasePageTitle;
            purchasePageToPurchase.Text = activationWizardText.PurchasePageToPurchase;

            successPageMessage.Text = activationWizardText.SuccessPageMessage;
            successPageNoteLabel.Text = activationWizardText.SuccessPageNoteLabel;
            successPageNoteMessage.Text = activationWizardText.SuccessPageNoteMessage;
        }

		/// <summary>
		/// Sets the license provider parameters on Load, before the user can reach any page that
		/// checks a code.
		/// </summary>
		private void Activation_Load(object sender, EventArgs e)
		{		
			EncryptedLicenseProvider.SetParameters(RegistrationHelper.LicenceParameters);
		}

		private void wizard_AfterSwitchPages(object sender, Wizard.AfterSwitchPagesEventArgs e)
		{
            // Runs after the move, so it prepares the page now shown; the checks that can block or
            // redirect a move are in wizard_BeforeSwitchPages.
            WizardPage currentPage = wizard.Pages[e.NewIndex];
			if (currentPage == manualCallPage)
			{
				// Fills the read-only fields the user reads out to support: the cached machine key
				// and the registration code typed earlier.
				computerKeyLabel.Text = _ComputerKey;
				registrationCodeLabel.Text = registrationCodeTextBox.Text;
			}
			else if (currentPage == registrationCodePage)
			{
				registrationCodeTextBox.Focus();
			}
			else if (currentPage == autoActivatingPage)
			{
				// Back and Next are disabled before the request starts, so the user cannot leave
				// while GetActivationCode awaits the server; ActivationComplete or GotoErrorPage
				// later selects the result page.
				wizard.BackEnabled = false;
				wizard.NextEnabled = false;
				GetActivationCode(registrationCodeTextBox.Text, _ComputerKey, Application.ProductVersion);				
			}
            else if (currentPage == successPage)
			{
				wizard.BackEnabled = false;
				wizard.NextEnabled = false;
            }
            else if (currentPage == errorPage)
            {
                wizard.BackEnabled = false;
                wizard.NextEnabled = false;
            }
            else if (currentPage == purchasePage)
            {
                // Only Next is disabled here, so Back and Cancel stay available.
                wizard.NextEnabled = false;
            }      
		}

		private void wizard_BeforeSwitchPages(object sender, Wizard.BeforeSwitchPagesEventArgs e)
		{
			// Direction comes from page indexes in the Pages order set in InitializeComponent:
			// welcome 0, registration code 1, method 2, user info 3, manual call 4, auto ready 5,
			// auto activating 6, success 7, error 8, purchase 9.
			bool movingForward = e.OldIndex < e.NewIndex;
			WizardPage oldPage = wizard.Pages[e.OldIndex];
			
            // Applies when leaving the welcome page in either direction: answering No jumps to
            // purchasePage (9) instead of the following page.
            if (e.OldIndex == 0)
            {
                //switch to appropriate path if not purchased
                if (noPurchasedRadio.Checked)
                {
                    e.NewIndex = wizard.Pages.IndexOf(purchasePage);
                }
            }
            else if (oldPage == registrationCodePage && movingForward)
			{
                if (e.NewIndex > e.OldIndex)
                { //validate before leaving page in a forward direction only
					// An invalid code sets e.Cancel so the page stays; a valid one lets the move
					// go on to methodPage, set below.
					if (!ValidateRegistrationCode(registrationCodeTextBox.Text))
					{
						MessageBox.Show("The Registration code entered is not valid.  Please try again.",
						"Invalid Registration Code",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
						e.Cancel = true;					
					}
				}
				e.NewIndex = wizard.Pages.IndexOf(methodPage);
			}
			else if (oldPage == methodPage)
			{
				// Forward from methodPage branches on the radio choice: automatic goes to
				// autoReadyPage (5), manual to manualCallPage (4); moving backward keeps the
				// wizard's own target.
				if (movingForward)
				{
					if (automaticRadio.Checked)
					{
						e.NewIndex = wizard.Pages.IndexOf(autoReadyPage);
					}
					else
					{
						e.NewIndex = wizard.Pages.IndexOf(manualCallPage);
					}
				}
			}
            else if (oldPage == userInfoPage && movingForward)
            {
                // Cancels the move when any of first name, last name or email is empty, then
                // chooses the target from the activation method radio in the same way as
                // methodPage.
                if (string.IsNullOrEmpty(firstNameText.Text) ||
                    string.IsNullOrEmpty(lastNameText.Text) ||
                    string.IsNullOrEmpty(emailText.Text))
                {
                    MessageBox.Show(
                        "First Name, Last Name and Email are required fields.",
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Cancel = true;
                }

                if (movingForward)
                {
                    if (automaticRadio.Checked)
                    {
                        e.NewIndex = wizard.Pages.IndexOf(autoReadyPage);
                    }
                    else
                    {
                        e.NewIndex = wizard.Pages.IndexOf(manualCallPage);
                    }
                }
            }
			else if (oldPage == manualCallPage)
			{
				if (movingForward)
				{
					// The typed activation code must decode to a license whose ProductInfo starts
					// with E, N or S and ends with this computer's key; for a key ABC123,
					// ProductInfo must look like E...ABC123. Each failure logs details, shows a
					// message and cancels the move.
					EncryptedLicense activationLicense = _licProvider.ValidateLicenseKey(manualActivationCodeTextBox.Text);
					if (activationLicense == null || !"ENS".Contains(activationLicense.ProductInfo.Substring(0,1)))
					{
                        LogActivationFailure(activationLicense);
						MessageBox.Show("The Activation code entered is not valid.  Please try again.",
							"Invalid Activation Code",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						e.Cancel = true;
						return;
					}
					else
					{						
                        if (!activationLicense.ProductInfo.EndsWith(_ComputerKey))
                        {
                            LogActivationFailure(activationLicense);
                            MessageBox.Show(
                                "Activation code does not match this computer id",
                                "Invalid Activation Code",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            e.Cancel = true;
                            return;
                        }
                        
						// Installs the license, then refreshes the edition mode, then jumps
						// straight to successPage (7).
						SaveActivationCode(activationLicense);

                        Common.SetEditionMode();
						e.NewIndex = wizard.Pages.IndexOf(successPage);
					}					
				}
				else
				{ //moving backward
					// Back from manualCallPage returns to methodPage (2) rather than the page just
					// before it in Pages order.
					e.NewIndex = wizard.Pages.IndexOf(methodPage);
				}
			}
			else if (oldPage == autoReadyPage && !movingForward)
			{ //moving from autoReadyPage backward
				// Back from autoReadyPage returns to methodPage rather than to manualCallPage,
				// which comes just before it in Pages order.
				e.NewIndex = wizard.Pages.IndexOf(methodPage);
			}
			
		}

        /// <summary>
        /// Logs the registration code, the decoded product info (or "Invalid Code" when the code
        /// did not decode) and the machine key through Utility.LogMessage.
        /// </summary>
        void LogActivationFailure(EncryptedLicense lic)
        {
            Utility.LogMessage("Reg Code: " + registrationCodeTextBox.Text);
            if (lic == null)
            {
                Utility.LogMessage("Prod Info: " + "Invalid Code");
            }
            else
            {
                Utility.LogMessage("Prod Info: " + lic.ProductInfo);
            }
            Utility.LogMessage("Computer Key: " + _ComputerKey);
        }

		/// <summary>
		/// Stores whatever ValidateLicenseKey returns in _registrationLicense as a side effect,
		/// even when the check fails; returns true only for a non-null license whose ProductInfo
		/// starts with E, N or S.
		/// </summary>
		private bool ValidateRegistrationCode(string regCode)
		{
			_registrationLicense = _licProvider.ValidateLicenseKey(regCode);
            if (_registrationLicense == null)
            {
                return false;
            }
            if (!"ENS".Contains(_registrationLicense.ProductInfo.Substring(0, 1)))
            {
                return false;
            }
            return true;
		}

		/// <summary>
		/// Async void, started from wizard_AfterSwitchPages; sends the service type letter, the
		/// upper-cased registration code, the machine key and the version. A null reply is treated
		/// as no connection, and any other reply is passed to ActivationComplete.
		/// </summary>
		async private void GetActivationCode(string regCode, string computerKey, string versionNumber)
		{
            string serviceType = _registrationLicense.ProductInfo.Substring(0, 1);
            ActivationInfo actInfo = await _regService.GetActivationCode(serviceType, regCode.ToUpper(), computerKey, versionNumber);
            
			if (actInfo == null)
			{
				GotoErrorPage("Unable to connect to the activation server.  Please be sure your Internet connection is ready and try again at a later time.");
			}
			else
			{
				ActivationComplete(actInfo);
			}
		}

		/// <summary>
		/// A non-null ErrorMessage from the service becomes the error text; otherwise the returned
		/// code must decode and end with this computer's key before it is installed. Non-empty
		/// error text goes to GotoErrorPage, and otherwise the wizard shows successPage with Back
		/// and Next disabled.
		/// </summary>
		private void ActivationComplete(ActivationInfo actInfo)
		{
            string error = "";
            if (actInfo.ErrorMessage != null)
            {   //registration service returned an error message
                error = actInfo.ErrorMessage;
                wizard.SelectedPage = errorPage;
            }
            else
            {   //activation code returned
                _activationCode = actInfo.ActivationCode;
                _activationLicense = _licProvider.ValidateLicenseKey(_activationCode);
                if (_activationLicense == null || !
                    _activationLicense.ProductInfo.EndsWith(_ComputerKey))
                {
                    error = "Activation code does not match this computer ID";
                }
                else
                {
                    SaveActivationCode(_activationLicense);
                    Common.SetEditionMode();
                }
            }

            if (!String.IsNullOrEmpty(error))
            {   //error occurred
                GotoErrorPage(error);
                return;
            }

            //completed successfully
            wizard.SelectedPage = successPage;
            wizard.BackEnabled = false;
            wizard.NextEnabled = false;
		}

		/// <summary>
		/// Sets the label before switching pages so errorPage opens with the message; disabling
		/// Back and Next keeps the user on errorPage.
		/// </summary>
		private void GotoErrorPage(string error)
		{
		    errorLabel.Text = error;
            wizard.SelectedPage = errorPage;
            wizard.BackEnabled = false;
            wizard.NextEnabled = false;
		}
				
		/// <summary>
		/// Creates the license folder first because InstallLicense writes to
		/// RegistrationHelper.LicensePath; _completed is set only after the install call returns.
		/// </summary>
		private void SaveActivationCode(EncryptedLicense activationLicense)
		{	
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(RegistrationHelper.LicensePath));
			_licProvider.InstallLicense(RegistrationHelper.LicensePath, activationLicense.LicenseKey);
            Common.ResetLicense();
            _completed = true;
		}

		/// <summary>
		/// Asks for confirmation only while the cancel button text is exactly "Cancel"; with any
		/// other text the cancel goes ahead without asking. Answering No sets e.Cancel.
		/// </summary>
		private void wizard_Cancel(object sender, CancelEventArgs e)
		{
			if (wizard.CancelText == "Cancel")
			{
				e.Cancel = (MessageBox.Show("Are you sure you want to exit the Activation wizard?",
					"Exit?",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.No);
			}
		}

		private void purchaseLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            System.Diagnostics.Process.Start("http://www.product-site.example");
		}

        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Opens the link clicked in richTextBox1's resource text with the system's default
            // handler.
            System.Diagnostics.Process.Start(e.LinkText);
        }
        
		/// <summary>
		/// The result shows whether a license was installed during this dialog, not which page the
		/// user finished on.
		/// </summary>
		private void wizard_Finish(object sender, EventArgs e)
		{
            if (!_completed)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
		}

		/// <summary>
		/// Disposes the designer components before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every page and control and connects the wizard events; the order passed to
		/// Pages.AddRange fixes the indexes that wizard_BeforeSwitchPages compares and redirects
		/// to.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ActivationWizard));
			this.wizard = new Wizard();
			this.welcomePage = new WizardPage();
			this.noPurchasedRadio = new RadioButton();
			this.yesPurchasedRadio = new RadioButton();
			this.welcomePageOptionLabel = new Label();
			this.purchasePage = new WizardPage();
			this.purchaseLink = new LinkLabel();
			this.purchasePageToPurchase = new Label();
			this.errorPage = new WizardPage();
			this.label14 = new Label();
			this.errorLabel = new Label();
			this.successPage = new WizardPage();
			this.successPageNoteMessage = new Label();
			this.successPageNoteLabel = new Label();
			this.successPageMessage = new Label();
			this.autoActivatingPage = new WizardPage();
			this.RetrievingActivationCode = new Label();
			this.pictureBox1 = new PictureBox();
			this.autoReadyPage = new WizardPage();
			this.label4 = new Label();
			this.manualCallPage = new WizardPage();
			this.registrationCodeLabel = new TextBox();
			this.computerKeyLabel = new Label();
			this.label9 = new Label();
			this.manualActivationCodeTextBox = new TextBox();
			this.label8 = new Label();
			this.label7 = new Label();
			this.label6 = new Label();
			this.ContactPeldaRixTech = new Label();
			this.userInfoPage = new WizardPage();
			this.richTextBox1 = new RichTextBox();
			this.phoneText = new TextBox();
			this.label27 = new Label();
			this.emailText = new TextBox();
			this.label26 = new Label();
			this.countryText = new TextBox();
			this.label25 = new Label();
			this.postalText = new TextBox();
			this.label24 = new Label();
			this.stateText = new TextBox();
			this.label23 = new Label();
			this.cityText = new TextBox();
			this.label22 = new Label();
			this.address2Text = new TextBox();
			this.label21 = new Label();
			this.address1Text = new TextBox();
			this.label20 = new Label();
			this.companyText = new TextBox();
			this.label19 = new Label();
			this.lastNameText = new TextBox();
			this.label18 = new Label();
			this.miText = new TextBox();
			this.label17 = new Label();
			this.firstNameText = new TextBox();
			this.label15 = new Label();
			this.methodPage = new WizardPage();
			this.label3 = new Label();
			this.manualRadio = new RadioButton();
			this.automaticRadio = new RadioButton();
			this.registrationCodePage = new WizardPage();
			this.label13 = new Label();
			this.registrationCodeTextBox = new TextBox();
			this.label2 = new Label();
			this.wizard.SuspendLayout();
			this.welcomePage.SuspendLayout();
			this.purchasePage.SuspendLayout();
			this.errorPage.SuspendLayout();
			this.successPage.SuspendLayout();
			this.autoActivatingPage.SuspendLayout();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.autoReadyPage.SuspendLayout();
			this.manualCallPage.SuspendLayout();
			this.userInfoPage.SuspendLayout();
			this.methodPage.SuspendLayout();
			this.registrationCodePage.SuspendLayout();
			this.SuspendLayout();
			// 
			// wizard
			// 
			this.wizard.Controls.Add(this.welcomePage);
			this.wizard.Controls.Add(this.purchasePage);
			this.wizard.Controls.Add(this.errorPage);
			this.wizard.Controls.Add(this.successPage);
			this.wizard.Controls.Add(this.autoActivatingPage);
			this.wizard.Controls.Add(this.autoReadyPage);
			this.wizard.Controls.Add(this.manualCallPage);
			this.wizard.Controls.Add(this.userInfoPage);
			this.wizard.Controls.Add(this.methodPage);
			this.wizard.Controls.Add(this.registrationCodePage);
			this.wizard.HeaderImage = global::PeldaRix.Properties.Resources.LockClosed32;
			this.wizard.Location = new Point(0, 0);
			this.wizard.Name = "wizard";
			this.wizard.Pages.AddRange(new WizardPage[] {
				this.welcomePage,
				this.registrationCodePage,
				this.methodPage,
				this.userInfoPage,
				this.manualCallPage,
				this.autoReadyPage,
				this.autoActivatingPage,
				this.successPage,
				this.errorPage,
				this.purchasePage});
			this.wizard.Size = new Size(581, 371);
			this.wizard.TabIndex = 0;
			this.wizard.WelcomeImage = global::PeldaRix.Properties.Resources.LockClosed24;
			this.wizard.BeforeSwitchPages += new Wizard.BeforeSwitchPagesEventHandler(this.wizard_BeforeSwitchPages);
			this.wizard.AfterSwitchPages += new Wizard.AfterSwitchPagesEventHandler(this.wizard_AfterSwitchPages);
			this.wizard.Cancel += new CancelEventHandler(this.wizard_Cancel);
			this.wizard.Finish += new EventHandler(this.wizard_Finish);
			// 
			// welcomePage
			// 
			this.welcomePage.Controls.Add(this.noPurchasedRadio);
			this.welcomePage.Controls.Add(this.yesPurchasedRadio);
			this.welcomePage.Controls.Add(this.welcomePageOptionLabel);
			this.welcomePage.Description = "Use this wizard to activate PeldaRix";
			this.welcomePage.Location = new Point(0, 0);
			this.welcomePage.Name = "welcomePage";
			this.welcomePage.Size = new Size(581, 323);
			this.welcomePage.Style = WizardPageStyle.Welcome;
			this.welcomePage.TabIndex = 10;
			this.welcomePage.Title = "Activation";
			// 
			// noPurchasedRadio
			// 
			this.noPurchasedRadio.AutoSize = true;
			this.noPurchasedRadio.BackColor = Color.Transparent;
			this.noPurchasedRadio.Location = new Point(194, 159);
			this.noPurchasedRadio.Name = "noPurchasedRadio";
			this.noPurchasedRadio.Size = new Size(39, 17);
			this.noPurchasedRadio.TabIndex = 2;
			this.noPurchasedRadio.Text = "N&o";
			this.noPurchasedRadio.UseVisualStyleBackColor = false;
			// 
			// yesPurchasedRadio
			// 
			this.yesPurchasedRadio.AutoSize = true;
			this.yesPurchasedRadio.BackColor = Color.Transparent;
			this.yesPurchasedRadio.Checked = true;
			this.yesPurchasedRadio.Location = new Point(194, 136);
			this.yesPurchasedRadio.Name = "yesPurchasedRadio";
			this.yesPurchasedRadio.Size = new Size(43, 17);
			this.yesPurchasedRadio.TabIndex = 1;
			this.yesPurchasedRadio.TabStop = true;
			this.yesPurchasedRadio.Text = "&Yes";
			this.yesPurchasedRadio.UseVisualStyleBackColor = false;
			// 
			// welcomePageOptionLabel
			// 
			this.welcomePageOptionLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.welcomePageOptionLabel.BackColor = Color.Transparent;
			this.welcomePageOptionLabel.Location = new Point(178, 104);
			this.welcomePageOptionLabel.Name = "welcomePageOptionLabel";
			this.welcomePageOptionLabel.Size = new Size(391, 20);
			this.welcomePageOptionLabel.TabIndex = 0;
			this.welcomePageOptionLabel.Text = "Have you purchased a license for PeldaRix?";
			// 
			// purchasePage
			// 
			this.purchasePage.Controls.Add(this.purchaseLink);
			this.purchasePage.Controls.Add(this.purchasePageToPurchase);
			this.purchasePage.Location = new Point(0, 0);
			this.purchasePage.Name = "purchasePage";
			this.purchasePage.Size = new Size(581, 323);
			this.purchasePage.Style = WizardPageStyle.Finish;
			this.purchasePage.TabIndex = 18;
			this.purchasePage.Title = "How to purchase PeldaRix";
			// 
			// purchaseLink
			// 
			this.purchaseLink.AutoSize = true;
			this.purchaseLink.BackColor = Color.Transparent;
			this.purchaseLink.Location = new Point(194, 177);
			this.purchaseLink.Name = "purchaseLink";
			this.purchaseLink.Size = new Size(140, 13);
			this.purchaseLink.TabIndex = 3;
			this.purchaseLink.TabStop = true;
			this.purchaseLink.Text = "http://www.product-site.example";
			this.purchaseLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.purchaseLink_LinkClicked);
			// 
			// purchasePageToPurchase
			// 
			this.purchasePageToPurchase.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.purchasePageToPurchase.BackColor = Color.Transparent;
			this.purchasePageToPurchase.Location = new Point(174, 100);
			this.purchasePageToPurchase.Name = "purchasePageToPurchase";
			this.purchasePageToPurchase.Size = new Size(395, 72);
			this.purchasePageToPurchase.TabIndex = 2;
			this.purchasePageToPurchase.Text = "To purchase a copy of PeldaRix, please call:\r\n\r\n       1-555-010-0100 ext. 4\r\n\r\nor visit:";
			// 
			// errorPage
			// 
			this.errorPage.Controls.Add(this.label14);
			this.errorPage.Controls.Add(this.errorLabel);
			this.errorPage.Description = "The following error occured when activating:";
			this.errorPage.Location = new Point(0, 0);
			this.errorPage.Name = "errorPage";
			this.errorPage.Size = new Size(428, 208);
			this.errorPage.Style = WizardPageStyle.Finish;
			this.errorPage.TabIndex = 19;
			this.errorPage.Title = "Error in Activation";
			// 
			// label14
			// 
			this.label14.BackColor = Color.Transparent;
			this.label14.Location = new Point(200, 168);
			this.label14.Name = "label14";
			this.label14.Size = new Size(237, 49);
			this.label14.TabIndex = 4;
			this.label14.Text = "Please retry the activation process.  You may need to choose to manually activate by calling customer support.";
			// 
			// errorLabel
			// 
			this.errorLabel.BackColor = Color.Transparent;
			this.errorLabel.Location = new Point(218, 87);
			this.errorLabel.Name = "errorLabel";
			this.errorLabel.Size = new Size(249, 66);
			this.errorLabel.TabIndex = 3;
			this.errorLabel.Text = "errorLabel";
			// 
			// successPage
			// 
			this.successPage.Controls.Add(this.successPageNoteMessage);
			this.successPage.Controls.Add(this.successPageNoteLabel);
			this.successPage.Controls.Add(this.successPageMessage);
			this.successPage.Location = new Point(0, 0);
			this.successPage.Name = "successPage";
			this.successPage.Size = new Size(428, 208);
			this.successPage.Style = WizardPageStyle.Finish;
			this.successPage.TabIndex = 17;
			this.successPage.Title = "Activation Complete!";
			// 
			// successPageNoteMessage
			// 
			this.successPageNoteMessage.BackColor = Color.Transparent;
			this.successPageNoteMessage.Location = new Point(175, 139);
			this.successPageNoteMessage.Name = "successPageNoteMessage";
			this.successPageNoteMessage.Size = new Size(309, 36);
			this.successPageNoteMessage.TabIndex = 3;
			this.successPageNoteMessage.Text = "You must close down and restart PeldaRix in order to enjoy the full features of PeldaRix.";
			// 
			// successPageNoteLabel
			// 
			this.successPageNoteLabel.AutoSize = true;
			this.successPageNoteLabel.BackColor = Color.Transparent;
			this.successPageNoteLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.successPageNoteLabel.Location = new Point(175, 126);
			this.successPageNoteLabel.Name = "successPageNoteLabel";
			this.successPageNoteLabel.Size = new Size(38, 13);
			this.successPageNoteLabel.TabIndex = 2;
			this.successPageNoteLabel.Text = "Note:";
			// 
			// successPageMessage
			// 
			this.successPageMessage.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.successPageMessage.BackColor = Color.Transparent;
			this.successPageMessage.Location = new Point(175, 89);
			this.successPageMessage.Name = "successPageMessage";
			this.successPageMessage.Size = new Size(241, 35);
			this.successPageMessage.TabIndex = 1;
			this.successPageMessage.Text = "PeldaRix has been successfully activated for this computer.";
			// 
			// autoActivatingPage
			// 
			this.autoActivatingPage.Controls.Add(this.RetrievingActivationCode);
			this.autoActivatingPage.Controls.Add(this.pictureBox1);
			this.autoActivatingPage.Location = new Point(0, 0);
			this.autoActivatingPage.Name = "autoActivatingPage";
			this.autoActivatingPage.Size = new Size(428, 208);
			this.autoActivatingPage.TabIndex = 15;
			this.autoActivatingPage.Title = "Connecting";
			// 
			// RetrievingActivationCode
			// 
			this.RetrievingActivationCode.Location = new Point(25, 100);
			this.RetrievingActivationCode.Name = "RetrievingActivationCode";
			this.RetrievingActivationCode.Size = new Size(481, 18);
			this.RetrievingActivationCode.TabIndex = 1;
			this.RetrievingActivationCode.Text = "Retrieving activation code...";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::PeldaRix.Properties.Resources.download_FTP_00;
			this.pictureBox1.Location = new Point(106, 149);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(272, 60);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// autoReadyPage
			// 
			this.autoReadyPage.Controls.Add(this.label4);
			this.autoReadyPage.Location = new Point(0, 0);
			this.autoReadyPage.Name = "autoReadyPage";
			this.autoReadyPage.Size = new Size(428, 208);
			this.autoReadyPage.TabIndex = 14;
			this.autoReadyPage.Title = "Ready to Connect";
			// 
			// label4
			// 
			this.label4.Location = new Point(25, 100);
			this.label4.Name = "label4";
			this.label4.Size = new Size(404, 79);
			this.label4.TabIndex = 2;
			this.label4.Text = "Please make sure you are connected to the Internet and click Next to retrieve your activation code.  This may take a few minutes.";
			// 
			// manualCallPage
			// 
			this.manualCallPage.Controls.Add(this.registrationCodeLabel);
			this.manualCallPage.Controls.Add(this.computerKeyLabel);
			this.manualCallPage.Controls.Add(this.label9);
			this.manualCallPage.Controls.Add(this.manualActivationCodeTextBox);
			this.manualCallPage.Controls.Add(this.label8);
			this.manualCallPage.Controls.Add(this.label7);
			this.manualCallPage.Controls.Add(this.label6);
			this.manualCallPage.Controls.Add(this.ContactPeldaRixTech);
			this.manualCallPage.Location = new Point(0, 0);
			this.manualCallPage.Name = "manualCallPage";
			this.manualCallPage.Size = new Size(428, 208);
			this.manualCallPage.TabIndex = 12;
			this.manualCallPage.Title = "Call to complete Activation";
			// 
			// registrationCodeLabel
			// 
			this.registrationCodeLabel.BorderStyle = BorderStyle.None;
			this.registrationCodeLabel.Location = new Point(161, 148);
			this.registrationCodeLabel.Name = "registrationCodeLabel";
			this.registrationCodeLabel.ReadOnly = true;
			this.registrationCodeLabel.Size = new Size(317, 13);
			this.registrationCodeLabel.TabIndex = 8;
			// 
			// computerKeyLabel
			// 
			this.computerKeyLabel.AutoSize = true;
			this.computerKeyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.computerKeyLabel.Location = new Point(160, 168);
			this.computerKeyLabel.Name = "computerKeyLabel";
			this.computerKeyLabel.Size = new Size(65, 13);
			this.computerKeyLabel.TabIndex = 7;
			this.computerKeyLabel.Text = "Machine ID:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new Point(79, 168);
			this.label9.Name = "label9";
			this.label9.Size = new Size(76, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "Machine ID:";
			// 
			// manualActivationCodeTextBox
			// 
			this.manualActivationCodeTextBox.Location = new Point(31, 224);
			this.manualActivationCodeTextBox.Name = "manualActivationCodeTextBox";
			this.manualActivationCodeTextBox.Size = new Size(331, 20);
			this.manualActivationCodeTextBox.TabIndex = 4;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(28, 199);
			this.label8.Name = "label8";
			this.label8.Size = new Size(257, 13);
			this.label8.TabIndex = 3;
			this.label8.Text = "You will be provided with an activation code to enter:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(44, 148);
			this.label7.Name = "label7";
			this.label7.Size = new Size(111, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Registration code:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(25, 129);
			this.label6.Name = "label6";
			this.label6.Size = new Size(162, 13);
			this.label6.TabIndex = 1;
			this.label6.Text = "Provide the following information:";
			// 
			// ContactPeldaRixTech
			// 
			this.ContactPeldaRixTech.Location = new Point(25, 87);
			this.ContactPeldaRixTech.Name = "ContactPeldaRixTech";
			this.ContactPeldaRixTech.Size = new Size(481, 31);
			this.ContactPeldaRixTech.TabIndex = 0;
			this.ContactPeldaRixTech.Text = "Contact PeldaRix Technical Support at 555-010-0100 x5. \r\n";
			// 
			// userInfoPage
			// 
			this.userInfoPage.Controls.Add(this.richTextBox1);
			this.userInfoPage.Controls.Add(this.phoneText);
			this.userInfoPage.Controls.Add(this.label27);
			this.userInfoPage.Controls.Add(this.emailText);
			this.userInfoPage.Controls.Add(this.label26);
			this.userInfoPage.Controls.Add(this.countryText);
			this.userInfoPage.Controls.Add(this.label25);
			this.userInfoPage.Controls.Add(this.postalText);
			this.userInfoPage.Controls.Add(this.label24);
			this.userInfoPage.Controls.Add(this.stateText);
			this.userInfoPage.Controls.Add(this.label23);
			this.userInfoPage.Controls.Add(this.cityText);
			this.userInfoPage.Controls.Add(this.label22);
			this.userInfoPage.Controls.Add(this.address2Text);
			this.userInfoPage.Controls.Add(this.label21);
			this.userInfoPage.Controls.Add(this.address1Text);
			this.userInfoPage.Controls.Add(this.label20);
			this.userInfoPage.Controls.Add(this.companyText);
			this.userInfoPage.Controls.Add(this.label19);
			this.userInfoPage.Controls.Add(this.lastNameText);
			this.userInfoPage.Controls.Add(this.label18);
			this.userInfoPage.Controls.Add(this.miText);
			this.userInfoPage.Controls.Add(this.label17);
			this.userInfoPage.Controls.Add(this.firstNameText);
			this.userInfoPage.Controls.Add(this.label15);
			this.userInfoPage.Description = "Please note that a valid name and email address are required in order to receive ongoing technical support and product updates.";
			this.userInfoPage.Location = new Point(0, 0);
			this.userInfoPage.Name = "userInfoPage";
			this.userInfoPage.Size = new Size(428, 208);
			this.userInfoPage.TabIndex = 20;
			this.userInfoPage.Title = "User Registration";
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = SystemColors.Control;
			this.richTextBox1.BorderStyle = BorderStyle.None;
			this.richTextBox1.Cursor = Cursors.Default;
			this.richTextBox1.Location = new Point(9, 68);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.ScrollBars = RichTextBoxScrollBars.None;
			this.richTextBox1.ShortcutsEnabled = false;
			this.richTextBox1.Size = new Size(494, 27);
			this.richTextBox1.TabIndex = 26;
			this.richTextBox1.TabStop = false;
			this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
			this.richTextBox1.LinkClicked += new LinkClickedEventHandler(this.richTextBox1_LinkClicked);
			// 
			// phoneText
			// 
			this.phoneText.Location = new Point(110, 285);
			this.phoneText.MaxLength = 50;
			this.phoneText.Name = "phoneText";
			this.phoneText.Size = new Size(199, 20);
			this.phoneText.TabIndex = 25;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new Point(66, 287);
			this.label27.Name = "label27";
			this.label27.Size = new Size(38, 13);
			this.label27.TabIndex = 24;
			this.label27.Text = "Phone";
			// 
			// emailText
			// 
			this.emailText.Location = new Point(109, 259);
			this.emailText.MaxLength = 50;
			this.emailText.Name = "emailText";
			this.emailText.Size = new Size(200, 20);
			this.emailText.TabIndex = 23;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new Point(71, 261);
			this.label26.Name = "label26";
			this.label26.Size = new Size(32, 13);
			this.label26.TabIndex = 22;
			this.label26.Text = "Email";
			// 
			// countryText
			// 
			this.countryText.Location = new Point(310, 233);
			this.countryText.MaxLength = 50;
			this.countryText.Name = "countryText";
			this.countryText.Size = new Size(100, 20);
			this.countryText.TabIndex = 21;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new Point(261, 235);
			this.label25.Name = "label25";
			this.label25.Size = new Size(43, 13);
			this.label25.TabIndex = 20;
			this.label25.Text = "Country";
			// 
			// postalText
			// 
			this.postalText.Location = new Point(110, 233);
			this.postalText.MaxLength = 50;
			this.postalText.Name = "postalText";
			this.postalText.Size = new Size(100, 20);
			this.postalText.TabIndex = 19;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new Point(40, 235);
			this.label24.Name = "label24";
			this.label24.Size = new Size(64, 13);
			this.label24.TabIndex = 18;
			this.label24.Text = "Postal Code";
			// 
			// stateText
			// 
			this.stateText.Location = new Point(310, 207);
			this.stateText.MaxLength = 50;
			this.stateText.Name = "stateText";
			this.stateText.Size = new Size(100, 20);
			this.stateText.TabIndex = 17;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new Point(225, 209);
			this.label23.Name = "label23";
			this.label23.Size = new Size(79, 13);
			this.label23.TabIndex = 16;
			this.label23.Text = "State/Province";
			// 
			// cityText
			// 
			this.cityText.Location = new Point(110, 207);
			this.cityText.MaxLength = 50;
			this.cityText.Name = "cityText";
			this.cityText.Size = new Size(100, 20);
			this.cityText.TabIndex = 15;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new Point(80, 209);
			this.label22.Name = "label22";
			this.label22.Size = new Size(24, 13);
			this.label22.TabIndex = 14;
			this.label22.Text = "City";
			// 
			// address2Text
			// 
			this.address2Text.Location = new Point(110, 181);
			this.address2Text.MaxLength = 50;
			this.address2Text.Name = "address2Text";
			this.address2Text.Size = new Size(352, 20);
			this.address2Text.TabIndex = 13;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new Point(27, 183);
			this.label21.Name = "label21";
			this.label21.Size = new Size(77, 13);
			this.label21.TabIndex = 12;
			this.label21.Text = "Address Line 2";
			// 
			// address1Text
			// 
			this.address1Text.Location = new Point(110, 155);
			this.address1Text.MaxLength = 50;
			this.address1Text.Name = "address1Text";
			this.address1Text.Size = new Size(352, 20);
			this.address1Text.TabIndex = 11;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new Point(27, 157);
			this.label20.Name = "label20";
			this.label20.Size = new Size(77, 13);
			this.label20.TabIndex = 10;
			this.label20.Text = "Address Line 1";
			// 
			// companyText
			// 
			this.companyText.Location = new Point(110, 129);
			this.companyText.MaxLength = 50;
			this.companyText.Name = "companyText";
			this.companyText.Size = new Size(352, 20);
			this.companyText.TabIndex = 9;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new Point(6, 131);
			this.label19.Name = "label19";
			this.label19.Size = new Size(98, 13);
			this.label19.TabIndex = 8;
			this.label19.Text = "Company/Affiliation";
			// 
			// lastNameText
			// 
			this.lastNameText.Location = new Point(362, 103);
			this.lastNameText.MaxLength = 50;
			this.lastNameText.Name = "lastNameText";
			this.lastNameText.Size = new Size(100, 20);
			this.lastNameText.TabIndex = 7;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new Point(298, 105);
			this.label18.Name = "label18";
			this.label18.Size = new Size(58, 13);
			this.label18.TabIndex = 6;
			this.label18.Text = "Last Name";
			// 
			// miText
			// 
			this.miText.Location = new Point(250, 103);
			this.miText.MaxLength = 1;
			this.miText.Name = "miText";
			this.miText.Size = new Size(31, 20);
			this.miText.TabIndex = 5;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new Point(225, 105);
			this.label17.Name = "label17";
			this.label17.Size = new Size(19, 13);
			this.label17.TabIndex = 4;
			this.label17.Text = "MI";
			// 
			// firstNameText
			// 
			this.firstNameText.Location = new Point(110, 103);
			this.firstNameText.MaxLength = 50;
			this.firstNameText.Name = "firstNameText";
			this.firstNameText.Size = new Size(100, 20);
			this.firstNameText.TabIndex = 1;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new Point(47, 105);
			this.label15.Name = "label15";
			this.label15.Size = new Size(57, 13);
			this.label15.TabIndex = 0;
			this.label15.Text = "First Name";
			// 
			// methodPage
			// 
			this.methodPage.Controls.Add(this.label3);
			this.methodPage.Controls.Add(this.manualRadio);
			this.methodPage.Controls.Add(this.automaticRadio);
			this.methodPage.Location = new Point(0, 0);
			this.methodPage.Name = "methodPage";
			this.methodPage.Size = new Size(428, 208);
			this.methodPage.TabIndex = 11;
			this.methodPage.Title = "Activation Method";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(25, 100);
			this.label3.Name = "label3";
			this.label3.Size = new Size(305, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Select the method you would like to use to complete activation:";
			// 
			// manualRadio
			// 
			this.manualRadio.AutoSize = true;
			this.manualRadio.Location = new Point(50, 149);
			this.manualRadio.Name = "manualRadio";
			this.manualRadio.Size = new Size(239, 17);
			this.manualRadio.TabIndex = 1;
			this.manualRadio.Text = "&Manually activate by calling customer support";
			this.manualRadio.UseVisualStyleBackColor = true;
			// 
			// automaticRadio
			// 
			this.automaticRadio.AutoSize = true;
			this.automaticRadio.Checked = true;
			this.automaticRadio.Location = new Point(50, 126);
			this.automaticRadio.Name = "automaticRadio";
			this.automaticRadio.Size = new Size(210, 17);
			this.automaticRadio.TabIndex = 0;
			this.automaticRadio.TabStop = true;
			this.automaticRadio.Text = "&Automatically connect over the Internet";
			this.automaticRadio.UseVisualStyleBackColor = true;
			// 
			// registrationCodePage
			// 
			this.registrationCodePage.Controls.Add(this.label13);
			this.registrationCodePage.Controls.Add(this.registrationCodeTextBox);
			this.registrationCodePage.Controls.Add(this.label2);
			this.registrationCodePage.Location = new Point(0, 0);
			this.registrationCodePage.Name = "registrationCodePage";
			this.registrationCodePage.Size = new Size(428, 208);
			this.registrationCodePage.TabIndex = 13;
			this.registrationCodePage.Title = "Enter registration code";
			// 
			// label13
			// 
			this.label13.BackColor = Color.Transparent;
			this.label13.Location = new Point(25, 176);
			this.label13.Name = "label13";
			this.label13.Size = new Size(493, 56);
			this.label13.TabIndex = 2;
			this.label13.Text = "If you cannot locate your Registration Code, please contact our PeldaRix Sales Representatives at 1-555-010-0100 ext.4.";
			// 
			// registrationCodeTextBox
			// 
			this.registrationCodeTextBox.Location = new Point(28, 125);
			this.registrationCodeTextBox.Name = "registrationCodeTextBox";
			this.registrationCodeTextBox.Size = new Size(331, 20);
			this.registrationCodeTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(25, 100);
			this.label2.Name = "label2";
			this.label2.Size = new Size(173, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Please enter your registration code:";
			// 
			// ActivationWizard
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(581, 371);
			this.Controls.Add(this.wizard);
			this.Name = "ActivationWizard";
			this.Text = "Activation Wizard";
			this.Load += new EventHandler(this.Activation_Load);
			this.wizard.ResumeLayout(false);
			this.welcomePage.ResumeLayout(false);
			this.welcomePage.PerformLayout();
			this.purchasePage.ResumeLayout(false);
			this.purchasePage.PerformLayout();
			this.errorPage.ResumeLayout(false);
			this.successPage.ResumeLayout(false);
			this.successPage.PerformLayout();
			this.autoActivatingPage.ResumeLayout(false);
			this.autoActivatingPage.PerformLayout();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.autoReadyPage.ResumeLayout(false);
			this.manualCallPage.ResumeLayout(false);
			this.manualCallPage.PerformLayout();
			this.userInfoPage.ResumeLayout(false);
			this.userInfoPage.PerformLayout();
			this.methodPage.ResumeLayout(false);
			this.methodPage.PerformLayout();
			this.registrationCodePage.ResumeLayout(false);
			this.registrationCodePage.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
