/*
 * Shows and edits the current episode's client and significant-other responses as RTF through
 * bindings on the inherited episode binding source, and retitles the client field with the
 * episode's name whenever the subject's data changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using FENRERA.Windows.Controls;
using PeldaRix.Common.Patterns;
using static PeldaRix.Common.Patterns.Subject;

namespace PeldaRix.Panes
{
    public class TreatmentPlanResponsePane : BaseEpisodePane
    {
        private IContainer components;
        private RichTextBoxExtended richTextBox1;
        private LayoutControlItem clientReponseLayoutItem;
        private RichTextBoxExtended richTextBox2;
        private LayoutControlItem SignificantOthersResponsetoPlan;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup;

        public TreatmentPlanResponsePane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();

            _subject.DataChanged += _responseSubject_DataChanged;
            // Runs the handler once directly so the caption is set now, not only after the next
            // change; the null sender is unused.
            _responseSubject_DataChanged(null, EventArgs.Empty);
        }

        private void _responseSubject_DataChanged(object sender, EventArgs e)
        {
            // Replaces the designer placeholder caption, e.g. FullName "X" gives "X's Response to
            // Treatment Plan".
            clientReponseLayoutItem.Text = _subject.CurrentEpisode.FullName + "'s Response to Treatment Plan";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Detaches the handler added in LoadPane so the subject no longer calls into a
            // disposed pane.
            if (disposing && _subject != null)
                _subject.DataChanged -= _responseSubject_DataChanged;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            layoutControl = new LayoutControl();
            richTextBox2 = new RichTextBoxExtended();
            richTextBox1 = new RichTextBoxExtended();
            layoutControlGroup = new LayoutControlGroup();
            clientReponseLayoutItem = new LayoutControlItem();
            SignificantOthersResponsetoPlan = new LayoutControlItem();
            ((ISupportInitialize)episodeBindingSource).BeginInit();
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup).BeginInit();
            ((ISupportInitialize)clientReponseLayoutItem).BeginInit();
            ((ISupportInitialize)SignificantOthersResponsetoPlan).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.AllowCustomization = false;
            layoutControl.Controls.Add(richTextBox2);
            layoutControl.Controls.Add(richTextBox1);
            layoutControl.Cursor = Cursors.Default;
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(5, 5);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsItemText.TextAlignMode = TextAlignMode.AlignInLayoutControl;
            layoutControl.Root = layoutControlGroup;
            layoutControl.Size = new Size(750, 490);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // richTextBox2
            // 
            richTextBox2.AutoWordSelection = false;
            richTextBox2.DataBindings.Add(new Binding("Rtf", episodeBindingSource, "SignificantOtherResponse", true));
            richTextBox2.DefaultFontName = "Arail";
            richTextBox2.DefaultFontSize = 10f;
            richTextBox2.Location = new Point(5, 278);
            richTextBox2.Name = "richTextBox2";
            richTextBox2.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            richTextBox2.Size = new Size(740, 207);
            richTextBox2.TabIndex = 4;
            // 
            // richTextBox1
            // 
            richTextBox1.AutoWordSelection = false;
            richTextBox1.DataBindings.Add(new Binding("Rtf", episodeBindingSource, "PatientResponse", true));
            richTextBox1.DefaultFontName = "Arail";
            richTextBox1.DefaultFontSize = 10f;
            richTextBox1.Location = new Point(5, 30);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            richTextBox1.Size = new Size(740, 213);
            richTextBox1.TabIndex = 3;
            // 
            // layoutControlGroup
            // 
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Items.AddRange(new BaseLayoutItem[] { clientReponseLayoutItem, SignificantOthersResponsetoPlan });
            layoutControlGroup.Location = new Point(0, 0);
            layoutControlGroup.Name = "layoutControlGroup";
            layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup.Size = new Size(750, 490);
            layoutControlGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup.Text = "layoutControlGroup";
            layoutControlGroup.TextVisible = false;
            // 
            // clientReponseLayoutItem
            // 
            clientReponseLayoutItem.Control = richTextBox1;
            clientReponseLayoutItem.Location = new Point(0, 0);
            clientReponseLayoutItem.Name = "clientReponseLayoutItem";
            clientReponseLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            clientReponseLayoutItem.Size = new Size(750, 248);
            clientReponseLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            clientReponseLayoutItem.Text = "(client name) Response to Treatment Plan";
            clientReponseLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            clientReponseLayoutItem.TextSize = new Size(226, 20);
            clientReponseLayoutItem.TextVisible = true;
            // 
            // SignificantOthersResponsetoPlan
            // 
            SignificantOthersResponsetoPlan.Control = richTextBox2;
            SignificantOthersResponsetoPlan.Location = new Point(0, 248);
            SignificantOthersResponsetoPlan.Name = "SignificantOthersResponsetoPlan";
            SignificantOthersResponsetoPlan.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            SignificantOthersResponsetoPlan.Size = new Size(750, 242);
            SignificantOthersResponsetoPlan.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            SignificantOthersResponsetoPlan.Text = "Significant Other's Response to Treatment Plan";
            SignificantOthersResponsetoPlan.TextLocation = DevExpress.Utils.Locations.Top;
            SignificantOthersResponsetoPlan.TextSize = new Size(226, 20);
            SignificantOthersResponsetoPlan.TextVisible = true;
            // 
            // TreatmentPlanResponsePane
            // 
            AllowLayoutCustomizing = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl);
            LayoutControl = layoutControl;
            Name = "TreatmentPlanResponsePane";
            Size = new Size(760, 500);
            ((ISupportInitialize)episodeBindingSource).EndInit();
            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup).EndInit();
            ((ISupportInitialize)clientReponseLayoutItem).EndInit();
            ((ISupportInitialize)SignificantOthersResponsetoPlan).EndInit();
            ResumeLayout(false);
        }
    }
}
