namespace PeldaRix.Licensing
{
    /// <summary>
    /// Checks the short (under 15 characters) per-provider activation codes, which encode the
    /// provider's name.
    /// </summary>
    public static class UserNameEncoding
    {
        /// <summary>
        /// True when the activation code was issued for this name. The encoding of these codes is
        /// not in the tree, so no code is accepted.
        /// </summary>
        public static bool Decrypt(string firstName, string middleInitial, string lastName, string activationCode)
        {
            return false;
        }
    }
}
