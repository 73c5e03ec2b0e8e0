/*
 * A plain list of OutlookContact wrappers, adding no members to List.
 */
namespace PeldaRix.BLL.Outlook
{
    using System.Collections.Generic;

    public class OutlookContactCollection : List<OutlookContact>
    {
    }
}
