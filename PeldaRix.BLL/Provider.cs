/*
 * Represents one provider account row, including the encrypted password, security level,
 * activation code and login counters, and loads providers through Common.CurrentDataProvider into
 * single objects or a ProviderCollection. Each setter compares the new value with the stored one
 * and calls PropertyHasChanged only on a real change, which gives the base class its change
 * tracking. A static list of activated provider IDs is shared by all instances. It is built lazily
 * from HasValidActivation and cleared by an activation-code change, by Insert and Delete, and by
 * ResetCache. GetActivated and GetByActivationState turn that list into IN filters. LoginProvider,
 * IsLocked and Unlock read and update FailedLogins and LastLogin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Criteria;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using PeldaRix.BLL.Security;
using PeldaRix.Licensing;

namespace PeldaRix.BLL
{
  [Serializable]
  public class Provider : BusinessObject<Provider>
  {
    /// <summary>
    /// A new provider starts active.
    /// </summary>
    private bool _isActive = true;
    /// <summary>
    /// Every instance gets a fresh GUID at construction, so even a new, unsaved provider has a
    /// distinct ProviderGUID.
    /// </summary>
    private Guid _providerGUID = Guid.NewGuid();

    [Column(false)]
    private List<Guid> _alternateGUIDs = new List<Guid>();

    /// <summary>
    /// The default provider created at installation with a Login Name of 'admin' and no password.
    /// </summary>
    public readonly static Guid DefaultProviderGUID = new Guid("79B4F970-6CA9-5994-B844-76436E13DD8F");
    /// <summary>
    /// Used for 1800 TX. If this is set to greater than 0 then the user
    /// can not reuse X passwords. This is a global not a provider specific setting.
    /// </summary>
    public static int PasswordHistoryReuseLimit = 0;

    #region Primitive Properties

    public const string DefaultProviderPassword = "password";

    private int _providerID;
    private string _firstName;
    private string _lastName;
    private string _middleInitial;
    private string _degree;
    private string _title;
    private string _license;
    private string _emailAddress;
    private string _userID;
    private string _password;
    /// <summary>
    /// Read back through SecurityLevelID, which ignores this value for the default provider.
    /// </summary>
    private int _securityLevelID;
    [NonSerialized]
    private string _externalID;
    /// <summary>
    /// Holds either a short code checked against the name parts or a longer license key;
    /// HasValidActivation chooses the check by length.
    /// </summary>
    private string _activationCode;
    private DateTime? _passwordLastChanged;
    private Int16? _failedLogins;
    /// <summary>
    /// Semicolon-joined encrypted passwords, oldest first, maintained by SetPassword.
    /// </summary>
    private string _passwordHistory;
    private DateTime? _lastLogin;
    [Column(false)]
    private bool? _hasValidActivation = null;

    public override object GetPrimaryKey()
    {
      return _providerID;
    }

    /// <summary>
    /// Has no setter, so the key comes from whatever fills _providerID when a row is loaded.
    /// </summary>
    public int ProviderID
    {
      get { return _providerID; }
    }

    public string FirstName
    {
      get
      {
        return _firstName;
      }
      set
      {
        // The raw value is compared before trimming, so assigning " Kim" over "Kim" still stores
        // "Kim" and raises a change; Trim needs a non-null value.
        if (value != _firstName)
        {
          _firstName = value.Trim();
          PropertyHasChanged("FirstName");
        }
      }
    }

    public string LastName
    {
      get
      {
        return _lastName;
      }
      set
      {
        if (value != _lastName)
        {
          _lastName = value.Trim();
          PropertyHasChanged("LastName");
        }
      }
    }

    public string MiddleInitial
    {
      get
      {
        return _middleInitial;
      }
      set
      {
        if (value != _middleInitial)
        {
          // Blank or whitespace-only input is stored as null, so the name-formatting properties
          // leave out the initial.
          if(string.IsNullOrWhiteSpace(value))
          {
            _middleInitial = null;
          }
          else
          {
            _middleInitial = value.Trim();
          }
          PropertyHasChanged("MiddleInitial");
        }
      }
    }

    public string Degree
    {
      get
      {
        return _degree;
      }
      set
      {
        if (value != _degree)
        {
          _degree = value;
          PropertyHasChanged("Degree");
        }
      }
    }

    public string Title
    {
      get
      {
        return _title;
      }
      set
      {
        if (value != _title)
        {
          _title = value;
          PropertyHasChanged("Title");
        }
      }
    }

    public string License
    {
      get
      {
        return _license;
      }
      set
      {
        if (value != _license)
        {
          _license = value;
          PropertyHasChanged("License");
        }
      }
    }

    public string EmailAddress
    {
      get
      {
        return _emailAddress;
      }
      set
      {
        if (value != _emailAddress)
        {
          _emailAddress = value;
          PropertyHasChanged("EmailAddress");
        }
      }
    }

    public string UserID
    {
      get
      {
        return _userID;
      }
      set
      {
        if (value != _userID)
        {
          _userID = value;
          PropertyHasChanged("UserID");
        }
      }
    }

    public string Password
    {
      get
      {
        // Decrypts on every read. An empty stored value reads as null, so a provider without a
        // password compares equal to a null or empty login password only through
        // string.IsNullOrEmpty.
        if (string.IsNullOrEmpty(_password))
        {
          return null;
        }
        else
        {
          return BLL.Common.DecryptString(_password);
        }
      }
      private set
      {
        // A null or empty value clears the password and raises a change even when it was already
        // null. Otherwise the plain text is encrypted and compared with the stored ciphertext
        // before the change is raised.
        if (string.IsNullOrEmpty(value))
        {
          _password = null;
          PropertyHasChanged("Password");
        }
        else
        {
          string encryptedPassword = BLL.Common.EncryptString(value);
          if (encryptedPassword != _password)
          {
            _password = encryptedPassword;
            PropertyHasChanged("Password");
          }
        }
      }
    }

    /// <summary>
    /// Sets the password, stamps the change time and keeps the reuse history. When the history is
    /// longer than the limit, only the last limit entries are kept before the new one is added.
    /// Example with limit 3: [A,B,C,D] becomes [B,C,D], then [B,C,D,E]. With [A,B,C] nothing is
    /// dropped, giving [A,B,C,D]. After the call the history therefore holds up to limit + 1
    /// entries, including the new password.
    /// </summary>
    public void SetPassword(string password)
    {
      // Captured before the Password setter overwrites _password, so the previous ciphertext can
      // seed the history.
      string oldPassword = _password;
      this.Password = password;
      // The change time is stamped even when the new password equals the old one.
      this.PasswordLastChanged = DateTime.Now;
      //make sure password history is saved
      if (PasswordHistoryReuseLimit == 0)
      {
        // With reuse checking off, the history is cleared through the field, so no change
        // notification is raised for PasswordHistory.
        _passwordHistory = null;
      }
      else
      {
        List<string> history = GetPasswordHistory();
        if (history.Count == 0 && !string.IsNullOrWhiteSpace(oldPassword))    //wired for allowing the setting of the first password but can't imagine a scenario where that wouldn't be the case
        {
          // Seeds an empty history with the password being replaced, so it also counts toward the
          // reuse limit.
          history.Add(oldPassword);
        }
        if (history.Count > PasswordHistoryReuseLimit)
        {
          history = history.Skip(history.Count - PasswordHistoryReuseLimit).ToList();
        }
        history.Add(_password);
        // Uses the same ';' separator that GetPasswordHistory splits on.
        this.PasswordHistory = string.Join(";", history);
      }
    }

    public bool IsActive
    {
      get
      {
        return _isActive;
      }
      set
      {
        if (value != _isActive)
        {
          _isActive = value;
          PropertyHasChanged("IsActive");
        }
      }
    }

    public int SecurityLevelID
    {
      get
      {
        // The default provider always reports the Administrator code whatever value is stored; the
        // setter still stores and tracks the value.
        if (_providerGUID == DefaultProviderGUID)
        {
          return SecurityLevel.Administrator.Code;
        }
        else
        {
          return _securityLevelID;
        }
      }
      set
      {
        if (value != _securityLevelID)
        {
          _securityLevelID = value;
          PropertyHasChanged("SecurityLevelID");
        }
      }
    }

    /// <summary>
    /// Unique identifier for the provider that will not change with import/export operations.
    /// </summary>
    public Guid ProviderGUID
    {
      get
      {
        return _providerGUID;
      }
      set
      {
        if (value != _providerGUID)
        {
          _providerGUID = value;
          this.PropertyHasChanged("ProviderGUID");
        }
      }
    }

    /// <summary>
    /// Unique Provider ID when importing to an external network.
    /// For internal use across multiple databases use the GUID property.
    /// </summary>
    public string ExternalID
    {
      get { return _externalID; }
      set
      {
        if (value != _externalID)
        {
          _externalID = value;
          PropertyHasChanged("ExternalID");
        }
      }
    }

    /// <summary>
    /// 16-Digit License Key
    /// </summary>
    public string ActivationCode
    {
      get
      {
        return _activationCode;
      }
      set
      {
        if (value != _activationCode)
        {
          // Changing the code invalidates everything derived from it. The setter clears the cached
          // validation, raises changes for HasActivation and HasValidActivation, and drops the
          // shared activated-ID list so the next lookup rebuilds it.
          _activationCode = value;
          this._hasValidActivation = null;
          this.PropertyHasChanged(nameof(ActivationCode));
          this.PropertyHasChanged(nameof(HasActivation));
          this.PropertyHasChanged(nameof(HasValidActivation));
          _activatedProviders = null;
        }
      }
    }

    /// <summary>
    /// The count of failed login attempts since the last successful login.
    /// </summary>
    public Int16? FailedLogins
    {
      get { return _failedLogins; }
      set
      {
        if (value != _failedLogins)
        {
          _failedLogins = value;
          this.PropertyHasChanged("FailedLogins");
        }
      }
    }

    /// <summary>
    /// Date the password was last changed.
    /// </summary>
    public DateTime? PasswordLastChanged
    {
      get { return _passwordLastChanged; }
      private set
      {
        if (value != _passwordLastChanged)
        {
          _passwordLastChanged = value;
          this.PropertyHasChanged("PasswordChangedDate");
        }
      }
    }
    /// <summary>
    /// Stores a list of previous passwords to allow for the 1800 TX Supplemental Standards Adult Outpatient password re-use requirement.
    /// Is semi-colon delimited & it's not convenient to manipulate via a property like that so bypassing the property and using an internal function.
    /// </summary>
    public string PasswordHistory
    {
      get { return _passwordHistory; }
      private set
      {
        if (value != _passwordHistory)
        {
          _passwordHistory = value;
          this.PropertyHasChanged("PasswordHistory");
        }
      }
    }
    /// <summary>
    /// Returns a new list on each call, so editing it does not change the stored history until
    /// PasswordHistory is assigned. An empty or whitespace value gives an empty list.
    /// </summary>
    public List<string> GetPasswordHistory()
    {
      if (string.IsNullOrWhiteSpace(PasswordHistory))
      {
        return new List<string>();
      }
      else
      {
        return PasswordHistory.Split(';').ToList();
      }
    }

    /// <summary>
    /// DateTime of the most recent successful login.
    /// </summary>
    public DateTime? LastLogin
    {
      get
      {
        return _lastLogin;
      }
      set
      {
        if (value != _lastLogin)
        {
          _lastLogin = value;
          this.PropertyHasChanged("LastLogin");
        }
      }
    }
    #endregion

    #region Calculated Properties

    public string FullName
    {
      get
      {
        // Example: last name "Lee", first "Kim", initial "Q" and degree "MD" give "Lee, Kim Q
        // (MD)"; an empty initial or degree leaves out that part.
        string name = _lastName + ", " + _firstName;
        if (!string.IsNullOrEmpty(_middleInitial))
        {
          name = name + " " + _middleInitial;
        }
        if (!string.IsNullOrEmpty(_degree))
        {
          name = name + " (" + _degree + ")";
        }
        return name;
      }
    }

    public string LastFirstMiddle
    {
      get
      {
        // Example: "Lee, Kim Q."; without an initial it is "Lee, Kim".
        string name = _lastName + ", " + _firstName;
        if (!string.IsNullOrEmpty(_middleInitial))
        {
          name = name + " " + _middleInitial + ".";
        }
        return name;
      }
    }

    public string FirstMiddleLast
    {
      get
      {
        // Example: "Kim Q. Lee"; without an initial it is "Kim Lee".
        string name = _firstName;
        if (!string.IsNullOrEmpty(_middleInitial))
        {
          name = name + " " + _middleInitial + ".";
        }
        name = name + " " + _lastName;
        return name;
      }
    }

    /// <summary>
    /// Returns the SecurityLevel object from the SecurityLevelID code.
    /// </summary>
    public SecurityLevel SecurityLevel
    {
      get
      {
        // An unknown code falls back to Basic rather than returning null.
        return SecurityLevel.SecurityLevels.Find(i => i.Code == SecurityLevelID) ?? SecurityLevel.Basic;
      }
    }

    public bool HasActivation
    {
      get
      {
        // In Essential edition, or when activation is overridden, every provider counts as
        // activated. Otherwise any non-empty code counts, without validating it.
        if (Common.EditionMode == EditionMode.Essential || Common.OverrideProviderActivation)
        {
          return true;
        }
        else
        {
          return !string.IsNullOrEmpty(_activationCode);
        }
      }
    }

    public bool HasValidActivation
    {
      get
      {
        // Once computed, the result is reused until the ActivationCode setter resets it; later
        // name changes do not reset it.
        if (_hasValidActivation != null)
        {
          return (bool)_hasValidActivation;
        }
        else
        {
          if (Common.EditionMode == EditionMode.Essential || Common.OverrideProviderActivation)
          {
            _hasValidActivation = true;
          }
          else
          {
            if (HasActivation && _activationCode.Length < 15)
            {
              // Codes shorter than 15 characters are checked against the first name, middle
              // initial and last name. This result is returned without being stored in the cache,
              // so it is recomputed on every read.
              return UserNameEncoding.Decrypt(_firstName, _middleInitial, _lastName, _activationCode);
            }
            else if (HasActivation)
            {
              EncryptedLicenseProvider licensing = new EncryptedLicenseProvider();
              // Longer codes are parsed as license keys; a null result marks the key as invalid.
              EncryptedLicense activationLicense = licensing.ValidateLicenseKey(_activationCode);
              if (activationLicense == null)
              {
                _hasValidActivation = false;
              }
              else
              {
                string fullName = FirstName + MiddleInitial + LastName;
                // The name parts are joined with no separators and reduced to a 4-character
                // checksum that must equal the license's ProductInfo, so editing any name part can
                // make a stored key fail.
                string userID = EncryptedLicense.Checksum(fullName, 4);
                _hasValidActivation = activationLicense.ProductInfo == userID;
              }
            }
            else
            {
              _hasValidActivation = false;
            }
          }
          return (bool)_hasValidActivation;
        }
      }
    }
    #endregion

    internal string UnencryptedPassword
    {
      get
      {
        // Returns the stored field as held, without the DecryptString call that Password makes.
        return _password;
      }
    }

    public List<Guid> AlternateGUIDs
    {
      get
      {
        return _alternateGUIDs;
      }
    }

    #region Methods
    /// <summary>
    /// returns true if user failed too many times to login successfully since last good login or if there's been too long since the last successful login
    /// </summary>
    /// <param name="failedLoginsLimit">How many failed login attempts can happen before the account is locked</param>
    /// <param name="inactivityLimit">How many days are allowed to   pass since the most recent successful login. If this value = 0 this check is skipped.</param>
    /// <returns></returns>
    public bool IsLocked(int failedLoginsLimit, int inactivityLimit)
    {
      // A null FailedLogins counts as 0. Example: with a limit of 5, the fifth recorded failure
      // locks the account. The failed-login check runs before the inactivity check, and a limit of
      // 0 disables it.
      if (failedLoginsLimit > 0 && FailedLogins.GetValueOrDefault() >= failedLoginsLimit)
      {
        return true;
      }
      else if (inactivityLimit > 0)
      {
        // A provider that has never logged in is treated as having logged in now, so inactivity
        // alone never locks it. Example: a last login 30 days ago with a limit of 20 locks it.
        return LastLogin.GetValueOrDefault(DateTime.Now).AddDays(inactivityLimit) < DateTime.Now;
      }
      else
      {
        return false;
      }
    }
    /// <summary>
    /// Resents failed logins to zero and saves it
    /// </summary>
    public void Unlock()
    {
      // LastLogin is also set to now, so the inactivity check in IsLocked passes again right away.
      // Save writes both changes.
      this.FailedLogins = 0;
      this.LastLogin = DateTime.Now;
      this.Save();
    }

    /// <summary>
    /// Used to override the CanViewEpisodeDelegate_EventHandler.
    /// </summary>
    public delegate bool CanViewEpisodeDelegate(int episodeID, int providerID);
    /// <summary>
    /// Used for PeldaRix apps that share more than just the Common DB stuff and need to check more than just the Common DB to validate a provider has rights to view an episode;
    /// mostly used to check the separate Episode DB that exists in Aries.
    /// This is set in the Common.ConfigureProvider method during initializing.
    /// If this remains null the default Official mode code is used.
    /// </summary>
    public static CanViewEpisodeDelegate CanViewEpisodeDelegate_EventHandler = null;
    public bool CanViewEpisode(int episodeID)
    {
      // When a handler is set, it fully replaces the permission check and the query below.
      if (CanViewEpisodeDelegate_EventHandler != null)
      {
        return CanViewEpisodeDelegate_EventHandler(episodeID, ProviderID);
      }
      else
      {
        if (Common.HasPermission(Permission.EpisodesViewAll))
        {
          return true;
        }
        else
        {
          // The right outer join keeps episodes with no team. The provider matches as a team
          // member, as the episode's provider or as its supervisor.
          string sql = @"SELECT Episode.EpisodeID FROM ProviderTeam RIGHT OUTER JOIN Episode ON ProviderTeam.TeamID = Episode.TeamID
          WHERE (" + ProviderID.ToString() + @" IN (ProviderTeam.ProviderID, Episode.ProviderID, Episode.SupervisorID)) AND Episode.EpisodeID = " + episodeID.ToString();
          // The -1 passed in is the value compared against as the no-match result.
          if ((int)Common.CurrentDataProvider.ExecuteScalar(sql, -1) == -1)
          {
            return false;
          }
          else
          {
            return true;
          }
        }
      }
    }

    /// <summary>
    /// Marks the provider with the given external ID as active.
    /// </summary>
    public static void ActivateProviderByExternalID(string externalID)
    {
      DbParameter[] param = new DbParameter[1];
      param[0] = Common.CurrentDataProvider.CreateParameter("@ExternalID", externalID);

      // Updates every row with that ExternalID directly. Already-loaded objects and the
      // activated-ID cache are not touched.
      Common.CurrentDataProvider.ExecuteCommand("UPDATE Provider SET IsActive = 1 WHERE ExternalID = @ExternalID", param);
    }

    [Column(false)]
    private byte[] _fileBytes = null;

    /// <summary>
    /// Saves the electronic signature to the provider image record.
    /// </summary>
    public void StoreSignature(byte[] bytes)
    {
      // Kept in _fileBytes so SignatureBytes can return it without a query.
      this._fileBytes = bytes;

      DbParameter[] parameters = new DbParameter[1];
      parameters[0] = Common.CurrentDataProvider.CreateParameter("@FileObject", _fileBytes);
      // On SQL Server the parameter type is forced to DbType.Binary.
      if(Common.DatabaseType == DatabaseType.SQLServer)
      {
        ((SqlParameter)parameters[0]).DbType = DbType.Binary;
      }
      // Written with a direct command rather than Save, so no change tracking or validation
      // applies.
      Common.CurrentDataProvider.ExecuteCommand("UPDATE Provider SET SignatureImage = @FileObject WHERE ProviderID = " + this.ProviderID.ToString(), parameters);
    }

    /// <summary>
    /// Loads the electronic signature file of the provider.
    /// </summary>
    public byte[] SignatureBytes()
    {
      // Queried only while nothing is cached. A DBNull result leaves _fileBytes null, so a
      // provider without a signature gets null and is queried again on the next call.
      if (_fileBytes == null)
      {
        object image = Common.CurrentDataProvider.ExecuteScalar("SELECT SignatureImage FROM Provider WHERE ProviderID = " + this.ProviderID.ToString());
        if (image != System.Convert.DBNull)
        {
          _fileBytes = (byte[])image;
        }
      }
      return this._fileBytes;
    }

    #endregion

    #region Data Access Methods

    protected override void AddBusinessRules()
    {
      ValidationRules.AddRule(CommonRules.StringRequired, "FirstName");
      ValidationRules.AddRule(CommonRules.StringRequired, "LastName");
      ValidationRules.AddRule(CommonRules.StringRequired, "Password");
      // Registers the login-name check, which reports its own message when the name is empty.
      ValidationRules.AddRule(this.UserIDUnique, "UserID");

      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FirstName", 50));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("LastName", 50));
      // A middle initial may be at most one character.
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MiddleInitial", 1));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Degree", 50));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Title", 50));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("License", 50));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EmailAddress", 200));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("UserID", 50));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Password", 200));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ExternalID", 255));
      ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ActivationCode", 100));
    }

    /// <summary>
    /// Compares case-insensitively and rejects "admin" in any letter case. Uniqueness is checked
    /// only against siblings in the parent ProviderCollection, not the database, so a provider with
    /// no parent passes once the name is set and not "admin".
    /// </summary>
    private bool UserIDUnique(object target, RuleArgs e)
    {
      if (string.IsNullOrEmpty(_userID))
      {
        e.Description = "Login Name is required.";
        return false;
      }
      else if(_userID.ToLower() == "admin")
      {
        //Login Name of 'admin' is used for implicit login functionality in PeldaRix Aries and a Provider record with that ID is created by default at installation and that record can not be modified.
        e.Description = "The user cannot have a Login Name of 'admin'";
        return false;
      }

      if (this.Parent != null)
      {
        foreach (Provider item in ((ProviderCollection)this.Parent))
        {
          if (item.ProviderID != _providerID && item.UserID.ToLower() == _userID.ToLower())
          {
            e.Description = "The Login Name must be unique";
            return false;
          }
        }
      }
      return true;
    }

    public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
    {
      base.Insert(parentObject, propertyMap);
      // A new row may change which providers are activated, so the shared ID list is dropped.
      ResetCache();
    }

    public override void Delete(BaseBusinessObject parentObject, PropertyMap propertyMap)
    {
      base.Delete(parentObject, propertyMap);
      // Dropped for the same reason after a removal.
      ResetCache();
    }
    #endregion

    #region Collection Maintenance Methods

    /// <summary>
    /// Shared by all instances. Null means not yet built, and an empty list means built with no
    /// activated providers.
    /// </summary>
    private static List<int> _activatedProviders = null;

    public static Provider LoginProvider(string userName, string password)
    {
      DbParameter[] parameters = new DbParameter[1];
      parameters[0] = Common.CurrentDataProvider.CreateParameter("@UserName", userName);

      // Two result sets are returned: the active provider row with this login name, and the teams
      // linked to that login name.
      string sql = "SELECT * FROM Provider WHERE UserID = @UserName AND IsActive <> 0;" +
        @"
        SELECT Team.* FROM (ProviderTeam INNER JOIN Team ON ProviderTeam.TeamID = Team.TeamID) INNER JOIN Provider ON ProviderTeam.ProviderID = Provider.ProviderID
        WHERE UserID = @UserName;";

      DataSet ds = Common.CurrentDataProvider.ExecuteDataSet(sql, parameters);

      if (ds.Tables[0].Rows.Count == 0)
      {
        // An unknown or inactive login returns null without counting a failure.
        return null;
      }

      Provider p = new Provider();
      p.FillAll(ds);
      // Both passwords empty counts as a match. A stored password compared with a null or empty
      // entry fails and counts as a failure.
      if (string.IsNullOrEmpty(p.Password) && string.IsNullOrEmpty(password))
      {
        return p;
      }
      else if (p.Password == password)
      {
        return p;
      }
      else
      {
        //add to login failures
        p.FailedLogins = (Int16)(p.FailedLogins.GetValueOrDefault() + 1);
        // The failed count is saved at once. A successful login here neither resets it nor checks
        // IsLocked.
        p.Save();
        return null;
      }
    }

    public static void ResetCache()
    {
      _activatedProviders = null;
    }

    public static ProviderCollection GetAll(bool excludeInactive)
    {
      string sql;
      if (excludeInactive)
      {
        // Both branches order by last name, then first name.
        sql = "SELECT * FROM Provider WHERE IsActive <> 0 ORDER BY LastName, FirstName";
      }
      else
      {
        sql = "SELECT * FROM Provider ORDER BY LastName, FirstName";
      }
      IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);

      ProviderCollection list = new ProviderCollection();
      list.Fill(reader);
      reader.Close();
      return list;
    }

    /// <summary>
    /// Fetches all providers whether or not they are marked Inactive.  This is done for situations
    /// where you need to lookup ProivderID for an episode that may have items assigned to inactive
    /// providers - if you use the regular GetAll() method, then those providers do not exist in the
    /// collection, and could cause problems.
    /// </summary>
    /// <param name="includeProviderID">Pass in a ProviderID that you want to be securred that the provider record will be retrieved even if Inactive.</param>
    public static ProviderCollection GetAll(int includeProviderID)
    {
      // Adds one provider whether or not it is active, so records pointing at an inactive provider
      // still resolve.
      string sql = "SELECT * FROM Provider WHERE IsActive <> 0  OR ProviderID = " + includeProviderID.ToString() + " ORDER BY LastName, FirstName";
      IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);

      ProviderCollection list = new ProviderCollection();
      list.Fill(reader);
      reader.Close();
      return list;
    }

    /// <summary>
    /// Returns comma-delimited string of the ProviderIDs for all currently activated/valid providers.
    /// Used for quick SQL filtering queries.
    /// </summary>
    /// <returns></returns>
    private static string GetActivatedIDs()
    {
      // Builds the cache first if needed, then joins the IDs with ", ", for example "3, 7". With
      // no activated providers it returns null, which callers must replace before building SQL.
      string activatedIDs = null;
      SetActivatedIDs();      
      foreach (int id in _activatedProviders)
      {
        if (activatedIDs == null)
        {
          activatedIDs = id.ToString();
        }
        else
        {
          activatedIDs = activatedIDs + ", " + id.ToString();
        }
      }
      return activatedIDs;
    }

    /// <summary>
    /// Builds the list from every provider, active or not, by HasValidActivation alone.
    /// GetActivated builds the same list with an IsActive filter and an extra included ID, so the
    /// list's contents depend on which method built it first.
    /// </summary>
    private static void SetActivatedIDs()
    {
      if (_activatedProviders == null)
      {
        _activatedProviders = new List<int>();

        foreach(Provider p in GetAll(false))
        {
        if(p.HasValidActivation)
        {
            _activatedProviders.Add(p.ProviderID);
        }
      }
      }
    }

    /// <summary>
    /// Will return all IsActive and Activated providers.
    /// Can pass in ProviderID to temporarily override the activation and isactive checks and return a provider, like if SupervisorID is assigned but a provider.
    /// </summary>
    /// <param name="includeProviderID">Optional ProviderID that isn't normally going to be returned because it's inactive or unactivated, but must/should be because an Episode points to it and needs an existing provider.
    /// Can be Nullable, null or number; -1 will cause an error, not any provider can have -1 as the ProviderID so select none.</param>
    public static ProviderCollection GetActivated(int? includeProviderID)
    {
      ProviderCollection list = new ProviderCollection();

      // On a cold cache, the objects already loaded by GetAll are returned directly, and the cache
      // holds active, validly activated providers plus the included ID.
      if (_activatedProviders == null)
      {
        _activatedProviders = new List<int>();

        foreach(Provider p in GetAll(false))
        {
          if(p.IsActive)
          {
            if(p.HasValidActivation || (includeProviderID.HasValue && p.ProviderID==includeProviderID.Value))
            {
              _activatedProviders.Add(p.ProviderID);
              list.Add(p);
            }
          }
        }
      }
      else if(_activatedProviders.Count != 0)
      {
        string specificProvider = String.Empty;
        if(includeProviderID.HasValue)
        {
          specificProvider = " OR ProviderID = " + includeProviderID.Value.ToString();
        }

        // Example: with the cache [3, 7] and include ID 9, the filter is (IsActive <> 0 AND
        // ProviderID IN (3, 7)) OR ProviderID = 9. The included provider bypasses both the
        // activity and activation checks.
        string sql = "SELECT * FROM Provider WHERE (IsActive <> 0 AND ProviderID  IN (" + GetActivatedIDs() + ")) " + specificProvider + " ORDER BY LastName, FirstName";
        IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);

        list.Fill(reader);
        reader.Close();
      }

      return list;
    }

    public static ProviderCollection GetActivated()
    {
      // Returns active, validly activated providers with no extra provider included.
      return GetActivated(null);
    }

    public static ProviderCollection GetByActivationState(bool isActivated)
    {
      ProviderCollection list = new ProviderCollection();      

      string inString = "";
      if(!isActivated)
      {
        inString = "NOT";
      }

      string activatedIDs = GetActivatedIDs();
      if (activatedIDs == null)
      {
        // "-1" keeps the IN list non-empty. With no activated IDs, requesting activated providers
        // returns none, and requesting non-activated providers returns all of them, as long as no
        // provider has ID -1.
        activatedIDs = "-1";
      }

      // Unlike GetActivated, this does not filter on IsActive.
      string sql = "SELECT * FROM Provider WHERE ProviderID " + inString + " IN (" + activatedIDs + ")  ORDER BY LastName, FirstName";
      IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);

      list.Fill(reader);
      reader.Close();

      return list;
    }

    public static Provider GetByGuid(Guid providerGuid)
    {
      DbParameter[] parameters = new DbParameter[1];
      parameters[0] = Common.CurrentDataProvider.CreateParameter("@ProviderGUID", providerGuid);

      string sql = "SELECT * FROM Provider WHERE ProviderGUID = @ProviderGUID";
      IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parameters);

      // Only the first matching row is read; the reader is closed on both paths.
      if (reader.Read())
      {
        Provider item = new Provider();
        item.Fill(reader);
        reader.Close();
        return item;
      }
      else
      {
        reader.Close();
        return null;
      }
    }

    public static Provider GetByID(int id)
    {
      string sql = "SELECT * FROM Provider WHERE ProviderID = " + id.ToString();
      IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);

      ProviderCollection collection = new ProviderCollection();
      collection.Fill(reader);
      reader.Close();

      // Returns null when no row matches.
      if (collection.Count > 0)
      {
        return collection[0];
      }
      else
      {
        return null;
      }
    }

    public static ProviderCollection GetByIDList(string idList)
    {
      ProviderCollection list = new ProviderCollection();

      List<string> ids = new List<string>();
      // Only parts that parse as integers reach the SQL, re-formatted by ToString. Example: "3,
      // x,7," yields [3, 7], and "007" becomes "7". A null or fully unparsable list returns an
      // empty collection without a query.
      foreach (string part in (idList ?? string.Empty).Split(','))
      {
        int id;
        if (int.TryParse(part.Trim(), out id))
        {
          ids.Add(id.ToString());
        }
      }

      if (ids.Count == 0)
      {
        return list;
      }

      string sql = "SELECT * FROM Provider WHERE ProviderID IN (" + string.Join(", ", ids) + ")  ORDER BY LastName, FirstName";
      IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);

      list.Fill(reader);
      reader.Close();

      return list;
    }

    // Used for Official only
    public static Provider GetSingleProvider()
    {
      // Returns null when the default provider row is not in the database.
      return GetByGuid(DefaultProviderGUID);
    }

    /// <summary>
    /// A new provider at the Basic level whose rules are checked at once, so it reports its
    /// missing names, login name and password until they are entered.
    /// </summary>
    public static Provider CreateNew()
    {
      Provider result = new Provider();
      result.SecurityLevelID = SecurityLevel.Basic.Code;
      result.ValidationRules.CheckRules();
      return result;
    }
    #endregion

    #region Misc Methods
    public static string GetName(int id)
    {
      // Runs a full row query on every call and returns null for an unknown ID.
      Provider item = GetByID(id);
      if (item == null)
      {
        return null;
      }
      else
      {
        return item.FullName;
      }
    }
    #endregion

  }
}
