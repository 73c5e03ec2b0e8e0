/*
 * Builds a tree of library records and writes every add, rename and delete straight to storage,
 * then updates or rebuilds the tree to match. After construction, either EditPlanner or
 * EditLibrary must be called: it sets the mode fields that the button handlers branch on and fills
 * the tree. In planner mode it also selects a starting node through SelectNode. Planner data is
 * read and written with SQL through the current data provider, and section entries load behind a
 * placeholder child on first expand. Named lists are business objects whose display text is read
 * and written by property name through TypeDescriptor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using FENRERA.Data.BusinessObjects;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Edits a library in a tree: the treatment planner library (planners, their problems, and
    /// each problem's definitions, goals, objectives and interventions), or one named list (a
    /// pick list, or the Insurance, Medications or Modalities library). Each change is saved as
    /// it is made; entries added here are marked custom.
    /// </summary>
    public partial class LibraryEdit : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        /// <summary>
        /// The order matters: SelectNode compares kinds with &lt; to decide which keys a level must
        /// match, so Planner, Problem, Section and Entry must stay in this outer-to-inner order.
        /// Item is used only for flat named lists.
        /// </summary>
        private enum NodeKind { Planner, Problem, Section, Entry, Item }

        /// <summary>
        /// What a tree node stands for.
        /// </summary>
        private class LibraryNode
        {
            /// <summary>
            /// Set on every tagged node; the edit and delete handlers choose their branch from it.
            /// </summary>
            public NodeKind Kind;
            public short GroupID;
            /// <summary>
            /// Planner nodes keep -1 here; SelectNode never compares it at the planner level.
            /// </summary>
            public short ProblemNumber = -1;
            /// <summary>
            /// Meaningful only on Section and Entry nodes; on Planner and Problem nodes it holds
            /// the enum default, which SelectNode ignores for those kinds.
            /// </summary>
            public PlannerSection Section;
            /// <summary>
            /// The entry's number within its section table, taken from the first column of
            /// LoadEntries' query; -1 on every other kind.
            /// </summary>
            public short Number = -1;
            /// <summary>
            /// Set only on Item nodes; edits and deletes act on this object directly.
            /// </summary>
            public BaseBusinessObject Item;
        }

        /// <summary>
        /// Text of the placeholder child put under each unloaded section so the tree draws an
        /// expand glyph; libraryTree_BeforeExpand recognises it by this text together with a null
        /// Tag.
        /// </summary>
        private const string NotLoaded = "...";

        /// <summary>
        /// True after EditPlanner; addButton_Click uses it to choose between adding planner rows
        /// and adding list items.
        /// </summary>
        private bool _plannerMode;
        /// <summary>
        /// Non-null only for pick lists; SaveItem then saves the whole list rather than the single
        /// item.
        /// </summary>
        private PickList _pickList;
        /// <summary>
        /// The collection shown in list mode; for a pick list it is the list's own Values, so
        /// adding here adds to what SaveItem saves.
        /// </summary>
        private IList _items;
        /// <summary>
        /// Name of the property holding an item's display text, looked up through TypeDescriptor
        /// for reading, editing and new items.
        /// </summary>
        private string _textProperty;
        private Func<BaseBusinessObject> _newItem;

        public LibraryEdit()
        {
            // The tree stays empty until EditPlanner or EditLibrary runs, so one of them must be
            // called before the dialog is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Opens the planner library at the planner, its problem (when problemID is not -1) and
        /// the section.
        /// </summary>
        public void EditPlanner(short groupID, short problemID, PlannerSection section)
        {
            _plannerMode = true;
            Text = "Edit Treatment Planner Library";
            // The whole tree is rebuilt first, so the node searched for below exists if its
            // records do.
            LoadPlanners();
            LibraryNode target = new LibraryNode { Kind = NodeKind.Planner, GroupID = groupID };
            // With no problem, or with the BehavioralHealthProblems section, the selection stops
            // at the planner; otherwise it goes to that section of the problem, which is left
            // collapsed.
            if (problemID != -1 && section != PlannerSection.BehavioralHealthProblems)
            {
                target = new LibraryNode { Kind = NodeKind.Section, GroupID = groupID, ProblemNumber = problemID, Section = section };
            }
            // If part of the path is missing, SelectNode selects the deepest level it reached, or
            // nothing.
            SelectNode(target);
        }

        /// <summary>
        /// Opens the planner library at the objective.
        /// </summary>
        public void EditPlanner(short groupID, short problemID, PlannerLibrary.ObjectiveRow objective)
        {
            _plannerMode = true;
            Text = "Edit Treatment Planner Library";
            LoadPlanners();
            // Example: objective 3 of problem 5 in planner 2 expands planner 2 and problem 5,
            // loads the Objectives section and selects entry 3; if that objective is gone, the
            // Objectives section stays selected.
            SelectNode(new LibraryNode { Kind = NodeKind.Entry, GroupID = groupID, ProblemNumber = problemID, Section = PlannerSection.Objectives, Number = objective.ObjectiveNumber });
        }

        /// <summary>
        /// Opens the named library: Insurance, Medications, Modalities, or a pick list.
        /// </summary>
        public void EditLibrary(string name)
        {
            Text = "Edit " + name;
            // List mode has no planners; the Add button goes to AddItem instead.
            addPlannerButton.Visible = false;
            // The comparisons are exact and case-sensitive; any other name is treated as a pick
            // list name.
            if (name == "Insurance")
            {
                _items = Insurance.GetAll();
                _textProperty = "Name";
                _newItem = () => new Insurance();
            }
            else if (name == "Medications")
            {
                _items = Medication.GetAll();
                _textProperty = "Name";
                _newItem = () => new Medication();
            }
            else if (name == "Modalities")
            {
                _items = Modality.GetAll();
                _textProperty = "Description";
                _newItem = () => new Modality();
            }
            else
            {
                _pickList = PickList.GetPickList(name);
                _items = _pickList.Values;
                _textProperty = "DisplayText";
                // The lambda reads _pickList when it runs, so each new value is built against the
                // list loaded here.
                _newItem = () => new PickListValue(_pickList, "", null);
            }
            LoadItems();
        }

        #region Loading

        private void LoadPlanners()
        {
            // BeginUpdate and EndUpdate keep the tree from redrawing for each node while it is
            // rebuilt.
            libraryTree.BeginUpdate();
            // Clearing drops all expansion and selection, so callers reselect with SelectNode
            // afterwards.
            libraryTree.Nodes.Clear();
            // All problems are read once and filtered per planner below, rather than queried per
            // planner.
            DataTable problems = PlanProblem.ProblemSearch("");
            foreach (DataRow planner in new PlannerMaintenance().GetTreatmentPlanners().Rows)
            {
                short groupID = Convert.ToInt16(planner["GroupID"]);
                TreeNode plannerNode = AddNode(libraryTree.Nodes, Convert.ToString(planner["Description"]), new LibraryNode { Kind = NodeKind.Planner, GroupID = groupID });
                // DataTable.Select keeps this planner's rows sorted by ProblemName, so problems
                // appear alphabetically while planners keep the planner query's order.
                foreach (DataRow problem in problems.Select("GroupID = " + groupID, "ProblemName"))
                {
                    short problemNumber = Convert.ToInt16(problem["ProblemNumber"]);
                    TreeNode problemNode = AddNode(plannerNode.Nodes, Convert.ToString(problem["ProblemName"]), new LibraryNode { Kind = NodeKind.Problem, GroupID = groupID, ProblemNumber = problemNumber });
                    // Every problem gets these four section nodes in this order, even when a
                    // section is empty; their text is the enum name.
                    foreach (PlannerSection section in new[] { PlannerSection.Definitions, PlannerSection.Goals, PlannerSection.Objectives, PlannerSection.Interventions })
                    {
                        TreeNode sectionNode = AddNode(problemNode.Nodes, section.ToString(), new LibraryNode { Kind = NodeKind.Section, GroupID = groupID, ProblemNumber = problemNumber, Section = section });
                        // The entries are read when the section is first opened.
                        sectionNode.Nodes.Add(NotLoaded);
                    }
                }
            }
            libraryTree.EndUpdate();
        }

        /// <summary>
        /// Replaces a section node's children, placeholder included, with entries read fresh from
        /// the table GetSectionTable maps the section to; it runs on first expand and from
        /// SelectNode, so it also refreshes a section already loaded.
        /// </summary>
        private void LoadEntries(TreeNode sectionNode)
        {
            LibraryNode section = (LibraryNode)sectionNode.Tag;
            // An empty section is left with no children, so it loses its expand glyph.
            sectionNode.Nodes.Clear();
            string table, numberColumn;
            GetSectionTable(section.Section, out table, out numberColumn);
            // Table and column names come only from GetSectionTable's fixed set; group and problem
            // are passed as parameters, and rows arrive in number order.
            DataTable entries = BLL.Common.CurrentDataProvider.ExecuteDataSet(
                "SELECT [" + numberColumn + "], Description FROM [" + table + "] WHERE GroupID = @GroupID AND ProblemNumber = @ProblemNumber ORDER BY [" + numberColumn + "]",
                ProblemParameters(section)).Tables[0];
            foreach (DataRow entry in entries.Rows)
            {
                // entry[0] is the number column, whatever that section names it.
                AddNode(sectionNode.Nodes, Convert.ToString(entry["Description"]), new LibraryNode { Kind = NodeKind.Entry, GroupID = section.GroupID, ProblemNumber = section.ProblemNumber, Section = section.Section, Number = Convert.ToInt16(entry[0]) });
            }
        }

        /// <summary>
        /// Lists are flat: one top-level node per item, in the collection's order.
        /// </summary>
        private void LoadItems()
        {
            libraryTree.BeginUpdate();
            libraryTree.Nodes.Clear();
            foreach (BaseBusinessObject item in _items)
            {
                AddNode(libraryTree.Nodes, GetItemText(item), new LibraryNode { Kind = NodeKind.Item, Item = item });
            }
            libraryTree.EndUpdate();
        }

        /// <summary>
        /// Every node that stands for a record is made here and carries a LibraryNode tag; only
        /// placeholders, added directly, have a null Tag.
        /// </summary>
        private static TreeNode AddNode(TreeNodeCollection nodes, string text, LibraryNode tag)
        {
            TreeNode node = nodes.Add(text);
            node.Tag = tag;
            return node;
        }

        /// <summary>
        /// Selects the node standing for the target, opening its parents on the way.
        /// </summary>
        private void SelectNode(LibraryNode target)
        {
            TreeNodeCollection nodes = libraryTree.Nodes;
            TreeNode found = null;
            // Walks down one level per kind, searching only the children of the last match, and
            // stops at the target's kind.
            foreach (NodeKind kind in new[] { NodeKind.Planner, NodeKind.Problem, NodeKind.Section, NodeKind.Entry })
            {
                TreeNode match = null;
                foreach (TreeNode node in nodes)
                {
                    LibraryNode tag = node.Tag as LibraryNode;
                    // Each level compares only the keys it has: planners by GroupID, problems also
                    // by ProblemNumber, sections also by Section, entries also by Number. The null
                    // check skips placeholders.
                    if (tag != null && tag.GroupID == target.GroupID
                        && (kind == NodeKind.Planner || tag.ProblemNumber == target.ProblemNumber)
                        && (kind < NodeKind.Section || tag.Section == target.Section)
                        && (kind < NodeKind.Entry || tag.Number == target.Number))
                    {
                        match = node;
                        break;
                    }
                }
                // A missing level ends the walk, leaving found at the deepest match so far, or
                // null.
                if (match == null)
                {
                    break;
                }
                found = match;
                if (kind == target.Kind)
                {
                    break;
                }
                // Entries are loaded explicitly before descending, so the target entry can be
                // matched without relying on BeforeExpand.
                if (kind == NodeKind.Section)
                {
                    LoadEntries(match);
                }
                // For a section LoadEntries has just filled, BeforeExpand finds no placeholder and
                // does nothing.
                match.Expand();
                nodes = match.Nodes;
            }
            libraryTree.SelectedNode = found;
        }

        #endregion

        #region Buttons

        private void addPlannerButton_Click(object sender, EventArgs e)
        {
            string text;
            // Cancelling or entering only blanks adds nothing; the text is stored untrimmed.
            if (!NodeEdit.DisplayMemo("Name of the new treatment planner:", "Add Planner", "", out text) || text.Trim() == "")
            {
                return;
            }
            // The new group number is one past the highest, e.g. 5 when the highest is 4, or 1
            // when there are no planners.
            short groupID = NextNumber("SELECT MAX(GroupID) FROM ProblemGroup", new DbParameter[0]);
            Execute("INSERT INTO ProblemGroup (GroupID, Description) VALUES (@GroupID, @Description)",
                Parameter("@GroupID", groupID), Parameter("@Description", text));
            LoadPlanners();
            SelectNode(new LibraryNode { Kind = NodeKind.Planner, GroupID = groupID });
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // Only planner mode reads this.
            LibraryNode selected = libraryTree.SelectedNode == null ? null : (LibraryNode)libraryTree.SelectedNode.Tag;
            if (!_plannerMode)
            {
                AddItem();
                return;
            }
            // A Problem node is refused because entries belong to a section; an Entry node falls
            // through and adds a sibling, since it carries the same section keys.
            if (selected == null || selected.Kind == NodeKind.Problem)
            {
                MessageBox.Show("Select a planner to add a problem to, or a section of a problem to add an entry to.", Application.ProductName);
                return;
            }

            string text;
            if (!NodeEdit.DisplayMemo("Text of the new entry:", "Add", "", out text) || text.Trim() == "")
            {
                return;
            }
            // With a planner selected, the text becomes a new custom problem numbered one past
            // that planner's highest.
            if (selected.Kind == NodeKind.Planner)
            {
                short problemNumber = NextNumber("SELECT MAX(ProblemNumber) FROM Problem WHERE GroupID = @GroupID", new[] { Parameter("@GroupID", selected.GroupID) });
                Execute("INSERT INTO Problem (GroupID, ProblemNumber, Description, IsCustom) VALUES (@GroupID, @ProblemNumber, @Description, @IsCustom)",
                    Parameter("@GroupID", selected.GroupID), Parameter("@ProblemNumber", problemNumber), Parameter("@Description", text), Parameter("@IsCustom", true));
                // Rebuilt so the new problem gets its four section nodes.
                LoadPlanners();
                SelectNode(new LibraryNode { Kind = NodeKind.Problem, GroupID = selected.GroupID, ProblemNumber = problemNumber });
                return;
            }

            string table, numberColumn;
            GetSectionTable(selected.Section, out table, out numberColumn);
            // Numbers count per problem within the section table: if objectives 1 to 4 exist for
            // this problem, the new one is 5.
            short number = NextNumber("SELECT MAX([" + numberColumn + "]) FROM [" + table + "] WHERE GroupID = @GroupID AND ProblemNumber = @ProblemNumber", ProblemParameters(selected));
            Execute("INSERT INTO [" + table + "] (GroupID, ProblemNumber, [" + numberColumn + "], Description, IsCustom) VALUES (@GroupID, @ProblemNumber, @Number, @Description, @IsCustom)",
                Parameter("@GroupID", selected.GroupID), Parameter("@ProblemNumber", selected.ProblemNumber), Parameter("@Number", number), Parameter("@Description", text), Parameter("@IsCustom", true));
            ReloadSection(selected, number);
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            TreeNode node = libraryTree.SelectedNode;
            LibraryNode selected = node == null ? null : (LibraryNode)node.Tag;
            // Section nodes come from the code and have no row to rename.
            if (selected == null || selected.Kind == NodeKind.Section)
            {
                return;
            }

            string text;
            if (!NodeEdit.DisplayMemo("Text:", "Edit", node.Text, out text) || text.Trim() == "")
            {
                return;
            }
            if (selected.Kind == NodeKind.Item)
            {
                // The property is set before validation because AreValid checks the object itself;
                // on failure the old text, still in node.Text, is written back.
                TypeDescriptor.GetProperties(selected.Item)[_textProperty].SetValue(selected.Item, text);
                if (!Objects.Utility.AreValid(new[] { selected.Item }))
                {
                    // The entry keeps its text, so a later save of its list stores that.
                    TypeDescriptor.GetProperties(selected.Item)[_textProperty].SetValue(selected.Item, node.Text);
                    return;
                }
                SaveItem(selected.Item);
            }
            else if (selected.Kind == NodeKind.Planner)
            {
                Execute("UPDATE ProblemGroup SET Description = @Description WHERE GroupID = @GroupID",
                    Parameter("@Description", text), Parameter("@GroupID", selected.GroupID));
            }
            else if (selected.Kind == NodeKind.Problem)
            {
                Execute("UPDATE Problem SET Description = @Description WHERE GroupID = @GroupID AND ProblemNumber = @ProblemNumber",
                    Parameter("@Description", text), Parameter("@GroupID", selected.GroupID), Parameter("@ProblemNumber", selected.ProblemNumber));
            }
            else
            {
                string table, numberColumn;
                GetSectionTable(selected.Section, out table, out numberColumn);
                Execute("UPDATE [" + table + "] SET Description = @Description WHERE GroupID = @GroupID AND ProblemNumber = @ProblemNumber AND [" + numberColumn + "] = @Number",
                    Parameter("@Description", text), Parameter("@GroupID", selected.GroupID), Parameter("@ProblemNumber", selected.ProblemNumber), Parameter("@Number", selected.Number));
            }
            // Reached only when the save or update returned without throwing, so the node shows
            // what was stored.
            node.Text = text;
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            TreeNode node = libraryTree.SelectedNode;
            LibraryNode selected = node == null ? null : (LibraryNode)node.Tag;
            // Section nodes cannot be deleted on their own.
            if (selected == null || selected.Kind == NodeKind.Section)
            {
                return;
            }
            if (MessageBox.Show("Delete \"" + node.Text + "\"?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                if (selected.Kind == NodeKind.Item)
                {
                    // The deletion is written by SaveItem; for a pick list that saves the whole
                    // list.
                    selected.Item.Delete();
                    SaveItem(selected.Item);
                }
                else if (selected.Kind == NodeKind.Planner)
                {
                    new PlannerMaintenance().DeleteTreatmentPlanner(selected.GroupID);
                }
                else if (selected.Kind == NodeKind.Problem)
                {
                    new PlannerMaintenance().DeleteProblem(selected.GroupID, selected.ProblemNumber);
                }
                else
                {
                    string table, numberColumn;
                    GetSectionTable(selected.Section, out table, out numberColumn);
                    // One entry is deleted by its full key: group, problem and number in the
                    // section's table.
                    Execute("DELETE FROM [" + table + "] WHERE GroupID = @GroupID AND ProblemNumber = @ProblemNumber AND [" + numberColumn + "] = @Number",
                        Parameter("@GroupID", selected.GroupID), Parameter("@ProblemNumber", selected.ProblemNumber), Parameter("@Number", selected.Number));
                }
            }
            catch (ApplicationException ex)
            {
                // The planner library refuses to delete a planner still in use.
                MessageBox.Show(ex.Message, Application.ProductName);
                // Only ApplicationException is caught, and the node stays because the record
                // remains; other exceptions propagate.
                return;
            }
            // Remaining entries keep their numbers: after deleting 5 of entries 1 to 5, the next
            // add gets 5 again, while lower gaps stay.
            node.Remove();
        }

        #endregion

        #region Helpers

        private void AddItem()
        {
            string text;
            if (!NodeEdit.DisplayMemo("Text of the new entry:", "Add", "", out text) || text.Trim() == "")
            {
                return;
            }
            BaseBusinessObject item = _newItem();
            TypeDescriptor.GetProperties(item)[_textProperty].SetValue(item, text);
            // An invalid item is dropped before reaching the collection, so nothing is saved.
            if (!Objects.Utility.AreValid(new[] { item }))
            {
                return;
            }
            // Added before saving because, for a pick list, SaveItem saves the list, which must
            // already hold the new value.
            _items.Add(item);
            SaveItem(item);
            // The node goes at the end, not in sorted place, and becomes the selection.
            libraryTree.SelectedNode = AddNode(libraryTree.Nodes, text, new LibraryNode { Kind = NodeKind.Item, Item = item });
        }

        /// <summary>
        /// A pick list saves with its values; the other libraries save each entry alone.
        /// </summary>
        private void SaveItem(BaseBusinessObject item)
        {
            if (_pickList != null)
            {
                _pickList.Save(true);
            }
            else
            {
                item.Save();
            }
        }

        private string GetItemText(BaseBusinessObject item)
        {
            // Convert.ToString turns a null value into an empty string, so such an item shows as a
            // blank node.
            return Convert.ToString(TypeDescriptor.GetProperties(item)[_textProperty].GetValue(item));
        }

        /// <summary>
        /// Selects the section, reloads it so the inserted row appears, then selects the entry with
        /// the given number.
        /// </summary>
        private void ReloadSection(LibraryNode section, short number)
        {
            SelectNode(new LibraryNode { Kind = NodeKind.Section, GroupID = section.GroupID, ProblemNumber = section.ProblemNumber, Section = section.Section });
            LoadEntries(libraryTree.SelectedNode);
            SelectNode(new LibraryNode { Kind = NodeKind.Entry, GroupID = section.GroupID, ProblemNumber = section.ProblemNumber, Section = section.Section, Number = number });
        }

        private static void GetSectionTable(PlannerSection section, out string table, out string numberColumn)
        {
            // Any section other than Definitions, Goals and Objectives, including
            // BehavioralHealthProblems, maps to the Intervention table.
            switch (section)
            {
                case PlannerSection.Definitions:
                    table = "BehavioralDefinition";
                    numberColumn = "DefinitionNumber";
                    break;
                case PlannerSection.Goals:
                    table = "Goal";
                    numberColumn = "GoalNumber";
                    break;
                case PlannerSection.Objectives:
                    table = "Objective";
                    numberColumn = "ObjectiveNumber";
                    break;
                default:
                    table = "Intervention";
                    numberColumn = "InterventionNumber";
                    break;
            }
        }

        private static DbParameter Parameter(string name, object value)
        {
            return BLL.Common.CurrentDataProvider.CreateParameter(name, value);
        }

        /// <summary>
        /// The key pair shared by a problem's section rows, used for loading entries and numbering
        /// new ones.
        /// </summary>
        private static DbParameter[] ProblemParameters(LibraryNode node)
        {
            return new[] { Parameter("@GroupID", node.GroupID), Parameter("@ProblemNumber", node.ProblemNumber) };
        }

        private static void Execute(string sql, params DbParameter[] parameters)
        {
            BLL.Common.CurrentDataProvider.ExecuteCommand(sql, parameters);
        }

        /// <summary>
        /// One more than the highest number the query finds, or 1 when there is none.
        /// </summary>
        private static short NextNumber(string sql, DbParameter[] parameters)
        {
            // A MAX query returns one row; with no matching rows its value is DBNull.
            object max = BLL.Common.CurrentDataProvider.ExecuteDataSet(sql, parameters).Tables[0].Rows[0][0];
            // Example: a maximum of 7 gives 8; no rows gives 1.
            return max == DBNull.Value ? (short)1 : (short)(Convert.ToInt16(max) + 1);
        }

        private void libraryTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Loads only while the sole child is the placeholder; later expands keep the nodes as
            // they are, so new rows appear only through LoadEntries calls such as ReloadSection.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null && e.Node.Nodes[0].Text == NotLoaded)
            {
                LoadEntries(e.Node);
            }
        }

        #endregion
    }
}
