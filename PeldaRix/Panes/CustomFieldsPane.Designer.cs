namespace PeldaRix.Panes
{
    partial class CustomFieldsPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem classLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem categoryLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem fieldLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pickListItemsLayoutItem;
        private DevExpress.XtraEditors.RadioGroup classRadioGroup;
        private PeldaRix.Common.Controls.GridContainer categoryGridContainer;
        private DevExpress.XtraGrid.GridControl categoryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView categoryGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryDescription;
        private PeldaRix.Common.Controls.GridContainer fieldGridContainer;
        private DevExpress.XtraGrid.GridControl fieldGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView fieldGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fieldTypeLookUp;
        private DevExpress.XtraEditors.MemoEdit pickListItemsMemo;
        private System.Windows.Forms.BindingSource categoriesBindingSource;
        private System.Windows.Forms.BindingSource fieldsBindingSource;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.classRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.categoryGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.categoryGrid = new DevExpress.XtraGrid.GridControl();
            this.categoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fieldGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.fieldGrid = new DevExpress.XtraGrid.GridControl();
            this.fieldsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fieldGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fieldTypeLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pickListItemsMemo = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.classLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.categoryLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.fieldLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pickListItemsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldTypeLookUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickListItemsLayoutItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.classRadioGroup);
            this.layoutControl.Controls.Add(this.categoryGridContainer);
            this.layoutControl.Controls.Add(this.fieldGridContainer);
            this.layoutControl.Controls.Add(this.pickListItemsMemo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(5, 5);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(750, 490);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // classRadioGroup
            // 
            this.classRadioGroup.Properties.Columns = 2;
            this.classRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(PeldaRix.BLL.CategoryClass.Episode, "Patients"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(PeldaRix.BLL.CategoryClass.Session, "Sessions")});
            this.classRadioGroup.Location = new System.Drawing.Point(7, 27);
            this.classRadioGroup.Name = "classRadioGroup";
            this.classRadioGroup.Size = new System.Drawing.Size(250, 24);
            this.classRadioGroup.StyleController = this.layoutControl;
            this.classRadioGroup.TabIndex = 1;
            this.classRadioGroup.EditValueChanged += new System.EventHandler(this.classRadioGroup_EditValueChanged);
            // 
            // categoryGridContainer
            // 
            this.categoryGridContainer.AutoAdd = true;
            this.categoryGridContainer.Controls.Add(this.categoryGrid);
            this.categoryGridContainer.Grid = this.categoryGrid;
            this.categoryGridContainer.Location = new System.Drawing.Point(7, 81);
            this.categoryGridContainer.Name = "categoryGridContainer";
            this.categoryGridContainer.Size = new System.Drawing.Size(736, 120);
            this.categoryGridContainer.TabIndex = 2;
            this.categoryGridContainer.ValidateData = true;
            // 
            // categoryGrid
            // 
            this.categoryGrid.DataSource = this.categoriesBindingSource;
            this.categoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryGrid.Location = new System.Drawing.Point(0, 0);
            this.categoryGrid.MainView = this.categoryGridView;
            this.categoryGrid.Name = "categoryGrid";
            this.categoryGrid.Size = new System.Drawing.Size(672, 120);
            this.categoryGrid.TabIndex = 3;
            this.categoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.categoryGridView});
            // 
            // categoriesBindingSource
            // 
            this.categoriesBindingSource.DataSource = typeof(PeldaRix.BLL.FieldCategory);
            this.categoriesBindingSource.CurrentChanged += new System.EventHandler(this.categoriesBindingSource_CurrentChanged);
            // 
            // categoryGridView
            // 
            this.categoryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategoryName,
            this.colCategoryDescription});
            this.categoryGridView.GridControl = this.categoryGrid;
            this.categoryGridView.Name = "categoryGridView";
            this.categoryGridView.OptionsView.ShowGroupPanel = false;
            this.categoryGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.categoryGridView_InitNewRow);
            // 
            // colCategoryName
            // 
            this.colCategoryName.Caption = "Category";
            this.colCategoryName.FieldName = "Name";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 0;
            this.colCategoryName.Width = 220;
            // 
            // colCategoryDescription
            // 
            this.colCategoryDescription.Caption = "Description";
            this.colCategoryDescription.FieldName = "Description";
            this.colCategoryDescription.Name = "colCategoryDescription";
            this.colCategoryDescription.Visible = true;
            this.colCategoryDescription.VisibleIndex = 1;
            this.colCategoryDescription.Width = 400;
            // 
            // fieldGridContainer
            // 
            this.fieldGridContainer.AutoAdd = true;
            this.fieldGridContainer.Controls.Add(this.fieldGrid);
            this.fieldGridContainer.Grid = this.fieldGrid;
            this.fieldGridContainer.Location = new System.Drawing.Point(7, 231);
            this.fieldGridContainer.Name = "fieldGridContainer";
            this.fieldGridContainer.Size = new System.Drawing.Size(736, 170);
            this.fieldGridContainer.TabIndex = 4;
            this.fieldGridContainer.ValidateData = true;
            // 
            // fieldGrid
            // 
            this.fieldGrid.DataSource = this.fieldsBindingSource;
            this.fieldGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldGrid.Location = new System.Drawing.Point(0, 0);
            this.fieldGrid.MainView = this.fieldGridView;
            this.fieldGrid.Name = "fieldGrid";
            this.fieldGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.fieldTypeLookUp});
            this.fieldGrid.Size = new System.Drawing.Size(672, 170);
            this.fieldGrid.TabIndex = 5;
            this.fieldGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fieldGridView});
            // 
            // fieldsBindingSource
            // 
            this.fieldsBindingSource.DataSource = typeof(PeldaRix.BLL.Field);
            // 
            // fieldGridView
            // 
            this.fieldGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldName,
            this.colFieldType});
            this.fieldGridView.GridControl = this.fieldGrid;
            this.fieldGridView.Name = "fieldGridView";
            this.fieldGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Field";
            this.colFieldName.FieldName = "Name";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            this.colFieldName.Width = 300;
            // 
            // colFieldType
            // 
            this.colFieldType.Caption = "Type";
            this.colFieldType.ColumnEdit = this.fieldTypeLookUp;
            this.colFieldType.FieldName = "FieldType";
            this.colFieldType.Name = "colFieldType";
            this.colFieldType.Visible = true;
            this.colFieldType.VisibleIndex = 1;
            this.colFieldType.Width = 200;
            // 
            // fieldTypeLookUp
            // 
            this.fieldTypeLookUp.DisplayMember = "Value";
            this.fieldTypeLookUp.Name = "fieldTypeLookUp";
            this.fieldTypeLookUp.ShowFooter = false;
            this.fieldTypeLookUp.ShowHeader = false;
            this.fieldTypeLookUp.ValueMember = "Key";
            // 
            // pickListItemsMemo
            // 
            this.pickListItemsMemo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.fieldsBindingSource, "PickListItems", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pickListItemsMemo.Location = new System.Drawing.Point(7, 431);
            this.pickListItemsMemo.Name = "pickListItemsMemo";
            this.pickListItemsMemo.Size = new System.Drawing.Size(736, 52);
            this.pickListItemsMemo.StyleController = this.layoutControl;
            this.pickListItemsMemo.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.classLayoutItem,
            this.categoryLayoutItem,
            this.fieldLayoutItem,
            this.pickListItemsLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 490);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // classLayoutItem
            // 
            this.classLayoutItem.Control = this.classRadioGroup;
            this.classLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.classLayoutItem.Name = "classLayoutItem";
            this.classLayoutItem.Size = new System.Drawing.Size(750, 58);
            this.classLayoutItem.Text = "Custom fields of";
            this.classLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.classLayoutItem.TextSize = new System.Drawing.Size(110, 13);
            // 
            // categoryLayoutItem
            // 
            this.categoryLayoutItem.Control = this.categoryGridContainer;
            this.categoryLayoutItem.Location = new System.Drawing.Point(0, 58);
            this.categoryLayoutItem.Name = "categoryLayoutItem";
            this.categoryLayoutItem.Size = new System.Drawing.Size(750, 150);
            this.categoryLayoutItem.Text = "Categories";
            this.categoryLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.categoryLayoutItem.TextSize = new System.Drawing.Size(110, 13);
            // 
            // fieldLayoutItem
            // 
            this.fieldLayoutItem.Control = this.fieldGridContainer;
            this.fieldLayoutItem.Location = new System.Drawing.Point(0, 208);
            this.fieldLayoutItem.Name = "fieldLayoutItem";
            this.fieldLayoutItem.Size = new System.Drawing.Size(750, 200);
            this.fieldLayoutItem.Text = "Fields of the category";
            this.fieldLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.fieldLayoutItem.TextSize = new System.Drawing.Size(110, 13);
            // 
            // pickListItemsLayoutItem
            // 
            this.pickListItemsLayoutItem.Control = this.pickListItemsMemo;
            this.pickListItemsLayoutItem.Location = new System.Drawing.Point(0, 408);
            this.pickListItemsLayoutItem.Name = "pickListItemsLayoutItem";
            this.pickListItemsLayoutItem.Size = new System.Drawing.Size(750, 82);
            this.pickListItemsLayoutItem.Text = "List values of the field (Drop-down List), one a line";
            this.pickListItemsLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.pickListItemsLayoutItem.TextSize = new System.Drawing.Size(300, 13);
            // 
            // CustomFieldsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "CustomFieldsPane";
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.categoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldTypeLookUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickListItemsLayoutItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
