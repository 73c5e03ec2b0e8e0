/*
 * Hosts the main window: it builds the explorer bar, Go menu and shortcut bar from an embedded
 * menu dataset, filtered by the provider's permissions, the edition mode and whether a clinical
 * pathway template is selected. Every pane switch goes through ShowPane, which runs the unlocked
 * progress note check before leaving a session pane. The selected episode lives in
 * _episodeSubject. SelectEpisode writes it, stamps who opened it, rebuilds the menu when pathway
 * mode flips and keeps a most-recent list in local settings, which the home page and
 * SelectInitialPatient both read. Alongside the UI run a one-second idle timer that hides the
 * window behind a password panel, and Outlook sync timers managed by ConfigureOutlookSync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FENRERA.Windows.Controls;
using FENRERA.Windows.Navigation;
using System.Diagnostics;
using Infragistics.Win.UltraWinExplorerBar;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using FENRERA.Windows.Patterns;
using FENRERA.Windows.Panes;
using FENRERA.Configuration;
using FENRERA.Data.BusinessObjects;
using PeldaRix.BLL;
using PeldaRix.BLL.Security;
using PeldaRix.Objects;
using FENRERA.Data.DataProviders;
using DevExpress.XtraScheduler;
using System.Collections.Specialized;
using PeldaRix.Common;
using PeldaRix.Outcomes;
using BackingUp = PeldaRix.Dialogs.BackingUp;
using MenuItem = FENRERA.Windows.Navigation.MenuItem;
using Appointment = DevExpress.XtraScheduler.Appointment;

namespace PeldaRix
{
  /// <summary>
  /// ComVisible lets the home page HTML reach this form's public methods; its links call
  /// GotoEpisode, GotoNavigationItem, GotoCalendar, RunExternal, OpenBlankBSPForm and DoActivation
  /// by name through window.external.
  /// </summary>
  [ComVisible(true)]
  public class MainForm : Common.CommonMainForm, IMessageFilter
  {
    #region Constructors

    /// <summary>
    /// The constructor registers custom-field type description providers for Episode and Session,
    /// so TypeDescriptor queries on those types go through providers whose caches
    /// ResetCustomFieldsCache clears. It then wires the spell checker, loads the shortcut bar,
    /// hooks the input filter, reads the timeout and sync settings, and starts a background version
    /// check.
    /// </summary>
    public MainForm()
    {
      // Assigned before anything else, so the static Instance is already set while the rest of the
      // constructor runs.
      _instance = this;

      InitializeComponent();

      _episodeFields = new CustomFieldsTypeDescriptionProvider(typeof(Episode));
      _sessionFields = new CustomFieldsTypeDescriptionProvider(typeof(Session));

      TypeDescriptor.AddProvider(_episodeFields, typeof(Episode));
      TypeDescriptor.AddProvider(_sessionFields, typeof(Session));

      DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary dictionary = new DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary();
      dictionary.Culture = new System.Globalization.CultureInfo("en-US");
      dictionary.AlphabetPath = @"Dictionary/EnglishAlphabet.txt";
      dictionary.DictionaryPath = ConfigurationManager.LocalDataPath + @"\Custom.dic";
      // The custom dictionary is kept in the local data path. It is added after the dictionary
      // that InitializeComponent set up, so user additions are kept apart from the shipped word
      // list.
      _spellChecker.Dictionaries.Add(dictionary);

      // Each of the three rich text box types is mapped to the rich text controller, so the spell
      // checker can work inside any of them.
      DevExpress.XtraSpellChecker.Native.SpellCheckTextControllersManager.Default.RegisterClass(typeof(RichTextBoxEx),
          typeof(DevExpress.XtraSpellChecker.Native.RichTextBoxTextController));
      DevExpress.XtraSpellChecker.Native.SpellCheckTextControllersManager.Default.RegisterClass(typeof(FENRERA.Windows.Controls.RichTextBox),
          typeof(DevExpress.XtraSpellChecker.Native.RichTextBoxTextController));
      DevExpress.XtraSpellChecker.Native.SpellCheckTextControllersManager.Default.RegisterClass(typeof(System.Windows.Forms.RichTextBox),
          typeof(DevExpress.XtraSpellChecker.Native.RichTextBoxTextController));

      // A static property, so every extended rich text box created later uses this form's checker.
      RichTextBoxExtended.SpellChecker = _spellChecker;

      // Points _subject at _episodeSubject, the same object that CurrentEpisode and SelectEpisode
      // use.
      _subject = _episodeSubject;
      // BringToFront puts a control on top of its siblings, so after these two calls PanePanel is
      // topmost and the header bar sits just below it.
      smallHeaderBar1.BringToFront();
      PanePanel.BringToFront();

      // The shortcut bar is loaded here and again at the end of every LoadNavigationMenu. The
      // message filter must be registered before PreFilterMessage can see input for idle tracking.
      LoadShortcutBar();
      Application.AddMessageFilter(this);

      // ConfigureTimeout sets the idle limit and turns activityTimer on or off.
      // ConfigureOutlookSync(false) creates any needed sync timers without the synchronous
      // first-run flag.
      ConfigureTimeout();
      ConfigureOutlookSync(false);

      // check for new versions
      var u = new UpdateCheck();
      // The first delegate blocks on CheckForNewVersion inside the async call. The second delegate
      // then hands the result to CheckComplete, so the form keeps loading while the check runs.
      if (u.TimeToCheck())
      {
        Common.Utility.RunAsync(
          delegate { u.CheckForNewVersion(Application.ProductVersion).Wait(); },
          delegate { CheckComplete(u); });
      }

      // temporary to convert empty middle initial into NULL
      string updateStatement = "UPDATE Provider SET MiddleInitial = Null WHERE MiddleInitial = ''";
      // This runs on every start. Rows that are already null no longer match the WHERE clause, so
      // repeating it changes nothing.
      PeldaRix.BLL.Common.CurrentDataProvider.ExecuteCommand(updateStatement);

      // temporary to update SessionsUsed field in the database
      Setting profile = new Setting("Setting");
      // The UpdatedSessionsUsed flag makes this a one-time step: it is set only after
      // UpdateSessionsUsed returns. If the update throws, the flag stays false and the step runs
      // again on the next start.
      if (!profile.GetValue("General", "UpdatedSessionsUsed", false))
      {
        PeldaRix.BLL.DatabaseUpdate.UpdateSessionsUsed();
        profile.SetValue("General", "UpdatedSessionsUsed", true);
      }
    }

    #endregion

    #region Public properties
    /// <summary>
    /// Returns null until a MainForm has been constructed, and after that the most recently
    /// constructed one.
    /// </summary>
    public static MainForm Instance
    {
      get { return _instance; }
    }

    /// <summary>
    /// Holds the current episode. CurrentEpisode, SelectEpisode, the episode actions and the close
    /// handler all read or replace it.
    /// </summary>
    private readonly EpisodeSubject _episodeSubject = new EpisodeSubject();

    /// <summary>
    /// The compiled help file is looked up in the executable's own folder.
    /// </summary>
    public override string HelpFile
    {
      get { return Path.GetDirectoryName(Application.ExecutablePath) + @"\PeldaRix.chm"; }
    }

    /// <summary>
    /// Write-only. It sets the type label at the left of the patient header bar.
    /// </summary>
    public string PatientType
    {
      set { patientLabelType.Text = value; }
    }

    /// <summary>
    /// Write-only. It sets the name label that fills the rest of the patient header bar.
    /// </summary>
    public string PatientName
    {
      set { patientLabel.Text = value; }
    }

    /// <summary>
    /// Static, so a single scheduler pane outlives menu reloads. LoadNavigationMenu creates it the
    /// first time the scheduler item is placed.
    /// </summary>
    public static SchedulerPane SchedulerPane { get; set; }

    /// <summary>
    /// The setter ignores every request in single-user network edition and for non-administrators.
    /// Hiding the item also hides the Tools menu when Edit Layout is that menu's only entry.
    /// Showing the item always makes Tools visible first, so the item never ends up under a hidden
    /// menu.
    /// </summary>
    public bool ShowLayoutEditMenuItem
    {
      get { return _editLayoutItem.Visible; }
      set
      {
        if (BLL.Common.EditionMode == EditionMode.SingleUserNetwork || !BLL.Common.HasPermission(Permission.Administrator))
        {
          // do nothing
        }
        else if (value == false)
        {
          _editLayoutItem.Visible = value;
          if (_toolsMenu.DropDownItems.Count == 1)
            _toolsMenu.Visible = false;
        }
        else
        {
          _toolsMenu.Visible = true;
          _editLayoutItem.Visible = value;
        }
      }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Runs for every message on the application's thread and always returns false, so it never
    /// consumes a message. With a timeout set, the listed keyboard and mouse messages reset
    /// _secondsIdle. Code 0x200 resets it only when the cursor position differs from the last one
    /// recorded. Example: the cursor rests at (100,200) and a 0x200 arrives; both coordinates
    /// match, so the idle count keeps growing.
    /// </summary>
    public bool PreFilterMessage(ref Message m)
    {
      if (_timeoutValue > 0)
      {
        if (m.Msg == 0x100 || m.Msg == 0x101 || m.Msg == 0x201 || m.Msg == 0x202 || m.Msg == 0x207 || m.Msg == 0x208 || m.Msg == 0x204 || m.Msg == 0x205 || m.Msg == 0x200 || m.Msg == 0x20A)
        {
          if ((m.Msg != 0x200) || ((_cursorLocation.X != Cursor.Position.X) || (_cursorLocation.Y != Cursor.Position.Y)))
            _secondsIdle = 0;

          // The position is recorded after every matching message, so the next 0x200 is compared
          // with the latest position.
          _cursorLocation = Cursor.Position;
          // WM_KEYDOWN, WM_KEYUP == KEYBOARD
          // WM_LBUTTONDOWN. WM_MBUTTONDOWN, WM_RBUTTONDOWN == MOUSE
        }
      }
      return false;
    }

    /// <summary>
    /// Runs once the background check finishes. The dialog appears only when a newer version was
    /// found and flagged as an update.
    /// </summary>
    private void CheckComplete(UpdateCheck updateCheck)
    {
      if (updateCheck.NewVersion != null && updateCheck.NewVersion.IsUpdate)
      {
        var dialog = new UpdateAvailable();
        dialog.NewVersion = updateCheck.NewVersion;
        dialog.ShowDialog();
      }
    }

    /// <summary>
    /// activityTimer ticks once per second and _secondsIdle counts ticks, so the limit is converted
    /// from minutes to seconds. Example: timeout enabled with the default 5 minutes gives 300, so
    /// the lock panel appears after 300 idle ticks. Disabled gives 0, which stops the timer and
    /// also makes PreFilterMessage skip tracking.
    /// </summary>
    public void ConfigureTimeout()
    {
      Setting profile = new Setting("Setting");

      if (profile.GetValue("HIPAA", "Timeout Enabled", false))
      {
        _timeoutValue = profile.GetValue("HIPAA", "Timeout Minutes", 5) * 60;
      }
      else
      {
        _timeoutValue = 0;
      }

      activityTimer.Enabled = _timeoutValue > 0;
    }

    /// <summary>
    /// LoadNavigationMenu clears every explorer bar group, so the selected group's key is read
    /// first. The group with the same key in the rebuilt bar is then selected again.
    /// </summary>
    public void ReloadMenu()
    {
      string key = _mainExplorerBar.SelectedGroup.Key;
      LoadNavigationMenu();
      _mainExplorerBar.SelectedGroup = _mainExplorerBar.Groups[_mainExplorerBar.Groups.IndexOf(key)];
    }

    /// <summary>
    /// Call this after custom field definitions change, so both providers drop their cached results
    /// and rebuild them on next use.
    /// </summary>
    public void ResetCustomFieldsCache()
    {
      _episodeFields.ClearCache();
      _sessionFields.ClearCache();
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// Configure main form where specific options are required or modified
    /// </summary>
    ///<returns>success</returns>
    protected override bool ConfigureForm()
    {
      // The home pane is created before the menu is built, and its content handler is hooked
      // before LoadNavigationMenu runs. Font name and size from the shared profile override the
      // rich text defaults only when they are non-empty. The size text goes through
      // Convert.ToSingle, so it must be a number.
      _homePane = new HomePane();

      Setting profile = new Setting("Setting");
      string fontName = profile.GetValue("Default", "Font", (string)null);
      string fontSize = profile.GetValue("Default", "Font Size", (string)null);
      if (!string.IsNullOrEmpty(fontName))
        RichTextBoxExtended.DefaultFontNameStatic = fontName;
      if (!string.IsNullOrEmpty(fontSize))
        RichTextBoxExtended.DefaultFontSizeStatic = Convert.ToSingle(fontSize);

      // Limits every pick list value to 150 characters.
      PickListValue.MaxTextLength = 150;

      // GetHomePaneContent builds the home page HTML each time the home pane asks for content.
      _homePane.GetContent += GetHomePaneContent;
      LoadNavigationMenu();
      return true;
    }

    /// <summary>
    /// Rebuilds all navigation from scratch. It adds the fixed action items the provider is
    /// allowed, runs base.ConfigureForm, and reads the embedded menu dataset into groups sorted by
    /// DisplayOrder. Visible items are then tied to NavigationItems, either found by name or
    /// created to open a pane by LinkCode. Finally the explorer bar groups are replaced and a Go
    /// menu entry is inserted per group. Calling it again after a mode or permission change yields
    /// a fresh menu.
    /// </summary>
    private void LoadNavigationMenu()
    {
      // Cleared first so a reload keeps nothing from an earlier provider or pathway mode.
      _navigationItems.Clear();

      // Stays null in admin mode and in single-user network edition, which turns off the scheduler
      // special case when the bar is built.
      NavigationItem schedulerItem = null;

      // Created even in admin mode, but only handed to SupportTicketDisplayNavItem and never added
      // to _navigationItems here.
      NavigationItem supportTicketItem = new NavigationItem("Support Ticket", "Support Ticket");
      supportTicketItem.EventHandler = SupportTicketClick;
      supportTicketItem.AllowTabTo = false;
      SupportTicketDisplayNavItem = supportTicketItem;

      // A null provider means the administrative login, which gets none of the patient and pathway
      // actions below.
      if (BLL.Common.CurrentProvider != null)
      {
        if (BLL.Common.EditionMode != EditionMode.SingleUserNetwork)
        {
          schedulerItem = new NavigationItem("Appointment Scheduler", "Calendar");
          schedulerItem.EventHandler = SchedulerClick;
          _navigationItems.Add(schedulerItem);
        }

        NavigationItem selectItem = new NavigationItem("Select Patient", "Select");
        selectItem.EventHandler = EpisodeSelectClick;
        selectItem.AllowTabTo = false;
        _navigationItems.Add(selectItem);

        if (BLL.Common.HasPermission(Permission.Administrator))
        {
          NavigationItem pathwayItem = new NavigationItem("Manage Pathways", "EditDoc");
          pathwayItem.EventHandler = PathwaySelectClick;
          pathwayItem.AllowTabTo = false;
          _navigationItems.Add(pathwayItem);
        }

        NavigationItem addPatientItem = new NavigationItem("Add Patient", "Add");
        addPatientItem.AllowTabTo = false;
        addPatientItem.EventHandler = AddPatientClick;
        _navigationItems.Add(addPatientItem);

        NavigationItem addEpisodeItem = new NavigationItem("Add Episode", "Add");
        addEpisodeItem.AllowTabTo = false;
        addEpisodeItem.EventHandler = AddEpisodeClick;
        _navigationItems.Add(addEpisodeItem);

        if (BLL.Common.HasPermission(Permission.Administrator))
        {
          NavigationItem deleteClientItem = new NavigationItem("Delete Episode", "Delete");
          deleteClientItem.AllowTabTo = false;
          deleteClientItem.EventHandler = DeleteClientClick;
          _navigationItems.Add(deleteClientItem);

          NavigationItem renamePathwayItem = new NavigationItem("Rename Pathway", "FolderEdit");
          renamePathwayItem.EventHandler = RenamePathwayItem;
          renamePathwayItem.AllowTabTo = false;
          _navigationItems.Add(renamePathwayItem);

          NavigationItem addPathwayItem = new NavigationItem("Add Pathway", "Add");
          addPathwayItem.AllowTabTo = false;
          addPathwayItem.EventHandler = AddPathwayClick;
          _navigationItems.Add(addPathwayItem);
        }
      }

      // Runs after the action items are added and before the menu data is mapped onto navigation
      // items, so name lookups below can find them.
      base.ConfigureForm();

      DataSet resultDataSet = new DataSet();
      // MenuDataset is an XML resource. FillAll builds every group and its items from it.
      resultDataSet.ReadXml(new StringReader(Properties.Resources.MenuDataset));
      MenuGroupCollection menuGroups = new MenuGroupCollection();
      menuGroups.FillAll(resultDataSet);
      menuGroups.Sort("DisplayOrder");

      // Add "Biopsychosocial History" onto the front of the Assessment group items
      MenuItem biopsychItem = new MenuItem()
      {
        Name = "Biopsychosocial History",
        ImageName = "Biopsychosocial",
        LinkType = LinkType.Pane,
        LinkCode = "BiopsychosocialHistoryPane2",
        DisplayOrder = 0
      };

      // First throws if the dataset has no group named Assessment. With DisplayOrder 0 the new
      // item moves to the front when each group's items are sorted below.
      menuGroups.First(i => i.Name == "Assessment").MenuItems.Add(biopsychItem);


      // Items are sorted after the extra item is added, so it takes its place by DisplayOrder.
      foreach (MenuGroup menuGroup in menuGroups)
      {
        menuGroup.MenuItems.Sort("DisplayOrder");
      }

      // This will translate linked ids into business objects
      DataProvider.CurrentDataProvider.SetLookup(menuGroups);

      // Only items that CanViewMenuItem allows get a NavigationItem here. CanViewMenuItem can also
      // attach one itself while returning false, as it does for Providers in single-user network
      // edition. The building loop below keys on NavigationItem being non-null, so such an item
      // still appears.
      foreach (MenuGroup menuGroup in menuGroups)
      {
        foreach (MenuItem menuItem in menuGroup.MenuItems)
        {
          if (CanViewMenuItem(menuGroup, menuItem))
          {
            if (menuItem.LinkType == LinkType.NavigationItem)
            {
              // These links reuse an item already registered under the same name, such as the
              // action items added above. A name with no match leaves NavigationItem null, and the
              // item is then left out of the bar.
              menuItem.NavigationItem = base.NavigationItems.FindByName(menuItem.Name);
            }
            else if (menuItem.LinkType == LinkType.Pane)
            {
              // When ImageName is blank, the icon name is the item name with spaces and slashes
              // removed. Example: "Objectives / Interventions" gives "ObjectivesInterventions".
              string iconName = string.IsNullOrWhiteSpace(menuItem.ImageName) ? menuItem.Name.Replace(" ", "").Replace("/", "") : menuItem.ImageName;
              NavigationItem navigationItem = new NavigationItem(menuItem.Name, iconName);
              // The handler reads LinkCode from the sender at click time. It cancels the
              // navigation whenever ShowPane refuses, for example when the user declines a lock
              // prompt.
              navigationItem.EventHandler = (sender, e) => { e.Cancel = !ShowPane(((NavigationItem)sender).LinkCode, navigationItem.Name); };
              navigationItem.LinkCode = menuItem.LinkCode;
              menuItem.NavigationItem = navigationItem;
              _navigationItems.Add(navigationItem);
            }
          }
        }
      }

      // The diagnosis item's handler is replaced so the pane type is chosen per episode at click
      // time. An episode with DSM 5 opens Diagnosis5Pane; any other episode, or no episode, opens
      // DiagnosisPane.
      var diagnosisItem = menuGroups.SelectMany(i => i.MenuItems).FirstOrDefault(i => i.LinkCode == "DiagnosisPane");
      if (diagnosisItem != null && diagnosisItem.NavigationItem != null)
      {
        diagnosisItem.NavigationItem.EventHandler = (s, e) =>
          {
            if (CurrentEpisode != null && CurrentEpisode.DSM == 5)
              e.Cancel = !Instance.ShowPane(typeof(Diagnosis5Pane));
            else
              e.Cancel = !Instance.ShowPane(typeof(DiagnosisPane));
          };
      }

      // Extensions may change the groups and items here, before the explorer bar is built from
      // them.
      PeldaRixApplication.Instance.Extensions.UpdateNavigationMenu(menuGroups, _navigationItems);

      // Have to delete appointment scheduler pane in these two lines
      if (_mainExplorerBar.Groups.Exists("Appointment Scheduler"))
        _mainExplorerBar.Groups["Appointment Scheduler"].Container.Controls.Clear();

      // Clear old groups - this lets us do a reload
      _mainExplorerBar.Groups.Clear();

      // Group menus go into the Go menu's drop-down starting at index 4, and each inserted group
      // moves the next insertion down one place.
      int toolsIndex = 4;
      int groupNumber = 0;

      foreach (MenuGroup menuGroup in menuGroups)
      {
        Image iconImage = Common.Utility.GetResourceImage(menuGroup.ImageName, 32);

        // Ampersands are doubled so a group name shows a literal & instead of marking a mnemonic
        // key.
        ToolStripMenuItem groupMenuItem = new ToolStripMenuItem(menuGroup.Name.Replace("&", "&&"));

        foreach (MenuItem menuItem in menuGroup.MenuItems)
        {
          // The scheduler gets its existing side panel control instead of a plain bar item. Its Go
          // menu entry opens the scheduler directly instead of listing sub-items.
          if (schedulerItem != null && menuItem.NavigationItem == schedulerItem)
          {
            if (SchedulerPane == null)
              SchedulerPane = new SchedulerPane();
            // Special case for scheduler because it is already defined
            AddNavigationControlItem("", "Appointment Scheduler", schedulerItem.Image, schedulerItem, SchedulerPane.sidePanel, false, groupNumber, iconImage);
            groupMenuItem.Click += (d, e) => { OpenForm(schedulerItem); };
            // The name marks this entry for the check below, which keeps it even though it has no
            // drop-down items.
            groupMenuItem.Name = "AppointmentMenuItem";
          }
          else if (menuItem.NavigationItem != null)
          {
            // One overload takes the already loaded image twice; the other takes an image name to
            // resolve.
            if (menuItem.NavigationItem.Image != null)
              AddExplorerBarItem(menuGroup.Name, menuItem.Name, menuItem.NavigationItem.Image, menuItem.NavigationItem.Image, menuItem.NavigationItem, groupNumber, iconImage);
            else
              AddExplorerBarItem(menuGroup.Name, menuItem.Name, menuItem.NavigationItem.ImageName, menuItem.NavigationItem, groupNumber, iconImage);

            ToolStripMenuItem toolItem = new ToolStripMenuItem(menuItem.Name, null,
                                               (sender, e) =>
                                               {
                                                 // The target is read from Tag at click time, so
                                                 // every menu entry opens its own item rather than
                                                 // one captured variable.
                                                 OpenForm((NavigationItem)((ToolStripMenuItem)sender).Tag);
                                               });
            toolItem.Tag = menuItem.NavigationItem;
            groupMenuItem.DropDownItems.Add(toolItem);
          }
        }

        // Groups with nothing visible stay out of the Go menu, except the scheduler entry marked
        // above.
        if (groupMenuItem.DropDownItems.Count > 0 || groupMenuItem.Name == "AppointmentMenuItem")
        {
          goToolStripMenuItem.DropDownItems.Insert(toolsIndex, groupMenuItem);
          toolsIndex++;
        }
      }

      // Group Session does not come from the menu data. It is added straight into the Progress bar
      // group, only for providers with group session access and never in pathway mode.
      if (BLL.Common.CurrentProvider != null && !_clinicalPathwaySelected && BLL.Common.HasPermission(Permission.GroupSessionAccess))
      {
        NavigationItem groupItem = new NavigationItem("Group Session", "GroupSession");
        groupItem.AllowTabTo = true;
        groupItem.LinkCode = "SessionGroupPane";
        groupItem.EventHandler = (sender, e) => { e.Cancel = !ShowPane("SessionGroupPane", "Group Session"); };

        _navigationItems.Add(groupItem);
        AddExplorerBarItem("Progress", groupItem.Name, groupItem.ImageName, groupItem, 0, null);
      }

      // Runs after the bar is built, so extensions see and can adjust the final items.
      PeldaRixApplication.Instance.Extensions.UpdateNavigationMenuAfter(menuGroups, _navigationItems);

      // Rebuilt last, so the shortcut buttons are made from the navigation items just recreated.
      LoadShortcutBar();
    }

    /// <summary>
    /// Determine if the user can view a specific menu item
    /// </summary>
    /// <param name="group"></param>
    /// <param name="item"></param>
    /// <returns></returns>
    private bool CanViewMenuItem(MenuGroup group, MenuItem item)
    {
      // The checks run in a fixed order, and the first one that returns decides. Admin mode shows
      // only the Tools group and Administrative Reports. Pathway mode narrows what is shown, then
      // edition, session access and tool permissions narrow it further. Example: a
      // maintenance-tools user in standard edition asking for Tools/Database passes the edition
      // and session checks; the result then depends on the "Maintenance Users View Database Tab"
      // setting.
      if (BLL.Common.CurrentProvider == null)
      {
        // In admin mode only allow tools and administrative reports
        if (group.Name == "Tools" || item.Name == "Administrative Reports")
          return true;
        return false;
      }

      // Pathway mode keeps only the treatment plan items named here, plus the whole Tools group.
      // Those items still go through the checks below. Rename Pathway is shown only in this mode.
      if (_clinicalPathwaySelected)
      {
        if (item.Name == "Rename Pathway")
          return true;
        if (item.Name != "Problem" && item.Name != "Definitions" && item.Name != "Goals" && item.Name != "Objectives / Interventions" && item.Name != "Diagnosis" && item.Name != "Homework"
          && group.Name != "Tools")
        {
          return false;
        }
      }
      else // not pathway selected
      {
        if (item.Name == "Rename Pathway")
          return false;
      }

      // Single-user network edition hides the scheduler, outcomes and administrative reports.
      // Providers is swapped for an item that opens SingleProviderPane. The method returns false,
      // but because item.NavigationItem is now set, the building loop still shows it with the new
      // handler.
      if (BLL.Common.EditionMode == EditionMode.SingleUserNetwork)
      {
        if (group.Name == "Appointment Scheduler" || group.Name == "Outcomes" || item.Name == "Administrative Reports")
          return false;
        if (item.Name == "Providers")
        {
          NavigationItem singleProviderNav = new NavigationItem("Providers", "Providers");
          singleProviderNav.EventHandler = (sender, e) => { e.Cancel = !ShowPane("SingleProviderPane", "Provider"); };

          _navigationItems.Add(singleProviderNav);
          item.NavigationItem = singleProviderNav;
          return false;
        }
        if (item.Name == "Teams / Groups" || item.Name == "Provider")
          return false;
      }

      // Without session access only the Personal Data, Appointment Scheduler and Tools groups stay
      // visible.
      if (!BLL.Common.HasPermission(Permission.SessionAccess) && group.Name != "Personal Data" && group.Name != "Appointment Scheduler" && group.Name != "Tools")
      {
        return false;
      }

      // Maintenance-tools users see each sensitive item only when its HIPAA setting is true. In
      // Tools they keep only Providers and Database, and HIPAA is always hidden from them.
      if (BLL.Common.HasPermission(Permission.MaintenanceTools))
      {
        Setting setting = new Setting("Setting");
        if (item.Name == "General Notes" && !Convert.ToBoolean(setting.GetValue("HIPAA", "Maintenance Users View General Notes")))
        {
          return false;
        }
        if (item.Name == "Attachments" && !Convert.ToBoolean(setting.GetValue("HIPAA", "Maintenance Users View Attachments")))
        {
          return false;
        }
        if (item.Name == "Episode Custom Fields" && !Convert.ToBoolean(setting.GetValue("HIPAA", "Maintenance Users View Custom Fields")))
        {
          return false;
        }
        if (item.Name == "Database" && !Convert.ToBoolean(setting.GetValue("HIPAA", "Maintenance Users View Database Tab")))
        {
          return false;
        }
        if (item.Name == "HIPAA" || (group.Name == "Tools" && item.Name != "Providers" && item.Name != "Database"))
        {
          return false;
        }
      }

      // Advanced-tools users lose the four system configuration items in Tools.
      if (BLL.Common.HasPermission(Permission.AdvancedTools) && group.Name == "Tools")
      {
        if (item.Name == "Custom Fields" || item.Name == "Default Settings" || item.Name == "Database" || item.Name == "System Settings")
        {
          return false;
        }
      }

      // Basic-tools users keep only Providers, Shortcut Bar and Preferences in Tools. The empty
      // branches are the allowed cases.
      if (BLL.Common.HasPermission(Permission.BasicTools) && group.Name == "Tools")
      {
        if (item.Name == "Providers")
        {
        }
        else if (item.Name == "Shortcut Bar")
        {
        }
        else if (item.Name == "Preferences")
        {
        }
        else
        {
          return false;
        }
      }

      // Amendments shows only while some session locking option is on. ShowAmendmentItem adds or
      // hides it later if that changes.
      if (item.Name == "Amendments" && Session.LockingOption == SessionLockingOption.None)
      {
        return false;
      }


      return true;
    }

    /// <summary>
    /// Adds or hides the Amendments entry without rebuilding the menu, and does nothing in admin
    /// mode. To show, it registers the navigation item only if none with the same link code exists,
    /// then adds the Progress bar item or makes an existing hidden one visible. To hide, it removes
    /// the first matching navigation item and hides the bar item if one exists.
    /// </summary>
    public void ShowAmendmentItem(bool show)
    {
      if (BLL.Common.CurrentProvider != null)
      {
        if (show)
        {
          NavigationItem item = new NavigationItem("Amendments", "Amendments");
          item.EventHandler = (sender, e) => { e.Cancel = !ShowPane(((NavigationItem)sender).LinkCode, item.Name); };
          item.LinkCode = "SessionAmendmentPane";

          // The menu adds the item on start when locking is already on.
          if (FindNavigationItemByLinkCode(item.LinkCode) == null)
            _navigationItems.Add(item);
          // An existing bar item is made visible again instead of being added a second time.
          if (!_mainExplorerBar.Groups["Progress"].Items.Exists("Amendments"))
            AddExplorerBarItem("Progress", "Amendments", item.ImageName, item, 4, null);
          else
          {
            _mainExplorerBar.Groups["Progress"].Items["Amendments"].Visible = true;
          }
        }
        else
        {
          foreach (NavigationItem item in _navigationItems)
          {
            if (item.LinkCode == "SessionAmendmentPane")
            {
              _navigationItems.Remove(item);
              // The break matters: the loop stops right after the Remove, so the foreach never
              // goes on over the modified list, which would throw.
              break;
            }
          }

          if (_mainExplorerBar.Groups.Exists("Progress") && _mainExplorerBar.Groups["Progress"].Items.Exists("Amendments"))
          {
            _mainExplorerBar.Groups["Progress"].Items["Amendments"].Visible = false;
          }
        }
      }
    }

    /// <summary>
    /// After the base load, the Tools menu is inserted at index 2 of the main menu. Both Tools and
    /// Edit Layout start hidden until ShowLayoutEditMenuItem shows them. An initial patient is
    /// picked only when a provider is logged in.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      _mainMenu.Items.Insert(2, _toolsMenu);
      _toolsMenu.DropDownItems.Add(_editLayoutItem);
      _toolsMenu.Visible = false;
      _editLayoutItem.Visible = false;
      _editLayoutItem.Click += _editLayoutItem_Click;

      if (BLL.Common.CurrentProvider != null)
        SelectInitialPatient();
    }

    /// <summary>
    /// Builds the home page as HTML sections, in this order: an activation notice in trial,
    /// maintenance expiry, the SQLite size warning, then either the admin notice or the provider's
    /// sections. The provider's sections are the pathway notice, quick links, recent episodes,
    /// upcoming appointments and review reminders. Links come last. The page's links call back into
    /// this form's public methods through window.external.
    /// </summary>
    protected override HtmlContentSectionCollection GetHomePaneContent()
    {
      Setting profile = new Setting("Setting");

      // The Tools menu is hidden whenever the home page is rebuilt. ShowLayoutEditMenuItem shows
      // it again when needed.
      _toolsMenu.Visible = false;
      HtmlContentSectionCollection sections = new HtmlContentSectionCollection();
      if (BLL.Common.EditionMode == EditionMode.Trial)
      {
        HtmlContentSection notRegistered = new HtmlContentSection();

        notRegistered.Title = "<font color='red'>Activate Now";
        notRegistered.Content = @"<b><a href='javascript:return' onClick='window.external.DoActivation()' style='color:red; font-weight:bold; margin-left:20px'>Click here to activate your copy of PeldaRix!</a></b></font>";

        sections.Add(notRegistered);
      }
      if (BLL.Common.EditionMode != EditionMode.Trial && BLL.Common.ExpirationDate != null)
      {
        HtmlContentSection expiration = new HtmlContentSection();
        // Days holds the whole days left, truncated toward zero. Example: expiry 10.5 days away
        // gives 10, a red title and the renewal text; 45 days gives the single plain line; a date
        // already past by a day or more gives a negative count and the expired text.
        int days = ((DateTime)BLL.Common.ExpirationDate).Subtract(DateTime.Now).Days;

        if (days < 30)
        {
          // Each Title opens a font tag that the Content strings close with </font>, so every
          // content branch below must end with that tag.
          expiration.Title = "<font color='red'>";
        }
        else
        {
          expiration.Title = "<font>";
        }

        expiration.Title += "Maintenance Plan Expiration Date";

        if (days < 0)
        {
          expiration.Content = string.Format("<ul><li>Your maintenance plan expired on {0:MM/dd/yyyy}. To once again receive support and updates for PeldaRix, contact us about how to reactivate your maintenance plan. If you have already renewed your registration, click the Preference menu item and click the 'Activate Maintenance Plan Renewal' button. For maintenance plan renewal information visit http://www.vendor.example/pricing/maintenance-plan/ or call us at 1-555-010-0100 ext 4. </li></ul></font>", (DateTime)BLL.Common.ExpirationDate);
        }
        else if (days < 30)
        {
          expiration.Content = string.Format("<ul><li>Your maintenance plan will expire on {0:MM/dd/yyyy}. To continue receiving support and updates for PeldaRix past that date, renew your maintenance plan before it expires. If you have already renewed your registration, click the Preference menu item and click the 'Activate Maintenance Plan Renewal' button. For maintenance plan renewal information visit http://www.vendor.example/pricing/maintenance-plan/ or call us at 1-555-010-0100 ext 4.</li></ul></font>", (DateTime)BLL.Common.ExpirationDate);
        }
        else
        {
          expiration.Content = string.Format("<ul><li>Your maintenance plan will expire on {0:MM/dd/yyyy}.</li></ul></font>", (DateTime)BLL.Common.ExpirationDate);
        }

        sections.Add(expiration);
      }

      // Shown only for SQLite databases that report they are near the size limit.
      if (BLL.Common.DatabaseType == DatabaseType.SqlLite && BLL.Common.DatabaseApproachingSizeLimit)
      {
        HtmlContentSection sizeWarning = new HtmlContentSection();

        sizeWarning.Title = "<font color='red'>Warning";
        sizeWarning.Content = "<ul><li>Your database file is approaching the size limit of 2 GB.</li></ul></font>";

        sections.Add(sizeWarning);
      }


      if (BLL.Common.CurrentProvider == null)
      {
        HtmlContentSection adminSection = new HtmlContentSection();

        adminSection.Title = "<font color='red'>Administrative Mode";
        adminSection.Content = "<ul>";

        adminSection.Content += "<li>You are currently logged into PeldaRix using the Administrative account and are not able to view any patient data. To access the full functionality of the application, please create and activate the applicable providers by going to Tools | Providers, exit the application, and then login using your provider account.</li>";
        adminSection.Content += "</ul></font>";

        sections.Add(adminSection);
      }
      else
      {
        if (_clinicalPathwaySelected)
        {
          HtmlContentSection pathwaySection = new HtmlContentSection();

          pathwaySection.Title = "<font color='red'>Clinical Pathway Mode";
          pathwaySection.Content += "You currently have a Clinical Pathway selected.  This is a Treatment Plan template which you can apply to other Patients.</font>";

          sections.Add(pathwaySection);
        }

        // The quick links call GotoNavigationItem with bar item names. The backup links appear
        // only for administrators in the two single-user editions.
        if (ConfigurationManager.LocalSettingsProfile.GetValue("General", "ShowQuickLinks", true))
        {
          HtmlContentSection quickLinks = new HtmlContentSection();

          quickLinks.Title = "Quick Links";
          quickLinks.Content = "<ul>";
          quickLinks.Content += "<li><a href='' onClick='window.external.GotoNavigationItem(\"Add Patient\")'>Add a New Patient</a></li>";
          if (BLL.Common.EditionMode != EditionMode.SingleUserNetwork)
            quickLinks.Content += "<li><a href='' onClick='window.external.GotoNavigationItem(\"Appointment Scheduler\")'>View My Appointment Scheduler</a></li>";
          quickLinks.Content += "<li><a href='' onClick='window.external.GotoNavigationItem(\"Session Details\")'>View Sessions</a></li>";
          if (BLL.Common.HasPermission(Permission.Administrator))
          {
            if (BLL.Common.EditionMode == EditionMode.SingleUser
              || BLL.Common.EditionMode == EditionMode.SingleUserNetwork)
            {
              DateTime? lastBackup = DatabaseBackup.LastManualBackupDate;

              if (lastBackup == null)
              {
                quickLinks.Content += "<li><a href='' onClick='window.external.GotoNavigationItem(\"Database\")'>Backup your Data (data file has not been backed-up)</a></li>";
              }
              else
              {
                // Counts whole days from the last manual backup to today's midnight, truncated.
                // Example: a backup at 08:00 three days ago gives 2 days 16 hours, so "2 days"; a
                // backup later than yesterday's midnight gives 0, and no line is added.
                TimeSpan diff = DateTime.Today - (DateTime)lastBackup;
                int days = Convert.ToInt32(Math.Truncate(diff.TotalDays));
                if (days > 0)
                {
                  quickLinks.Content += "<li><a href='' onClick='window.external.GotoNavigationItem(\"Database\")'>Backup your Data (" + days.ToString() + " day" + (days == 1 ? "" : "s") + " since last backup)</a></li>";
                }
              }

              DateTime? dateTime = DatabaseBackup.LastAutomaticBackupDate;
              if (dateTime != null)
              {
                quickLinks.Content += "<li><a href='' onClick='window.external.GotoNavigationItem(\"System Settings\")'>Last Automatic Backup was on " + ((DateTime)dateTime).ToShortDateString() + "</a></li>";
              }
            }
          }
          quickLinks.Content += "</ul>";

          sections.Add(quickLinks);
        }

        // EpisodesShown caps the list, and 0 or less hides the whole section.
        int episodes = ConfigurationManager.LocalSettingsProfile.GetValue("General", "EpisodesShown", 5);
        if (episodes > 0)
        {
          HtmlContentSection recentEpisodes = new HtmlContentSection();

          recentEpisodes.Title = "Recently Selected Episodes";
          recentEpisodes.Content = "<ul>";

          // The stored value is the comma-separated episode IDs that SelectEpisode writes, newest
          // first. Each ID is mapped to its active episode. Entries the provider cannot view, or
          // whose name is empty, are skipped and do not count toward the cap, and displayedOnce
          // keeps any active episode from being listed twice.
          string lastEpisodes = ConfigurationManager.LocalSettingsProfile.GetValue("Application", "LastEpisodesSelected", "");
          if (lastEpisodes != "")
          {
            StringCollection episodeCollection = new StringCollection();
            int displayed = 0;
            List<int> displayedOnce = new List<int>();

            episodeCollection.AddRange(lastEpisodes.Split(new char[] { ',' }));

            foreach (string episodeIdString in episodeCollection)
            {
              if (episodeIdString.Trim().Length == 0)
                continue;
              int? episodeId = Episode.GetActiveEpisodeID(Convert.ToInt32(episodeIdString));
              if (episodeId != null && BLL.Common.CurrentProvider != null
                && BLL.Common.CurrentProvider.CanViewEpisode((int)episodeId))
              {
                string name = Episode.GetName((int)episodeId);
                if (name != "" && !displayedOnce.Contains((int)episodeId))
                {
                  // The name is HTML-encoded, and the ID is an int, so neither can break the link
                  // markup.
                  recentEpisodes.Content += string.Format("<li><a href='' onClick='window.external.GotoEpisode( {0})'>{1} </a></li>",
                      episodeId, System.Net.WebUtility.HtmlEncode(name));
                  displayedOnce.Add((int)episodeId);

                  displayed++;
                  if (displayed >= episodes)
                    break;
                }
              }
            }
          }
          else
          {
            recentEpisodes.Content += "<li>(none)</li>";
          }
          recentEpisodes.Content += "</ul>";

          sections.Add(recentEpisodes);
        }

        if (BLL.Common.CurrentProvider != null)
        {
          int events = ConfigurationManager.LocalSettingsProfile.GetValue("General", "AppointmentsShown", 5);
          if (events > 0)
          {
            HtmlContentSection nextEvents = new HtmlContentSection();
            nextEvents.Title = "Upcoming Appointments";
            nextEvents.Content = "<ul>";

            // GetNextXEvents is asked for the configured count, and the loop also stops at that
            // count. Single-user network edition has no scheduler, so lines are plain text there;
            // otherwise each line links to its day in the calendar.
            var eventArray = BLL.Event.GetNextXEvents(events, BLL.Common.CurrentProvider);
            if (eventArray.Count == 0)
            {
              nextEvents.Content += "<li>(none)</li>";
            }
            else
            {
              int displayed = 0;
              foreach (Appointment appt in eventArray)
              {
                // The whole line is HTML-encoded. All-day events show the date only, without a
                // time.
                string text = System.Net.WebUtility.HtmlEncode(appt.Start.ToShortDateString() + (appt.AllDay ? "" : " " + appt.Start.ToShortTimeString()) + ": " + appt.Subject);
                if (BLL.Common.EditionMode == EditionMode.SingleUserNetwork)
                {
                  nextEvents.Content += string.Format("<li>{0} </li>", text);
                }
                else
                {
                  nextEvents.Content += string.Format("<li><a href='' onClick='window.external.GotoCalendar(\"{0}\")'>{1} </a></li>",
                                                   appt.Start.ToShortDateString(), text);
                }

                displayed++;
                if (displayed >= events)
                  break;
              }
            }
            nextEvents.Content += "</ul>";

            sections.Add(nextEvents);
          }
        }

        // Reminders need the enabled flag and a positive day count. The cutoff passed to the query
        // is today minus that many days; for example, 90 means 90 days ago.
        bool reviewRemindersEnabled = profile.GetValue("General", "Treatment Plan Review Reminders Enabled", false);
        int reviewRemindersDays = profile.GetValue("General", "Treatment Plan Review Reminders Days", 0);

        if (reviewRemindersEnabled && reviewRemindersDays > 0)
        {

          HtmlContentSection reviewReminders = new HtmlContentSection();

          reviewReminders.Title = "Treatment Plan Review Reminders";
          reviewReminders.Content = "<ul>";
          var data = Episode.GetEpisodesForTreatmentPlanReviewReminders(DateTime.Today.AddDays(-1 * reviewRemindersDays)).DataSet;

          if (data.Tables[0].Rows.Count == 0)
          {
            reviewReminders.Content += "<li>(none)</li>";
          }
          else
          {
            // At most 10 rows are listed. Each shows the last review date, or the treatment start
            // date when the episode has never been reviewed.
            const int limit = 10;
            var count = limit;
            if (data.Tables[0].Rows.Count < count) count = data.Tables[0].Rows.Count;

            for (var i = 0; i < count; i++)
            {
              var dr = data.Tables[0].Rows[i];
              var Id = dr["EpisodeID"];
              var date = dr["LastReviewDate"] == DBNull.Value ? (DateTime)dr["TreatmentStartDate"] : (DateTime)dr["LastReviewDate"];
              var name = string.Format("{0}, {1} ({2})", dr["LastName"], dr["FirstName"], date.ToString("M/d/yyyy")).Trim();
              reviewReminders.Content += string.Format("<li><a href='' onClick='window.external.GotoEpisode( {0})'>{1} </a></li>", Id, System.Net.WebUtility.HtmlEncode(name));
            }
          }
          reviewReminders.Content += "</ul>";

          sections.Add(reviewReminders);
        }
      }

      HtmlContentSection links = new HtmlContentSection();

      links.Title = "Links";
      links.Content = "<ul>";
      links.Content += "<li><a href='' onClick='window.external.RunExternal(\"http://www.vendor.example\")'>PeldaRix Website</a></li>";
      links.Content += "<li><a href='' onClick='window.external.RunExternal(\"http://www.vendor.example/support/faq/\")'>PeldaRix Support FAQ/Knowledgebase</a></li>";
      links.Content += "<li><a href='' onClick='window.external.RunExternal(\"http://www.vendor.example/support/\")'>PeldaRix Technical Support</a></li>";
      links.Content += "<li><a href='' onClick='window.external.RunExternal(\"http://www.developer.example/\")'>Example Developer Website, Software Developers</a></li>";
      links.Content += "<li><a href='' onClick='window.external.OpenBlankBSPForm(\"PDF\", \"\")'>Blank Biopsychosocial History Form - PDF</a></li>";
      links.Content += "<li><a href='' onClick='window.external.OpenBlankBSPForm(\"DOCX\", \"\")'>Blank Biopsychosocial History Form - MS Word</a></li>";
      links.Content += "<li><a href='' onClick='window.external.OpenBlankBSPForm(\"PDF\", \"ES\")'>Blank Biopsychosocial History Form (Spanish) - PDF</a></li>";
      links.Content += "<li><a href='' onClick='window.external.OpenBlankBSPForm(\"DOCX\", \"ES\")'>Blank Biopsychosocial History Form (Spanish) - MS Word</a></li>";
      // Configured links are read inside try, so a bad entry is logged and shown while the fixed
      // links and the closing tag are still added.
      try
      {
        List<OtherLink> otherLinks = new List<OtherLink>();
        // OtherLinks entries give a key and a URL, and the URL doubles as the display text. An
        // OtherLinksText entry with the same key and non-blank text replaces that text. Links are
        // then listed sorted by key. Example: key "1" with a URL, plus text "Forms" under "1",
        // shows "Forms".
        foreach (var link in profile.GetValues("OtherLinks"))
        {
          otherLinks.Add(new OtherLink { Entry = link[0], Url = link[1], Display = link[1] });
        }
        if (otherLinks.Count > 0)
        {
          foreach (var linkText in profile.GetValues("OtherLinksText"))
          {
            OtherLink target = otherLinks.FirstOrDefault(x => x.Entry == linkText[0]);
            if (target != null && !string.IsNullOrWhiteSpace(linkText[1])) target.Display = linkText[1];
          }
        }

        foreach (var formLink in otherLinks.OrderBy(x => x.Entry))
        {
          links.Content += "<li><a href='' onClick='window.external.RunExternal(\"" + formLink.Url + "\")'>" + System.Net.WebUtility.HtmlEncode(formLink.Display) + "</a></li>";
        }
      }
      catch (Exception loadException)
      {
        Objects.Utility.LogAndDisplayError(loadException);
      }
      links.Content += "</ul>";

      sections.Add(links);

      return sections;
    }

    /// <summary>
    /// Public entry to the inherited setFocus.
    /// </summary>
    public void SetFocus()
    {
      this.setFocus();
    }

    /// <summary>
    /// Used by home page to jump to an episode
    /// </summary>
    /// <param name="episodeID"></param>
    public bool GotoEpisode(int episodeID)
    {
      this.setFocus();
      // -1 is a request to add a patient instead of an episode ID, so it runs the Add Patient
      // item.
      if (episodeID == -1)
      {
        return RunNavigationItem("Add Patient");
      }
      // Only a successful selection moves to the first pane; a refused one leaves the current pane
      // in place.
      if (SelectEpisode(episodeID))
      {
        SelectFirstPane();
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Takes an episode object, such as one picked in the select dialog or a new pathway not yet
    /// saved. skipLockCheck is passed on when the caller has already run the lock check.
    /// </summary>
    public bool GotoEpisode(Episode episode, bool skipLockCheck = false)
    {
            if (SelectEpisode(episode, skipLockCheck))
            {
                SelectFirstPane();
                return true;
            }
            else
            {
                return false;
            }
        }

    public void GotoCalendar(DateTime date)
    {
      // The date travels in ActionParameter. SchedulerClick applies it to the calendar and clears
      // it.
      ActionParameter = date;
      RunNavigationItem("Appointment Scheduler");
    }

    public void GotoNavigationItem(string navigationItem)
    {
      // Called from the quick links with a bar item name. When running the item fails, the home
      // pane stays in view, so its content is refreshed after 150 ms.
      this.setFocus();
      if (!RunNavigationItem(navigationItem))
        Common.Utility.DelayCall(delegate { _homePane.Refresh(); }, 150);
    }

    /// <summary>
    /// On .NET Framework, Process.Start with a single string goes through the shell, so web
    /// addresses and documents open in their associated programs.
    /// </summary>
    public void RunExternal(string command)
    {
      // Mono opens no document or address through the shell: the desktop's opener is started with it,
      // given the path with "/" for the Windows separators that MONO_IOMAP maps.
      if (Type.GetType("Mono.Runtime") != null)
        Process.Start("xdg-open", "\"" + command.Replace('\\', '/') + "\"");
      else
        Process.Start(command);

      // Every external launch from the home page is followed by a refresh 150 ms later.
      Common.Utility.DelayCall(delegate { _homePane.Refresh(); }, 150);
    }

    public void OpenBlankBSPForm(string type, string languageCode)
    {
      // The temporary file has a fixed name with type as its extension, so each call overwrites
      // the previous copy. It is deleted first because FileMode.CreateNew fails when the file
      // already exists.
      string filePath = Path.GetTempPath() + "Biopsychosocial History Form." + type;
      if (File.Exists(filePath))
        File.Delete(filePath);

      BinaryWriter binWriter = new BinaryWriter(new FileStream(filePath, FileMode.CreateNew));

      // Only "ES" picks the Spanish resources. Any type other than "PDF" gets the DOCX bytes,
      // while the extension still comes from type.
      if (type == "PDF" && languageCode == "ES")
        binWriter.Write(BLL.Properties.Resource.BiopsychosocialHistoryBlankPDF_ES);
      else if (type == "DOCX" && languageCode == "ES")
        binWriter.Write(BLL.Properties.Resource.BiopsychosocialHistoryBlankDOCX_ES);
      else if (type == "PDF")
        binWriter.Write(BLL.Properties.Resource.BiopsychosocialHistoryBlankPDF);
      else
        binWriter.Write(BLL.Properties.Resource.BiopsychosocialHistoryBlankDOCX);

      // Closing the writer closes the underlying stream, so the file is complete before it is
      // opened.
      binWriter.Close();
      RunExternal(filePath);
    }

    public void DoActivation()
    {
      // Called from the trial notice. After a successful activation the user may close the form at
      // once. Otherwise, including a cancelled wizard, the home pane is refreshed so the notices
      // match the new state.
      this.setFocus();
      ActivationWizard activate = new ActivationWizard();
      if (activate.ShowDialog() == DialogResult.OK)
      {
        if (MessageBox.Show("You should restart the PeldaRix after activating.   Do you want to close down PeldaRix now?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          this.Close();
          return;
        }
      }
      _homePane.Refresh();
    }

    protected override void InitializeCommands()
    {
      // The About menu item is bound to a command that shows the splash form modally, before the
      // base class sets up its own commands.
      _aboutCommand = new Command(About_Action);

      ToolStripItemCommander.Connect(this.aboutToolStripMenuItem, _aboutCommand);

      base.InitializeCommands();
    }

    #endregion

    #region Private methods
    public void LoadShortcutBar()
    {
      // Layout is suspended while the bar is cleared and refilled, so it is laid out once at the
      // end.
      shortcutToolBar.SuspendLayout();

      shortcutToolBar.Items.Clear();

      CreateShortcutButton("Home");
      CreateShortcutButton("Select Patient");
      if (BLL.Common.HasPermission(Permission.Administrator))
        CreateShortcutButton("Manage Pathways");

      // The base adds the user's saved shortcuts after the fixed Home, Select Patient and, for
      // administrators, Manage Pathways buttons.
      base.LoadShortcutBar();

      // An empty ShortCutBarList marks a first run. It is seeded with Add Patient, and the button
      // is also added directly because the base load has already run.
      if (ConfigurationManager.LocalSettingsProfile.GetValue("MainForm", "ShortCutBarList", "") == "")
      {
        // set up the default shortcut bar list - first time it is loaded.
        ConfigurationManager.LocalSettingsProfile.SetValue("MainForm", "ShortCutBarList", "Add Patient");
        CreateShortcutButton("Add Patient");
      }

      shortcutToolBar.ResumeLayout();
    }

    private void ShortcutBarButton_Click(object sender, EventArgs e)
    {
      // Each shortcut button carries its NavigationItem in Tag.
      NavigationItem navItem = (NavigationItem)((ToolStripButton)sender).Tag;
      OpenForm(navItem);
    }

    #endregion

    #region Event Handlers

    private void PaintPanelWithBorder(object sender, PaintEventArgs e)
    {
      // The form's own paint runs first. Then a one-pixel border in the explorer bar's pane border
      // color is drawn around the clip rectangle.
      this.OnPaint(e);
      int borderWidth = 1;

      System.Drawing.Color outlookPaneBorder = Infragistics.Win.Office2003Colors.OutlookNavPaneBorder;
      ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
        outlookPaneBorder, borderWidth, ButtonBorderStyle.Solid,
        outlookPaneBorder, borderWidth, ButtonBorderStyle.Solid,
        outlookPaneBorder, borderWidth, ButtonBorderStyle.Solid,
        outlookPaneBorder, borderWidth, ButtonBorderStyle.Solid);
    }

    /// <summary>
    /// checks if there are unlocked sessions
    /// if yes, when the pane is being changed - check to see if user wants to leave - or just lock it.  (Almost the same as lock it when required to lock.)
    /// if yes, when the episode is being changed - check to see if user wants to leave - or just lock it 
    /// </summary>
    /// <returns></returns>
    private bool SessionLockCheck(SessionLockingOption lockingContext, LockingCheckOption checkOption)
    {
      // Returns true when leaving may go ahead. No prompt appears when SkipSessionLockCheck is
      // set, locking is off, no episode is selected, or the provider has no unlocked sessions.
      // Manual locking only warns, and only when the current pane is a session pane; it never
      // locks. Any other locking option warns and, on Yes, locks the provider's sessions before
      // returning true; No returns false.
      if (!SkipSessionLockCheck
        && lockingContext != SessionLockingOption.None
        && CurrentEpisode != null
        && CurrentEpisode.Sessions.HasUnlockedSessions(BLL.Common.CurrentProvider))
      {
        string warning = null;
        if (lockingContext == SessionLockingOption.Manual)
        {
          if (_currentPane != null && _currentPane is BaseSessionPane)
          {
            warning = "There are one or more Progress Notes unlocked.  Do you still want to leave this screen?";
            return (MessageBox.Show(warning, Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes);
          }
        }
        else // In all other cases they will lock, and as such we give them yet another message
        {
          if (checkOption == LockingCheckOption.Episode)
          {
            warning = "Progress Notes you entered will be locked and you will not be able to make changes to them if you leave this patient record.  Are you sure you want to leave this record now?";
          }
          else if (checkOption == LockingCheckOption.Session)
          {
            warning = "The Progress Note will be locked and you will not be able to make changes to it if you leave this screen.  Are you sure you want to leave this screen now?";
          }
          else
          {
            throw new Exception("Invalid parameter passed to SessionLockCheck");
          }

          if (MessageBox.Show(warning, Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
            CurrentEpisode.Sessions.LockSessions(BLL.Common.CurrentProvider);
          else
            return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Set only by the backup completion handler, so the second Close skips every check and prompt
    /// below.
    /// </summary>
    private bool _bypassCloseChecks;
    /// <summary>
    /// The order matters. The pane's CanChange and the lock check can cancel the close before the
    /// episode is marked closed, and the close prompt can cancel after that. When an automatic
    /// backup is due, this close is cancelled, the backup runs on a BackgroundWorker under a
    /// progress dialog, and Close is called again when it completes.
    /// </summary>
    protected override void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (_bypassCloseChecks)
        return;

      if (_currentPane != null)
      {
        if (!_currentPane.CanChange())
        {
          e.Cancel = true;
          return;
        }
        if (!SessionLockCheck(Session.LockingOption, LockingCheckOption.Episode))
        {
          e.Cancel = true;
          return;
        }
      }

      if (_episodeSubject.CurrentEpisode != null)
      {
        _episodeSubject.CurrentEpisode.MarkAsClosed();
      }

      if (ConfigurationManager.LocalSettingsProfile.GetValue("General", "PromptOnClose", true))
      {
        ClosePrompt prompt = new ClosePrompt();
        if (prompt.ShowDialog() == DialogResult.Cancel)
        {
          e.Cancel = true;
        }
        // The choice to stop prompting is saved even when the user cancels the close.
        if (prompt.DontPromptAgain)
        {
          ConfigurationManager.LocalSettingsProfile.SetValue("General", "PromptOnClose", false);
        }
      }

      if (!e.Cancel && DatabaseBackup.TimeForAutomaticBackup)
      {
        BackingUp dialog = new BackingUp();
        BackgroundWorker worker = new BackgroundWorker();
        dialog.Show(this);

        worker.DoWork += (d, o) => DatabaseBackup.DoAutomaticBackup();

        // The worker is started from the UI thread, so RunWorkerCompleted is raised there, and
        // closing the dialog and the form from this handler is allowed.
        worker.RunWorkerCompleted += (d, o) =>
        {
          dialog.Close();
          _bypassCloseChecks = true;
          this.Close();
        };

        worker.RunWorkerAsync();

        // This first close is cancelled so the form stays open until the backup ends and the
        // completion handler closes it.
        e.Cancel = true;
      }
    }

    private void activityTimer_Tick(object sender, EventArgs e)
    {
      // One tick is one second. At the limit, the menu, main panel and shortcut bar are hidden,
      // and the password panel is shown with an empty box. The counter restarts at 0, so if the
      // panel stays up another full idle period, the box is cleared again.
      _secondsIdle++;

      if (_timeoutValue > 0 && _secondsIdle >= _timeoutValue)
      {
        _secondsIdle = 0;
        _mainMenu.Visible = false;
        _mainPanel.Visible = false;
        shortcutToolBar.Visible = false;

        passwordText.Text = "";
        timeoutPanel.Visible = true;
        passwordText.Focus();
      }
    }

    private void timeoutButton_Click(object sender, EventArgs e)
    {
      // In admin mode the admin password is checked. A provider passes when the entry equals the
      // stored password, with null and empty treated as equal. Example: a stored null password and
      // an empty entry unlock. A wrong entry leaves the panel up and shows a message.
      bool allowedUser = false;
      // Administrative mode
      if (BLL.Common.CurrentProvider == null)
      {
        allowedUser = DatabaseConnect.IsAdminPassword(passwordText.Text);
      }
      else
      {
        allowedUser = (string.IsNullOrEmpty(BLL.Common.CurrentProvider.Password) && string.IsNullOrEmpty(passwordText.Text)) || BLL.Common.CurrentProvider.Password == passwordText.Text;
      }

      if (allowedUser)
      {
        _mainMenu.Visible = true;
        _mainPanel.Visible = true;
        shortcutToolBar.Visible = true;
        timeoutPanel.Visible = false;
      }
      else
      {
        MessageBox.Show("Invalid password.", Application.ProductName);
      }
    }

    /// <summary>
    /// Brings two timers in line with the export settings and can be called again when they change.
    /// The verify timer exists only while events are auto-exported, and it checks for failed
    /// exports every 15 seconds. The sync timer exists while episodes or events are exported and
    /// fires every 5 minutes. Both timers belong to components, so they are disposed with the form.
    /// </summary>
    public void ConfigureOutlookSync(bool doInitialize)
    {
      // Start the timer that maintains the outlook connection every 15 seconds until a connection is made
      if (BLL.Common.AutoExportEvents && _outlookVerifyTimer == null)
      {
        _outlookVerifyTimer = new System.Windows.Forms.Timer(components);
        _outlookVerifyTimer.Interval = 15 * 1000;
        _outlookVerifyTimer.Tick += _outlookVerifyTimer_Tick;
        _outlookVerifyTimer.Start();
      }
      else if (!BLL.Common.AutoExportEvents && _outlookVerifyTimer != null)
      {
        _outlookVerifyTimer.Stop();
        _outlookVerifyTimer.Dispose();
        _outlookVerifyTimer = null;
      }

      bool sync = BLL.Common.AutoExportEpisodes || BLL.Common.AutoExportEvents;
      if (!sync && _outlookTimer != null)
      {
        _outlookTimer.Stop();
        _outlookTimer.Dispose();
        _outlookTimer = null;
      }
      else if (sync && _outlookTimer == null)
      {
        _outlookTimer = new System.Windows.Forms.Timer(components);
        // _outlookTimerMinutes of 5 gives 5 * 60 * 1000 = 300000 ms.
        _outlookTimer.Interval = _outlookTimerMinutes * 60 * 1000;
        _outlookTimer.Tick += _outlookTimer_Tick;
        _outlookTimer.Start();
        // doInitialize matters only when the sync timer is newly created. Its Tag makes the first
        // sync run on the calling thread.
        if (doInitialize)
        {
          // Store value into tag so that sync is done syncronously - the application won't work until this runs
          _outlookTimer.Tag = 1;
        }
      }

      if (_outlookTimer != null)
      {
        // Every call with a sync timer in place also runs a sync at once, instead of waiting for
        // the first interval.
        _outlookTimer_Tick(null, EventArgs.Empty);
      }
    }

    private void _outlookVerifyTimer_Tick(object sender, EventArgs e)
    {
      // Works only while the event collection marks Outlook as not ready and holds events to
      // retry.
      if (EventCollection._outlookNotReady
        && EventCollection._retryList != null
        && EventCollection._retryList.Count > 0)
      {
        // Retries are throttled. Example: if failures persist, the first four attempts run on
        // consecutive ticks and bring _retryCount to 4. Later attempts wait until more than 10
        // minutes after the last one, and that attempt resets the count and time, so quick retries
        // start again.
        if (!_lastRetry.HasValue || _retryCount <= 3 || (DateTime.Now - _lastRetry.Value).TotalMinutes > 10)
        {
          Objects.Utility.LogMessage("Starting retry Outlook sync after connection failure: " + Convert.ToString(EventCollection._retryList.Count) + " events");
          // The timer is stopped during the export so no tick starts another retry meanwhile. The
          // finally block always restarts it.
          _outlookVerifyTimer.Stop();

          try
          {
            // The flag is cleared and the list is moved into a local before exporting, so the
            // export begins from a clean shared state.
            EventCollection._outlookNotReady = false;
            EventCollection events = EventCollection._retryList;
            EventCollection._retryList = null;
            events.ExportToOutlook(true);

            // Sessions of the open episode that have no Outlook link ID take the one assigned
            // during the export, so the in-memory episode matches the exported events.
            if (CurrentEpisode != null)
            {
              foreach (var item in events)
              {
                if (item.EventType == EventType.Session)
                {
                  Session session = CurrentEpisode.Sessions.FirstOrDefault(s => s.SessionID == item.EventID);
                  if (session != null && (String.IsNullOrEmpty(session.OutlookLinkID)))
                  {
                    session.OutlookLinkID = item.OutlookLinkID;
                  }
                }
              }
            }

            if (_lastRetry.HasValue && (DateTime.Now - _lastRetry.Value).TotalMinutes > 10)
            {
              _retryCount = 0;
              _lastRetry = null;
            }
            else
            {
              _lastRetry = DateTime.Now;
              this._retryCount++;
            }
          }
          catch (Exception exc)
          {
            Objects.Utility.LogError(exc);
          }
          finally
          {
            _outlookVerifyTimer.Start();
          }
          Objects.Utility.LogMessage("Completed Outlook sync after connection failure");
        }
      }
    }

    private void _outlookTimer_Tick(object sender, EventArgs e)
    {
      // A non-null Tag asks for a synchronous first sync on the UI thread. Otherwise the sync runs
      // through RunAsync and passes whether Tag is still set.
      if (_outlookTimer.Tag != null)
      {
        Objects.Utility.LogMessage("Starting syncronous sync");
        SyncOutlook(true);
      }
      else
      {
        Objects.Utility.LogMessage("Starting asyncronous sync");
        Common.Utility.RunAsync(delegate { SyncOutlook(_outlookTimer.Tag != null); },
          delegate { Objects.Utility.LogMessage("Async call completed"); });
      }
      Objects.Utility.LogMessage("Async call launched");
    }


    /// <summary>
    /// Set for the whole of SyncOutlook. A call that finds it already set returns at once without
    /// syncing.
    /// </summary>
    private bool _syncInProcess = false;

    /// <summary>
    /// Syncs episodes and events according to the auto-export settings. The negated doInitialize
    /// goes to UpdateEventsToOutlook, so the first, initializing sync passes false and routine
    /// syncs pass true. Failures are logged and shown, and the timer keeps running.
    /// </summary>
    public void SyncOutlook(bool doInitialize)
    {
      if (!_syncInProcess)
      {
        try
        {
          _syncInProcess = true;

          if (BLL.Common.CurrentProvider == null)
          {
            // Returning inside try still runs finally, so the in-process flag is reset in admin
            // mode too.
            return;
          }

          if (BLL.Common.AutoExportEpisodes)
          {
            EpisodeInfo.UpdateEpisodeChangesToOutlook();
          }

          if (BLL.Common.AutoExportEvents)
          {
            //Since Outlook doesn't cache events when toggling between months,
            //we'll just delete and recreate the past events, and upadte changes to future events.
            Event.UpdateEventsToOutlook(!doInitialize);
            if (_outlookTimer != null)
            {
              // Clearing Tag ends synchronous mode after the first event export, so later ticks
              // take the async path.
              _outlookTimer.Tag = null;
            }
          }
        }
        catch (Exception ex)
        {
          Objects.Utility.LogAndDisplayError(ex, "The process of updating Outlook failed.  You may want to turn off the option to automatically synchronize data with Outlook");
        }
        finally
        {
          _syncInProcess = false;
        }
      }
    }

    private void About_Action()
    {
      FENRERA.Windows.Forms.SplashForm.ShowModal(Objects.Utility.SplashImage, this);
    }

    private void _editLayoutItem_Click(object sender, EventArgs e)
    {
      // Only layout panes can be edited. The explorer bar is hidden during customization and shown
      // again by LayoutControl_HideCustomization.
      if (_currentPane is BaseLayoutPane)
      {
        var baseLayoutPane = (BaseLayoutPane)_currentPane;
        LayoutCustomization layoutCustomizationForm = new LayoutCustomization();
        _mainExplorerBar.Visible = false;
        baseLayoutPane.LayoutControl.HideCustomization += LayoutControl_HideCustomization;
        baseLayoutPane.EditLayout(layoutCustomizationForm);
      }
    }

    void LayoutControl_HideCustomization(object sender, EventArgs e)
    {
      // The handler unsubscribes itself, so repeated edits never stack up more handlers.
      _mainExplorerBar.Visible = true;
      if (_currentPane is BaseLayoutPane)
      {
        ((BaseLayoutPane)_currentPane).LayoutControl.HideCustomization -= LayoutControl_HideCustomization;
      }
    }

    private bool SelectEpisodeDialog(bool disableCancel, bool pathwayMode = false)
    {
      // The episode lock check runs before the dialog appears, so a refused check never shows the
      // dialog.
      if (!SessionLockCheck(Session.LockingOption, LockingCheckOption.Episode))
      {
        return false;
      }

      EpisodeSelect episodeSelect = new EpisodeSelect();
      // disableCancel is used at startup, when no episode may be left unselected.
      episodeSelect.cancelButton.Enabled = !disableCancel;
      if (pathwayMode)
      {
        int index = episodeSelect.selectCombo.Properties.Items.IndexOf("Clinical Pathways");

        // index > 0, so a Clinical Pathways entry at position 0, or none at all (-1), leaves the
        // selection unchanged.
        if (index > 0)
          episodeSelect.selectCombo.SelectedIndex = index;
      }
      else if (_episodeSubject.CurrentEpisode != null)
      {
        episodeSelect.SelectedEpisode = _episodeSubject.CurrentEpisode;
      }
      DialogResult result = episodeSelect.ShowDialog();

      if (result == DialogResult.OK)
      {

        // The lock check already ran above, so it is skipped here. On an episode pane the new
        // episode is selected in place; elsewhere GotoEpisode also opens the first pane.
        if (_currentPane != null && _currentPane is BaseEpisodePane)
          return SelectEpisode(episodeSelect.SelectedEpisode, true);

        return GotoEpisode(episodeSelect.SelectedEpisode, true);
      }
      else if (result == DialogResult.Retry)
      {
        // New patient selected, return true since we don't want to "double select" the last patient
        return true;
      }
      return false;
    }

    /// <summary>
    /// Loads the episode by ID, then runs the full selection, including the lock check.
    /// </summary>
    public bool SelectEpisode(int episodeID)
    {
      Episode episode = Episode.GetByID(episodeID);
      return SelectEpisode(episode);
    }

    public void RefreshCurrentEpisode()
    {
      _episodeSubject.RefreshCurrentEpisode();
    }

    private bool SelectEpisode(Episode episode, bool skipLockCheck = false)
    {
      // The lock check runs only when switching to a different episode, so selecting the current
      // one again never prompts.
      if (!skipLockCheck && CurrentEpisode != null && CurrentEpisode.EpisodeID != episode.EpisodeID && !SessionLockCheck(Session.LockingOption, LockingCheckOption.Episode))
      {
        return false;
      }

      string openedBy = Episode.OpenedBy(episode.EpisodeID);
      // A non-null OpenedBy result names who else has the episode open, and the user must answer
      // Yes to go on.
      if (openedBy != null && MessageBox.Show(String.Format("This episode is currently being edited by {0}.  You may overwrite changes made by this person.  Do you wish to continue anyway?", openedBy), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
      {
        return false;
      }

      _episodeSubject.CurrentEpisode = episode;

      try
      {
        // The current user is -1 in admin mode. Save errors are logged and shown, but selection
        // still continues.
        if (BLL.Common.CurrentProvider == null)
          episode.CurrentUser = -1;
        else
          episode.CurrentUser = BLL.Common.CurrentProvider.ProviderID;

        // Mark last person that opened this episode - we don't care who closed it
        episode.LastOpenedBy = episode.CurrentUser;
        episode.LastOpenedDate = DateTime.Today;
        episode.Save();
      }
      catch (Exception ex)
      {
        Objects.Utility.LogAndDisplayError(ex, "An error happened in the Patient selection logging process.");
      }

      // The menu is rebuilt only when pathway mode flips, because CanViewMenuItem depends on
      // _clinicalPathwaySelected; the flag is set before LoadNavigationMenu reads it. The title
      // changes with the mode.
      if (episode.Patient.IsTemplate != _clinicalPathwaySelected)
      {
        _clinicalPathwaySelected = episode.Patient.IsTemplate;
        LoadNavigationMenu();
        if (_clinicalPathwaySelected)
          this.Text = Application.ProductName + " - Clinical Pathway Mode";
        else
          this.Text = Application.ProductName;
      }

      _clinicalPathwaySelected = episode.Patient.IsTemplate;

      // Set up to know which was the last patient selected.
      string lastEpisodes = ConfigurationManager.LocalSettingsProfile.GetValue("Application", "LastEpisodesSelected", "");
      // Moves the ID to the front of the recent list and keeps at most 10. Example: the stored
      // list is "7,3,9" and episode 3 is selected, giving "3,7,9"; with 10 stored and a new ID,
      // the oldest drops off. A comma follows every kept entry except the last one kept.
      StringCollection episodeCollection = new StringCollection();
      if (lastEpisodes != "")
      {
        episodeCollection.AddRange(lastEpisodes.Split(new char[] { ',' }));
      }
      string episodeIdNew = episode.EpisodeID.ToString();
      if (episodeCollection.IndexOf(episodeIdNew) != -1)
      {
        episodeCollection.Remove(episodeIdNew);
      }
      episodeCollection.Insert(0, episodeIdNew);
      string episodeString = "";
      for (int i = 0; i < 10 && i < episodeCollection.Count; i++)
      {
        episodeString += episodeCollection[i];
        if (i != episodeCollection.Count - 1 && i < 9)
        {
          episodeString += ",";
        }
      }
      ConfigurationManager.LocalSettingsProfile.SetValue("Application", "LastEpisodesSelected", episodeString);

      // Set up check for insurance and sessions remaining, after the sessions counted as
      // authorized are spread over the authorizations
      episode.RedistributeSessions();
      // Each warning runs only when its setting parses as an integer, so an empty or non-numeric
      // value turns it off. Days Remaining warns near the last authorization's end date; Sessions
      // Remaining warns when few authorized sessions are left.
      Setting profileSetting = new Setting("Setting");
      string sessionsRemainingNum = profileSetting.GetValue("Default", "Sessions Remaining", "");
      int convertedNumberToCheck = -1;
      int convertedDaysToCheck = -1;
      if (int.TryParse(profileSetting.GetValue("Default", "Days Remaining", ""), out convertedDaysToCheck) && episode.LastAuthorizationWithinXDays(convertedDaysToCheck))
      {
        MessageBox.Show(string.Format("{0} is within {1} Days of the last Authorized Session's End Date for an Insurance Company.", episode.FullName, convertedDaysToCheck)
                                      , Application.ProductName);
      }

      // Due to SQL Lite not having Stored Procedures, we have elected to not convert these checks to use sql statements
      if (int.TryParse(sessionsRemainingNum, out convertedNumberToCheck) && episode.NumberSessionsRemainingWithinX(convertedNumberToCheck))
      {
        MessageBox.Show(string.Format("{0} has less than {1} Authorized Sessions remaining for an Insurance Company.", episode.FullName, convertedNumberToCheck)
                                    , Application.ProductName);
      }

      return true;
    }

    private void SelectInitialPatient()
    {
      // Walks the recent list newest first and selects the first episode that the provider can
      // view, that exists and that is not a pathway template. If that selection is refused, the
      // select dialog is shown without Cancel, and the walk goes on only while nothing is
      // selected.
      string lastEpisodes = ConfigurationManager.LocalSettingsProfile.GetValue("Application", "LastEpisodesSelected", "");
      if (lastEpisodes != "")
      {
        StringCollection episodeCollection = new StringCollection();

        episodeCollection.AddRange(lastEpisodes.Split(new char[] { ',' }));

        int i = 0;
        do
        {
          int episodeId = Convert.ToInt32(episodeCollection[i]);
          if (BLL.Common.CurrentProvider == null || BLL.Common.CurrentProvider.CanViewEpisode(episodeId))
          {
            Episode episode = Episode.GetByID(episodeId);
            if (episode != null)
            {
              if (!episode.Patient.IsTemplate)
              {
                if (SelectEpisode(episode))
                {
                  return;
                }
                else
                {
                  SelectEpisodeDialog(true);
                }
              }
            }
          }
          i++;
        } while (_episodeSubject.CurrentEpisode == null && i < episodeCollection.Count);
      }

      // Reached whenever the loop does not return, including when the list is empty or has no
      // usable entry.
      Episode firstEpisode = Episode.GetFirstEpisode(BLL.Common.CurrentProvider);

      // If there is no first episode, the dialog is shown without Cancel, and the form closes if
      // it still returns false.
      if (firstEpisode == null)
      {
        if (!SelectEpisodeDialog(true))
          Close();
      }
      else
      {
        SelectEpisode(firstEpisode);
      }
    }

    public Episode CurrentEpisode
    {
      get
      {
        // Null until an episode is selected, and again after the current episode is deleted.
        return _episodeSubject.CurrentEpisode;
      }
    }

    public bool ShowPane(string typeName, string helpKeyword)
    {
      // Help keywords use "and" in place of "/". Example: "Objectives / Interventions" becomes
      // "Objectives and Interventions".
      HelpKeyword = helpKeyword.Replace("/", "and");
      return ShowPane(typeName);
    }

    public override bool ShowPane(string typeName)
    {
      // The name is resolved in the Panes namespace of this assembly. GetType with throwOnError
      // true throws for an unknown name instead of returning null.
      return ShowPane(Type.GetType("PeldaRix.Panes." + typeName, true));
    }

    public override bool ShowPane(Type type)
    {
      return base.ShowPane(type);
    }

    public override bool ShowPane(FENRERA.Windows.Panes.BasePane pane)
    {
      // Every pane switch ends here. Leaving a session pane for a non-session pane runs the
      // session lock check, which can refuse the switch.
      if (_currentPane is BaseSessionPane
        && !(pane is BaseSessionPane)
        && !SessionLockCheck(Session.LockingOption, LockingCheckOption.Session))
      {
        return false;
      }

      // An episode pane with no episode starts initial patient selection and reports failure
      // instead of showing.
      if (pane is BaseEpisodePane && ((BaseEpisodePane)pane).CurrentEpisode == null)
      {
        SelectInitialPatient();
        return false;
      }

      // Layout updates are suspended around the base call and resumed after it, whatever the
      // result.
      if (pane is BaseLayoutPane)
      {
        ((BaseLayoutPane)pane).LayoutControl.BeginUpdate();
      }

      bool rc = base.ShowPane(pane);
      // The patient header bar changes only after a successful switch. It is shown for episode
      // panes and hidden for all others.
      if (rc)
      {
        if (pane is BaseEpisodePane)
        {
          smallHeaderBar1.Show();
        }
        else if (smallHeaderBar1 != null)
        {
          smallHeaderBar1.Hide();
        }
      }

      if (pane is BaseLayoutPane)
      {
        ((BaseLayoutPane)pane).LayoutControl.EndUpdate();
      }

      return rc;
    }

    private void SupportTicketClick(object sender, CancelEventArgs e)
    {
      SupportTicketDisplay supportTicketDisplay = new SupportTicketDisplay();
      supportTicketDisplay.ShowDialog();
    }

    private void SchedulerClick(object sender, CancelEventArgs e)
    {
      // ActionParameter, set by GotoCalendar, is applied once and cleared, so later plain clicks
      // do not jump back to that date.
      ShowLayoutEditMenuItem = false;

      if (ActionParameter != null)
      {
        SchedulerPane.CalendarDate = Convert.ToDateTime(ActionParameter);
        ActionParameter = null;
      }

      e.Cancel = !ShowPane(SchedulerPane);
    }

    private void EpisodeSelectClick(object sender, CancelEventArgs e)
    {
      // The pane's EpisodeChangedEventHandler runs only when the pane allowed leaving and the
      // dialog made a selection.
      if (_currentPane.CanChange() && SelectEpisodeDialog(false))
      {
        _currentPane.EpisodeChangedEventHandler();
      }
    }

    private void PathwaySelectClick(object sender, CancelEventArgs e)
    {
      if (_currentPane.CanChange())
      {
        SelectEpisodeDialog(false, true);
      }
    }

    private void AddEpisodeClick(object sender, CancelEventArgs e)
    {
      // Needs the trial check and the pane's consent. Only one episode per patient may start on a
      // given day. After confirmation, the current episode is copied for the provider, and the
      // copy becomes current.
      if (!Objects.Utility.TrialModeCheck() && _currentPane.CanChange())
      {
        if (!_episodeSubject.CurrentEpisode.CanCreateEpisodeForToday)
        {
          MessageBox.Show("An Episode has already been created with a Treatment Start date of today", Application.ProductName);
          e.Cancel = true;
          return;
        }

        if (MessageBox.Show("Are you sure you want to create a new episode for this patient?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          _episodeSubject.CurrentEpisode = _episodeSubject.CurrentEpisode.CopyEpisode(BLL.Common.CurrentProvider);
        }
        else
        {
          e.Cancel = true;
        }
      }
    }

    private void AddPatientClick(object sender, CancelEventArgs e)
    {
      // Trial edition allows at most 5 episodes in all. Example: with 5 existing episodes, the
      // message is shown and the navigation cancelled.
      if (BLL.Common.EditionMode == EditionMode.Trial && Episode.GetEpisodeCount() >= 5)
      {
        MessageBox.Show(string.Format("You cannot have more than {0} episodes in Trial Mode.\r\n To purchase a copy of PeldaRix, please call 1-555-010-0100 ext. 4 or visit www.vendor.example.", 5), Application.ProductName);
        e.Cancel = true;
        return;
      }

      // A confirmed new-patient dialog jumps to the new episode by ID. A cancelled dialog, or a
      // pane that refuses to change, cancels the navigation.
      if (_currentPane.CanChange())
      {
        NewPatient newPatient = new NewPatient();
        if (newPatient.ShowDialog() == DialogResult.OK)
        {
          GotoEpisode(newPatient.NewEpisodeID);
        }
        else
        {
          e.Cancel = true;
        }
      }
      else
      {
        e.Cancel = true;
      }
    }

    private void AddPathwayClick(object sender, CancelEventArgs e)
    {
      if (_currentPane.CanChange())
      {
        string title = InputBox.Display("Enter the Clinical Pathway name", Application.ProductName, null);
        // A null title means the input box was cancelled. The pathway is an unsaved episode whose
        // patient is a template, named through LastName and starting today. GotoEpisode selects
        // it, and SelectEpisode saves it and switches the menu to pathway mode.
        if (title != null)
        {
          Episode episode = Episode.CreateNew();
          episode.Patient = new Patient();
          episode.Patient.IsTemplate = true;
          episode.LastName = title;
          episode.TreatmentStartDate = DateTime.Today;
          GotoEpisode(episode);
        }
        else
        {
          e.Cancel = true;
        }
      }
      else
      {
        e.Cancel = true;
      }
    }

    private void DeleteClientClick(object sender, CancelEventArgs e)
    {
      if (Objects.Utility.TrialModeCheck())
      {
        e.Cancel = true;
        return;
      }

      if (_episodeSubject.CurrentEpisode != null)
      {
        // The default button is No. Delete and then Save run before the current episode is
        // cleared, the home pane is shown and another episode is chosen. With no current episode
        // nothing happens.
        if (MessageBox.Show("Are you sure you want to delete " + _episodeSubject.CurrentEpisode.FullName + "?  If you continue all data associated with this patient will be deleted.  You may want to mark this patient as inactive instead.", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
        {
          _episodeSubject.CurrentEpisode.Delete();
          _episodeSubject.CurrentEpisode.Save();
          _episodeSubject.CurrentEpisode = null;
          ShowHomePane();
          SelectInitialPatient();
        }
        else
        {
          e.Cancel = true;
        }
      }
    }

    private void RenamePathwayItem(object sender, CancelEventArgs e)
    {
      // Works only in pathway mode. The name changes in memory only, since no Save is called here,
      // and the bar item is then deselected.
      if (_clinicalPathwaySelected)
      {
        _episodeSubject.CurrentEpisode.LastName = InputBox.Display("Enter the Clinical Pathway name", Application.ProductName, _episodeSubject.CurrentEpisode.LastName);
        DeleselectCurrentExplorerBarItem();
      }
    }
    #endregion

    #region IAfterCreateChildElements Members

    public void AfterCreateChildElements(Infragistics.Win.UIElement parent)
    {
      // Drops the quick customize button element whenever the explorer bar's navigation overflow
      // area builds its child elements.
      if (parent.GetType().Equals(typeof(Infragistics.Win.UltraWinExplorerBar.NavigationOverflowButtonAreaUIElement)))
      {
        foreach (Infragistics.Win.UIElement child in parent.ChildElements)
        {
          if (child.GetType().Equals(typeof(NavigationOverflowQuickCustomizeButtonUIElement)))
          {
            parent.ChildElements.Remove(child);
          }
        }
      }
    }

    #endregion

    #region IBeforeCreateChildElements Members

    public bool BeforeCreateChildElements(Infragistics.Win.UIElement parent)
    {
      // Returning false lets the default child elements be created; AfterCreateChildElements then
      // trims them.
      return false;
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      // components owns the timers created in InitializeComponent and ConfigureOutlookSync, so
      // disposing it also disposes them.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets up the header bar, timeout panel and spell checker. activityTimer ticks every 1000 ms
    /// but stays disabled until ConfigureTimeout enables it. The timeout panel and header bar start
    /// hidden. The spell checker loads its ISpell dictionary on demand and checks only on demand,
    /// and passwordText gets its own spelling options.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
      DevExpress.XtraSpellChecker.SpellCheckerISpellDictionary spellCheckerISpellDictionary1 = new DevExpress.XtraSpellChecker.SpellCheckerISpellDictionary();
      this.smallHeaderBar1 = new FENRERA.Windows.Controls.SmallHeaderBar(this.components);
      this.patientLabel = new System.Windows.Forms.Label();
      this.patientLabelType = new System.Windows.Forms.Label();
      this.activityTimer = new System.Windows.Forms.Timer(this.components);
      this.timeoutPanel = new DevExpress.XtraEditors.PanelControl();
      this.passwordText = new System.Windows.Forms.TextBox();
      this.timeoutButton = new DevExpress.XtraEditors.SimpleButton();
      this.label2 = new System.Windows.Forms.Label();
      this._spellChecker = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
      ((System.ComponentModel.ISupportInitialize)(this._mainExplorerBar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._mainSplitContainer)).BeginInit();
      this._mainSplitContainer.Panel1.SuspendLayout();
      this._mainSplitContainer.Panel2.SuspendLayout();
      this._mainSplitContainer.SuspendLayout();
      this._mainPanel.SuspendLayout();
      this.smallHeaderBar1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.timeoutPanel)).BeginInit();
      this.timeoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanePanel
      // 
      this.PanePanel.Location = new System.Drawing.Point(1, 68);
      this.PanePanel.Padding = new System.Windows.Forms.Padding(0);
      this.PanePanel.Size = new System.Drawing.Size(550, 355);
      // 
      // _mainExplorerBar
      // 
      this._mainExplorerBar.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.True;
      this._mainExplorerBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.NavigationPane;
      this._mainExplorerBar.ItemSettings.AllowDragCopy = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.Allow;
      this._mainExplorerBar.ItemSettings.AllowDragMove = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.Allow;
      this._mainExplorerBar.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
      appearance1.FontData.BoldAsString = "True";
      this._mainExplorerBar.ItemSettings.AppearancesSmall.ActiveAppearance = appearance1;
      this._mainExplorerBar.ItemSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
      this._mainExplorerBar.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HotColorAndCursor;
      this._mainExplorerBar.Margins.ForceSerialization = true;
      this._mainExplorerBar.NavigationMaxGroupHeaders = 4;
      // 
      // _mainSplitContainer.Panel2
      // 
      this._mainSplitContainer.Panel2.Controls.Add(this.smallHeaderBar1);
      // 
      // smallHeaderBar1
      // 
      this.smallHeaderBar1.BackColor = System.Drawing.SystemColors.ControlLight;
      this.smallHeaderBar1.Controls.Add(this.patientLabel);
      this.smallHeaderBar1.Controls.Add(this.patientLabelType);
      this.smallHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
      this.smallHeaderBar1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.smallHeaderBar1.Location = new System.Drawing.Point(1, 1);
      this.smallHeaderBar1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
      this.smallHeaderBar1.Name = "smallHeaderBar1";
      this.smallHeaderBar1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      this.smallHeaderBar1.Size = new System.Drawing.Size(550, 27);
      this.smallHeaderBar1.TabIndex = 11;
      this.smallHeaderBar1.Visible = false;
      // 
      // patientLabel
      // 
      this.patientLabel.BackColor = System.Drawing.Color.Transparent;
      this.patientLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.patientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.patientLabel.Location = new System.Drawing.Point(63, 0);
      this.patientLabel.Name = "patientLabel";
      this.patientLabel.Size = new System.Drawing.Size(487, 27);
      this.patientLabel.TabIndex = 3;
      this.patientLabel.Text = "Name here";
      this.patientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // patientLabelType
      // 
      this.patientLabelType.BackColor = System.Drawing.Color.Transparent;
      this.patientLabelType.Dock = System.Windows.Forms.DockStyle.Left;
      this.patientLabelType.Location = new System.Drawing.Point(5, 0);
      this.patientLabelType.Name = "patientLabelType";
      this.patientLabelType.Size = new System.Drawing.Size(58, 27);
      this.patientLabelType.TabIndex = 2;
      this.patientLabelType.Text = "Patient:";
      this.patientLabelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // activityTimer
      // 
      this.activityTimer.Interval = 1000;
      this.activityTimer.Tick += new System.EventHandler(this.activityTimer_Tick);
      // 
      // timeoutPanel
      // 
      this.timeoutPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.timeoutPanel.Controls.Add(this.passwordText);
      this.timeoutPanel.Controls.Add(this.timeoutButton);
      this.timeoutPanel.Controls.Add(this.label2);
      this.timeoutPanel.Location = new System.Drawing.Point(249, 205);
      this.timeoutPanel.Name = "timeoutPanel";
      this.timeoutPanel.Size = new System.Drawing.Size(275, 111);
      this.timeoutPanel.TabIndex = 1;
      this.timeoutPanel.Visible = false;
      // 
      // passwordText
      // 
      this.passwordText.Location = new System.Drawing.Point(59, 45);
      this.passwordText.Name = "passwordText";
      this.passwordText.Size = new System.Drawing.Size(157, 21);
      this._spellChecker.SetSpellCheckerOptions(this.passwordText, optionsSpelling1);
      this.passwordText.TabIndex = 9;
      this.passwordText.UseSystemPasswordChar = true;
      // 
      // timeoutButton
      // 
      this.timeoutButton.Location = new System.Drawing.Point(100, 71);
      this.timeoutButton.Name = "timeoutButton";
      this.timeoutButton.Size = new System.Drawing.Size(75, 23);
      this.timeoutButton.TabIndex = 8;
      this.timeoutButton.Text = "OK";
      this.timeoutButton.Click += new System.EventHandler(this.timeoutButton_Click);
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(56, 16);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(169, 27);
      this.label2.TabIndex = 7;
      this.label2.Text = "PeldaRix has timed out.      Enter your password to continue.";
      // 
      // _spellChecker
      // 
      this._spellChecker.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
      this._spellChecker.Culture = new System.Globalization.CultureInfo("en-US");
      spellCheckerISpellDictionary1.AlphabetPath = "Dictionary\\EnglishAlphabet.txt";
      spellCheckerISpellDictionary1.CacheKey = null;
      spellCheckerISpellDictionary1.Culture = new System.Globalization.CultureInfo("en-US");
      spellCheckerISpellDictionary1.DictionaryPath = "Dictionary\\us-en.xlg";
      spellCheckerISpellDictionary1.Encoding = System.Text.Encoding.GetEncoding(1252);
      spellCheckerISpellDictionary1.GrammarPath = "Dictionary\\us-en.aff";
      this._spellChecker.Dictionaries.Add(spellCheckerISpellDictionary1);
      this._spellChecker.LoadOnDemand = true;
      this._spellChecker.OptionsSpelling.CheckSelectedTextFirst = DevExpress.Utils.DefaultBoolean.False;
      this._spellChecker.ParentContainer = this;
      this._spellChecker.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.OnDemand;
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(772, 520);
      this.Controls.Add(this.timeoutPanel);
      this.Icon = global::PeldaRix.Properties.Resources.PeldaRix;
      this.LookAndFeel.SkinName = "Metropolis";
      this.LookAndFeel.UseDefaultLookAndFeel = false;
      this.MinimumSize = new System.Drawing.Size(788, 559);
      this.Name = "MainForm";
      this.Text = "PeldaRix";
      this.Controls.SetChildIndex(this._mainPanel, 0);
      this.Controls.SetChildIndex(this.timeoutPanel, 0);
      ((System.ComponentModel.ISupportInitialize)(this._mainExplorerBar)).EndInit();
      this._mainSplitContainer.Panel1.ResumeLayout(false);
      this._mainSplitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._mainSplitContainer)).EndInit();
      this._mainSplitContainer.ResumeLayout(false);
      this._mainPanel.ResumeLayout(false);
      this.smallHeaderBar1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.timeoutPanel)).EndInit();
      this.timeoutPanel.ResumeLayout(false);
      this.timeoutPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// The sync interval in minutes; ConfigureOutlookSync converts it to milliseconds.
    /// </summary>
    private const int _outlookTimerMinutes = 5;

    /// <summary>
    /// The most recently constructed form, exposed through Instance.
    /// </summary>
    protected static MainForm _instance;
    private readonly CustomFieldsTypeDescriptionProvider _episodeFields;
    private readonly CustomFieldsTypeDescriptionProvider _sessionFields;

    private Command _aboutCommand;
    /// <summary>
    /// The last cursor position seen by PreFilterMessage, used to tell real cursor moves from
    /// repeated messages.
    /// </summary>
    private Point _cursorLocation = new Point(0, 0);
    private readonly ToolStripMenuItem _editLayoutItem = new ToolStripMenuItem("&Edit Layout");

    /// <summary>
    /// True while the selected episode's patient is a template. It drives CanViewMenuItem, the home
    /// page notice and the window title.
    /// </summary>
    private bool _clinicalPathwaySelected;
    /// <summary>
    /// The time of the last counted Outlook retry, or null after a reset. It works together with
    /// _retryCount to throttle retries.
    /// </summary>
    private DateTime? _lastRetry;
    private Timer _outlookTimer;
    private Timer _outlookVerifyTimer;
    private int _retryCount;

    /// <summary>
    /// Ticks of activityTimer since the last input. It is compared against _timeoutValue, which is
    /// in seconds and is 0 when the timeout is off.
    /// </summary>
    private int _secondsIdle;
    private int _timeoutValue;
    private readonly ToolStripMenuItem _toolsMenu = new ToolStripMenuItem("&Tools");

    /// <summary>
    /// A static switch that makes SessionLockCheck allow every change without prompting.
    /// </summary>
    public static bool SkipSessionLockCheck = false;
    private IContainer components;

    private SmallHeaderBar smallHeaderBar1;
    private Label patientLabel;
    private Label patientLabelType;
    private Timer activityTimer;
    private DevExpress.XtraEditors.PanelControl timeoutPanel;
    private Label label2;
    private DevExpress.XtraEditors.SimpleButton timeoutButton;
    private TextBox passwordText;
    private DevExpress.XtraSpellChecker.SpellChecker _spellChecker;
  }
}
