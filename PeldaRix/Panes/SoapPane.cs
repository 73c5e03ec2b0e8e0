/*
 * Shows a session's four Soap note fields (SoapSubjective, SoapObjective, SoapAssessment,
 * SoapPlan) as RTF editors, each bound through the inherited sessionsBindingSource so the editors
 * follow whichever session is current. ChangeEditableState does not use the flag it receives; it
 * works out edit rights from the current session and the current provider, then locks or unlocks
 * all four editors together.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraTab;
using FENRERA.Data;
using FENRERA.Windows;
using FENRERA.Windows.Controls;
using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    public class SoapPane : BaseSessionPane
    {
        #region Fields

        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private RichTextBoxExtended objectiveRichText;
        private RichTextBoxExtended assessmentRichText;
        private RichTextBoxExtended planRichText;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private RichTextBoxExtended subjectiveRichText;

        #endregion

        #region Constructors

        public SoapPane()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Overrides

        protected override void ChangeEditableState(bool canEdit)
        {
            // The incoming canEdit is overwritten. With no current session nothing can be edited;
            // otherwise the session decides whether Common.CurrentProvider may edit its notes.
            if (sessionsBindingSource.Current == null)
                canEdit = false;
            else
                canEdit = ((Session)sessionsBindingSource.Current).ProviderCanEditNotes(Common.CurrentProvider);
            
            // Read-only state and toolbar visibility are set together, so a locked editor also
            // hides its formatting toolbar.
            subjectiveRichText.ReadOnly = !canEdit;
            subjectiveRichText.ShowFormattingToolbar = canEdit;

            objectiveRichText.ReadOnly = !canEdit;
            objectiveRichText.ShowFormattingToolbar = canEdit;

            assessmentRichText.ReadOnly = !canEdit;
            assessmentRichText.ShowFormattingToolbar = canEdit;

            planRichText.ReadOnly = !canEdit;
            planRichText.ShowFormattingToolbar = canEdit;
        }
        
        #endregion

        #region Disposal

        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base pane disposes
            // of its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Stacks the four editors at y offsets 0, 146, 291 and 432 in a 768x578 root group, each
        /// with its caption above it. The true argument in each Binding turns on formatting for the
        /// Rtf property.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl = new LayoutControl();
            this.subjectiveRichText = new RichTextBoxExtended();
            this.objectiveRichText = new RichTextBoxExtended();
            this.assessmentRichText = new RichTextBoxExtended();
            this.planRichText = new RichTextBoxExtended();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.detailPanel.SuspendLayout();
            ((ISupportInitialize)(this.sessionsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.sessionGridContainer.ButtonPanel)).BeginInit();
            this.sessionGridContainer.SuspendLayout();
            ((ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.layoutControl);
            this.detailPanel.Size = new Size(768, 586);
            // 
            // sessionGridContainer
            // 
            this.sessionGridContainer.ButtonPanel.Appearance.BackColor = Color.Transparent;
            this.sessionGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.subjectiveRichText);
            this.layoutControl.Controls.Add(this.objectiveRichText);
            this.layoutControl.Controls.Add(this.assessmentRichText);
            this.layoutControl.Controls.Add(this.planRichText);
            this.layoutControl.Cursor = Cursors.Default;
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 8);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new Size(768, 578);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "layoutControl";
            // 
            // subjectiveRichText
            // 
            this.subjectiveRichText.AutoWordSelection = false;
            this.subjectiveRichText.DataBindings.Add(new Binding("Rtf", this.sessionsBindingSource, "SoapSubjective", true));
            this.subjectiveRichText.DefaultFontName = "Arial";
            this.subjectiveRichText.DefaultFontSize = 10F;
            this.subjectiveRichText.Location = new Point(5, 21);
            this.subjectiveRichText.Name = "subjectiveRichText";
            this.subjectiveRichText.Rtf = null;
            this.subjectiveRichText.Size = new Size(758, 120);
            this.subjectiveRichText.TabIndex = 4;
            // 
            // objectiveRichText
            // 
            this.objectiveRichText.AutoWordSelection = false;
            this.objectiveRichText.DataBindings.Add(new Binding("Rtf", this.sessionsBindingSource, "SoapObjective", true));
            this.objectiveRichText.DefaultFontName = "Arial";
            this.objectiveRichText.DefaultFontSize = 10F;
            this.objectiveRichText.Location = new Point(5, 167);
            this.objectiveRichText.Name = "objectiveRichText";
            this.objectiveRichText.Rtf = null;
            this.objectiveRichText.Size = new Size(758, 119);
            this.objectiveRichText.TabIndex = 4;
            // 
            // assessmentRichText
            // 
            this.assessmentRichText.AutoWordSelection = false;
            this.assessmentRichText.DataBindings.Add(new Binding("Rtf", this.sessionsBindingSource, "SoapAssessment", true));
            this.assessmentRichText.DefaultFontName = "Arial";
            this.assessmentRichText.DefaultFontSize = 10F;
            this.assessmentRichText.Location = new Point(5, 312);
            this.assessmentRichText.Name = "assessmentRichText";
            this.assessmentRichText.Rtf = null;
            this.assessmentRichText.Size = new Size(758, 115);
            this.assessmentRichText.TabIndex = 4;
            // 
            // planRichText
            // 
            this.planRichText.AutoWordSelection = false;
            this.planRichText.DataBindings.Add(new Binding("Rtf", this.sessionsBindingSource, "SoapPlan", true));
            this.planRichText.DefaultFontName = "Arial";
            this.planRichText.DefaultFontSize = 10F;
            this.planRichText.Location = new Point(5, 453);
            this.planRichText.Name = "planRichText";
            this.planRichText.Rtf = null;
            this.planRichText.Size = new Size(758, 120);
            this.planRichText.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(768, 578);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.subjectiveRichText;
            this.layoutControlItem1.CustomizationFormText = "Subjective";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MinSize = new Size(113, 46);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new Size(768, 146);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Subjective";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new Size(57, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.objectiveRichText;
            this.layoutControlItem2.CustomizationFormText = "Objective";
            this.layoutControlItem2.Location = new Point(0, 146);
            this.layoutControlItem2.MinSize = new Size(113, 46);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new Size(768, 145);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Objective";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new Size(57, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.assessmentRichText;
            this.layoutControlItem3.CustomizationFormText = "Assessment";
            this.layoutControlItem3.Location = new Point(0, 291);
            this.layoutControlItem3.MinSize = new Size(113, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new Size(768, 141);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Assessment";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new Size(57, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.planRichText;
            this.layoutControlItem4.CustomizationFormText = "Plan";
            this.layoutControlItem4.Location = new Point(0, 432);
            this.layoutControlItem4.MinSize = new Size(113, 46);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem4.Size = new Size(768, 146);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Plan";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new Size(57, 13);
            // 
            // SoapPane
            // 
            this.AllowLayoutCustomizing = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.LayoutControl = this.layoutControl;
            this.Name = "SoapPane";
            this.Size = new Size(784, 735);
            this.detailPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.sessionsBindingSource)).EndInit();
            ((ISupportInitialize)(this.sessionGridContainer.ButtonPanel)).EndInit();
            this.sessionGridContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
