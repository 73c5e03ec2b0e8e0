using System;

namespace PeldaRix.Objects
{
    /// <summary>
    /// Other tracker Company Data.
    /// </summary>
    [Serializable]
    public class OtherLink 
    {
        /// <summary>
        /// Enty is what is displayed to the user when printed.
        /// </summary>
        public string Entry { get; set; }

        /// <summary>
        /// URL is what is launched when the link is called.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Display is what is displayed when linked.
        /// </summary>
        public string Display { get; set; }
    }
}
