namespace PeldaRix.BLL.Model
{
    /// <summary>
    /// Base of the planner POCO models read and written through Simple.Data: it tracks whether
    /// the object changed since it was loaded, and keeps the Simple.Data table it belongs to.
    /// </summary>
    public abstract class BasePocoObject
    {
        private bool _isDirty;

        /// <summary>
        /// The Simple.Data table (e.g. db.Diagnosis) the object is written to.
        /// </summary>
        public dynamic _Table;

        public bool IsDirty
        {
            get { return _isDirty; }
        }

        protected void PropertyHasChanged(string propertyName)
        {
            _isDirty = true;
        }

        public void MarkClean()
        {
            _isDirty = false;
        }
    }
}
