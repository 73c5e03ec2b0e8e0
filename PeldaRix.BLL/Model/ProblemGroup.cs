/*
 * A problem group: its numeric ID and description text.
 */
namespace PeldaRix.BLL.Model
{
    public class ProblemGroup
    {
        #region Properties

        public short GroupID { get; set; }
        public string Description { get; set; }

        #endregion

    }
}
