namespace PeldaRix.Licensing
{
    /// <summary>
    /// Reply of the registration server to an activation request: the activation code, or an
    /// error message when the request was refused.
    /// </summary>
    public class ActivationInfo
    {
        public string ActivationCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
