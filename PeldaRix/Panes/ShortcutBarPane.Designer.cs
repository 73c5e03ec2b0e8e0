namespace PeldaRix.Panes
{
    partial class ShortcutBarPane
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label promptLabel;
        private System.Windows.Forms.CheckedListBox itemList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.promptLabel = new System.Windows.Forms.Label();
            this.itemList = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // promptLabel
            // 
            this.promptLabel.AutoSize = true;
            this.promptLabel.Location = new System.Drawing.Point(20, 20);
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.TabIndex = 0;
            this.promptLabel.Text = "Items shown on the shortcut bar:";
            // 
            // itemList
            // 
            this.itemList.CheckOnClick = true;
            this.itemList.Location = new System.Drawing.Point(20, 40);
            this.itemList.Name = "itemList";
            this.itemList.Size = new System.Drawing.Size(300, 340);
            this.itemList.TabIndex = 1;
            this.itemList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.itemList_ItemCheck);
            // 
            // ShortcutBarPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.itemList);
            this.Name = "ShortcutBarPane";
            this.Size = new System.Drawing.Size(784, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
