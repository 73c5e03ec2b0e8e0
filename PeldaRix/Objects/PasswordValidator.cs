/*
 * Checks a proposed password against security rules read from application settings and collects a
 * readable reason for each rule it breaks. One shared instance is created on first use, and both
 * creating it and replacing it copy its history reuse limit onto the static Provider setting in
 * the business layer. The Provider property must be set before IsValid runs, because IsValid reads
 * the user ID, the current password and the password history from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENRERA.Configuration;

namespace PeldaRix.Objects
{
    public class PasswordValidator
    {
        private static PasswordValidator currentPasswordValidator = null;
        protected const string lower = "abcdefghijklmnopqrstuvwxyz";
        protected const string upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        protected const string numbers = "0123456789";
        protected const string specialCharaters = "!@#$%^&*";

        public static PasswordValidator CurrentPasswordValidator
        {
            get 
            {
                if (PasswordValidator.currentPasswordValidator == null)
                {
                    PasswordValidator.currentPasswordValidator = new PasswordValidator();
                    // Pushed here so the business layer sees the configured limit as soon as the
                    // shared validator first exists.
                    PeldaRix.BLL.Provider.PasswordHistoryReuseLimit = PasswordValidator.currentPasswordValidator.PasswordHistoryReuseLimit;
                }
                return PasswordValidator.currentPasswordValidator; 
            }
            set 
            { 
                PasswordValidator.currentPasswordValidator = value;
                PeldaRix.BLL.Provider.PasswordHistoryReuseLimit = PasswordValidator.currentPasswordValidator.PasswordHistoryReuseLimit;
            }
        }

        public int MaximumLength = 200;
        public int FailedLoginsLimit = 0;
        public int MinimumLength = 1;
        public int ForcePasswordChangeLimitInDays = 0;
        public int PasswordHistoryReuseLimit = 0;
        public int InactivityLimitInDays = 0;
        public bool EnforcePasswordCharacterRequirements = false;
        public bool EnforcePasswordCannotContainUsername = true;

        public List<string> Messages;

        public PasswordValidator()
        {
            // Each value is read from the Security section, and the field's declared initial value
            // is passed as the fallback, so those initializers act as the defaults.
            Setting currentSettings = new Setting("Setting");
            this.MinimumLength = currentSettings.GetValue("Security", "Password Minimum Length", this.MinimumLength);
            this.MaximumLength = currentSettings.GetValue("Security", "Password Maximum Length", this.MaximumLength);
            this.FailedLoginsLimit = currentSettings.GetValue("Security", "Failed Login Limit", this.FailedLoginsLimit);
            this.EnforcePasswordCharacterRequirements = currentSettings.GetValue("Security", "Enforce Password Character Requirements", this.EnforcePasswordCharacterRequirements);
            this.ForcePasswordChangeLimitInDays = currentSettings.GetValue("Security", "Force Password Change Limit in Days", this.ForcePasswordChangeLimitInDays);
            this.InactivityLimitInDays = currentSettings.GetValue("Security", "Inactivity Limit in Days", this.InactivityLimitInDays);
            this.PasswordHistoryReuseLimit = currentSettings.GetValue("Security", "Password History Reuse Limit", this.PasswordHistoryReuseLimit);
            this.EnforcePasswordCannotContainUsername = currentSettings.GetValue("Security", "Enforce Password cannot contain username", this.EnforcePasswordCannotContainUsername);
        }

        public PeldaRix.BLL.Provider Provider { get; set; }

        /// <summary>
        /// Runs every rule and returns false if any one fails, so a single call can fill Messages
        /// with several reasons. Messages is replaced on each call.
        /// </summary>
        public virtual bool IsValid(string password)
        {
            Messages = new List<string>();
            bool result = true;

            if (this.EnforcePasswordCharacterRequirements == true)
            {
                // Counts how many of the four character classes appear. For example, Abc12345 has
                // lower, upper and digit, so it scores 3 and passes, while abcdefgh scores 1 and
                // fails.
                int count = 0;
                if (password.IndexOfAny(lower.ToCharArray()) >= 0) { count++; }
                if (password.IndexOfAny(upper.ToCharArray()) >= 0) { count++; }
                if (password.IndexOfAny(numbers.ToCharArray()) >= 0) { count++; }
                if (password.IndexOfAny(specialCharaters.ToCharArray()) >= 0) { count++; }
                if (count < 3)
                {
                    Messages.Add(string.Format("Password must contain at least three of the following: a uppercase character, a lowercase character, a numeric digit, a symbol ({0})", specialCharaters));
                    result = false;
                }
            }

            if (this.EnforcePasswordCannotContainUsername == true)
            {
                // The comparison ignores case, so the user ID admin rejects xAdmin9.
                if (password.ToLower().IndexOf(this.Provider.UserID.ToLower()) >= 0)
                {
                    Messages.Add(string.Format("Password cannot contain your user name"));
                    result = false;
                }
            }

            // A limit of zero or less turns this length check off, and the same holds for
            // MaximumLength below.
            if (this.MinimumLength > 0 &&
                password.Length < MinimumLength)
            {
                Messages.Add(string.Format("Password must be at least {0} characters", this.MinimumLength));
                result = false;
            }

            if (this.MaximumLength > 0 &&
                password.Length > MaximumLength)
            {
                Messages.Add(string.Format("Password cannot be more than {0} characters", this.MaximumLength));
                result = false;
            }

            // Compares against the plain-text current password held by the provider. When that
            // password is unset, the check is skipped.
            if (this.Provider.Password != null &&
                password == this.Provider.Password)
            {
                Messages.Add(string.Format("Password must be different from your current password"));
                result = false;
            }

            // Runs only when every earlier rule passed, so the history lookup and decryption are
            // skipped for passwords that were already rejected. Any stored entry that decrypts to
            // the candidate fails it.
            if (result && this.PasswordHistoryReuseLimit > 0 &&
                this.Provider.GetPasswordHistory().Any(h => PeldaRix.BLL.Common.DecryptString(h) == password))
            {
                Messages.Add(string.Format("Password must be different from your last {0} passwords", this.PasswordHistoryReuseLimit));
                result = false;
            }

            return result;
        }
    }
}
