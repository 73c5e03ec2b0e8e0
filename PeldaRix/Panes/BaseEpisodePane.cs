namespace PeldaRix.Panes
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FENRERA.Windows.Patterns;
    using PeldaRix.BLL;
    using static PeldaRix.Common.Patterns.Subject;
    using PeldaRix.Objects;

    /// <summary>
    /// Provides the basic functionality for all child panes within a
    /// <see cref="BaseLayoutPane"/>.
    /// </summary>
    /// <remarks>
    /// This class provides the standard handling for the main 
    /// <b>CurrentEpisode</b> <see cref="BindingSource"/>.
    /// </remarks>
    public class BaseEpisodePane : BaseLayoutPane, IObserver
    {
        #region Member Variables

        /// <summary>
        /// <see cref="EpisodeSubject"/> object containing the shared data
        /// used by all <see cref="BaseEpisodePane"/> objects.
        /// </summary>
        protected EpisodeSubject _subject;

        /// <summary>
        /// <see cref="AccessLog"/> object used to track datbase access.
        /// </summary>
        private static AccessLog _accessLog = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Main <see cref="BindingSource"/> for the pane.
        /// </summary>
        protected BindingSource episodeBindingSource;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BaseEpisodePane()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the current active <see cref="Episode"/>.
        /// </summary>
        public PeldaRix.BLL.Episode CurrentEpisode
        {
            // Read from the main window, not from _subject, so it can differ from
            // _subject.CurrentEpisode.
            get { return MainForm.Instance.CurrentEpisode; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Performs any processing necessary when the pane is loaded.
        /// </summary>
        public override void LoadPane()
        {
            base.LoadPane();

            // Update the access log
            if (_accessLog != null)
            {
                // Only panes whose Name matches a navigation link code are logged, and only once
                // an episode has created the log.
                FENRERA.Windows.Navigation.NavigationItem item = 
                    MainForm.Instance.FindNavigationItemByLinkCode(this.Name);
                if (item != null)
                    _accessLog.VisitedScreen(item.Name);
            }
        }

        /// <summary>
        /// Determines whether other <see cref="BaseLayoutPane"/>-derived panes can be activated.
        /// </summary>
        /// <returns>Boolean value indicating whether other panes can be activated.</returns>
        public override bool CanChange()
        {
            base.CanChange();

            // Save the database if necessary
            if (_subject.CurrentEpisode == null)
                return true;

            // Commit any changes so the data is saved before saving
            if (Controls.Count > 1)
                Controls[1].Focus();
            episodeBindingSource.EndEdit();

            // Make sure the objects are valid before saving
            if (!_subject.CurrentEpisode.IsValid)
            {
                MessageBox.Show(
                    _subject.CurrentEpisode.BrokenRules.ToString(),
                    Application.ProductName);
                // Returning false keeps the user on this pane until the broken rules are fixed.
                return false;
            }

            try
            {
                _subject.CurrentEpisode.Save();
            }
            catch (Exception ex)
            {
                Utility.LogAndDisplayError(ex, "There was an error saving information");
                // A failed save also keeps the user on this pane, and the access log is not saved.
                return false;
            }

            // Now save the access log, if one was created
            if (_accessLog != null)
            {
                Application.DoEvents();
                _accessLog.Save();
            }

            return true;
        }

        #endregion

        #region Public Overridden Methods

        /// <summary>
        /// Returns a list of fields used on the main <see cref="BindingSource"/> for the child pane.
        /// </summary>
        /// <returns>The current child pane's used main <see cref="BindingSource"/> fields.</returns>
        public override StringCollection GetFieldsUsed()
        {
            StringCollection list = new StringCollection();
            // Only simple control bindings on this source are listed, and a field bound by two
            // controls appears twice.
            foreach (Binding item in episodeBindingSource.CurrencyManager.Bindings)
                list.Add(item.BindingMemberInfo.BindingField);
            return list;
        }

        /// <summary>
        /// Returns the <see cref="BaseLayoutPane"/> child panes main <see cref="BindingSource"/>
        /// that holds detail data to be bound with UI components.
        /// </summary>
        public override BindingSource PaneBindingSource
        {
            get { return episodeBindingSource; }
        }

        /// <summary>
        /// Returns a <see cref="FieldCollection"/> containing information about the fields
        /// contained by objects used by the pane.
        /// </summary>
        public override FieldCollection Fields
        {
            get { return Field.GetByClass(CategoryClass.Episode); }
        }

        /// <summary>
        /// Returns the main <see cref="BindingSource"/> for pane.
        /// </summary>
        public BindingSource EpisodeBindingSource
        {
            get { return episodeBindingSource; }
        }

        /// <summary>
        /// Gets or sets the <see cref="EpisodeSubject"/> object being used by the derived classes.
        /// </summary>
        public ISubject Subject
        {
            get { return _subject; }
            set
            {
                // The cast throws if the value is an ISubject that is not an EpisodeSubject.
                EpisodeSubject subject = (EpisodeSubject)value;
                if (_subject != null)
                    _subject.DataChanged -= new DataChangedEventHandler(_subject_DataChanged);
                _subject = subject;

                if (_subject != null)
                {
                    _subject.DataChanged += new DataChangedEventHandler(_subject_DataChanged);
                    // Calling the handler at once binds the current episode without waiting for
                    // the next change; overrides must accept a null sender and null event
                    // arguments.
                    _subject_DataChanged(null, null);
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raised when an object's data has changed.
        /// </summary>
        /// <remarks>
        /// This method can be overridden by classes that require special processing for the
        /// event.
        /// </remarks>
        protected virtual void _subject_DataChanged(object sender, EventArgs e)
        {
            // This runs even when there is no episode, so the binding is cleared and the names
            // below are blanked.
            // Mono's BindingSource fails when a list bound by type gets its first row while child
            // sources hang off it; the episode is added to that list first.
            if (episodeBindingSource.DataSource is Type && _subject.CurrentEpisode != null) episodeBindingSource.Add(_subject.CurrentEpisode);
            episodeBindingSource.DataSource = _subject.CurrentEpisode;

            // Set the text of the patient name and provider
            string name = ""; 
            string type = "";
            if (_subject.CurrentEpisode != null)
            {
                name = _subject.CurrentEpisode.FullName;
                // A template patient is shown as a pathway.
                type = _subject.CurrentEpisode.Patient.IsTemplate
                        ? "Pathway" : "Patient";
            }

            (this.HostForm as MainForm).PatientName = name;
            (this.HostForm as MainForm).PatientType = type;

            // Update the access log
            if (_subject.CurrentEpisode != null)
            {
                // The access log is static and shared by every episode pane, so it is replaced
                // only when a different episode arrives; moving between panes of the same episode
                // keeps adding visited screens to one log.
                if (_accessLog == null ||
                    _accessLog.EpisodeID != _subject.CurrentEpisode.EpisodeID)
                {
                    _accessLog = new AccessLog();
                    _accessLog.EpisodeID = _subject.CurrentEpisode.EpisodeID;
                    // WhenAccessed is set once, when the log is first created for this episode,
                    // not on each pane change.
                    _accessLog.WhenAccessed = DateTime.Now;
                    Provider provider = Common.CurrentProvider;
                    // With no current provider, the log records "Administrator".
                    if (provider == null)
                        _accessLog.Provider = "Administrator";
                    else
                        _accessLog.Provider = provider.FullName;
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // A pane that is let go of stops following the episode.
            if (disposing && _subject != null)
                _subject.DataChanged -= _subject_DataChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.episodeBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // episodeBindingSource
            // 
            this.episodeBindingSource.DataSource = typeof(PeldaRix.BLL.Episode);
            // 
            // BaseEpisodePane
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "BaseEpisodePane";
            this.Size = new Size(537, 333);
            ((ISupportInitialize)(this.episodeBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
