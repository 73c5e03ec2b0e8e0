using System;
using System.Collections.Generic;
using System.Linq;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.Utilities;

namespace PeldaRix.BLL
{
    [Serializable()]
    public class ProviderCollection : BusinessList<Provider>
    {
      public ProviderCollection()
      {
      }

      public ProviderCollection(bool isManyToMany)
        : base(isManyToMany)
      {
      }

      /// <summary>
      /// Searches the list of providers by first and last name for one that matches
      /// </summary>
      public Provider FindByName(string firstName, string lastName)
      {
        // Trims and lowercases both sides, so " Smith" matches "smith". The first match wins, and
        // null is returned when there is none.
        foreach (Provider provider in this)
        {
          if (provider.FirstName.ToLower().Trim() == firstName.ToLower().Trim()
            && provider.LastName.ToLower().Trim() == lastName.ToLower().Trim())
          {
            return provider;
          }
        }

        return null;

      }

      /// <summary>
      /// Searches the list of providers for the one that has the specified GUID
      /// </summary>
      public Provider FindByGUID(Guid guid)
      {
        foreach (Provider provider in this)
        {
          // A provider also matches on any of its alternate GUIDs. The first match wins.
          if (provider.ProviderGUID == guid || provider.AlternateGUIDs.Contains(guid))
          {
            return provider;
          }
        }

        return null;

      }

      /// <summary>
      /// For example, IDs 3, 7 and 12 give "3, 7, 12". An empty collection gives "".
      /// </summary>
      public string GetIDList()
      {
        string returnValue = "";

        foreach (Provider provider in this)
        {
          returnValue += provider.ProviderID + ", ";
        }

        if (returnValue.Length > 0)
          returnValue = returnValue.Remove(returnValue.Length - 2);

        return returnValue;
      }
    }
}
