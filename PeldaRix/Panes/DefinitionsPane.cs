using System;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The behavioral definitions of the problem selected above, picked from the planner library
    /// and edited in the grid.
    /// </summary>
    public partial class DefinitionsPane : BasePlanPane
    {
        public DefinitionsPane()
        {
            InitializeComponent();
            definitionGridContainer.addButton.Click += new EventHandler(definitionAddButton_Click);
            ProblemChanged += delegate
            {
                // A list is shown from its first row: under Mono a BindingSource keeps the position
                // of the list it had, past the end of a shorter one.
                planDefinitionsBindingSource.Position = 0;
                planDefinitionsBindingSource.DataSource = CurrentProblem == null ? (object)typeof(PlanDefinition) : CurrentProblem.PlanDefinitions;
            };
        }

        public override bool CanChange()
        {
            if (!definitionGridContainer.IsCurrentRowValid())
            {
                return false;
            }
            return base.CanChange();
        }

        private void definitionAddButton_Click(object sender, EventArgs e)
        {
            if (!definitionGridContainer.IsCurrentRowValid() || !HasProblem())
            {
                return;
            }

            ListSelect select = new ListSelect();
            select.Text = "Select Definitions";
            foreach (PlannerLibrary.BehavioralDefinitionRow row in SelectFromLibrary(select, PlannerSection.Definitions, "Definition"))
            {
                PlanDefinition definition = new PlanDefinition();
                definition.DefinitionNumber = row.DefinitionNumber;
                definition.DefinitionDescription = _subject.CurrentEpisode.ConvertTextGender(row.Description);
                CurrentProblem.PlanDefinitions.Add(definition);
            }
        }
    }
}
