using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Windows.Patterns;

namespace PeldaRix.Common.Patterns {
	/// <summary>
	/// Holds the current business object and raises DataChanged when it is replaced.
	/// </summary>
	public class Subject : ISubject {
		public delegate void DataChangedEventHandler(object sender, EventArgs e);
		public virtual event DataChangedEventHandler DataChanged;
        /// <summary>
        /// Allows you to change the CurrentObject without causing a DataChanged event to be raised
        /// (Useful for adds, where the Add function can raise a DataChanged itself (to perform custom logic), but doesn't want this event handling to re-enter
        /// (and potentially reload the DataSource (for a Reference Spinner, for example),
        /// losing the new object's reference.
        /// </summary>
        /// <param name="item">New CurrentObject</param>
        protected void SilentChange(BaseBusinessObject item) {
            _currentObject = item;
        }
		private BaseBusinessObject _currentObject;
		public BaseBusinessObject CurrentObject {
			get {
				return this._currentObject;
			}
			set {
                _currentObject = value;
				// Assigning null still replaces the current object but never raises DataChanged,
				// so listeners keep showing the last non-null object.
				if (DataChanged != null && this._currentObject != null) {
					DataChanged(this, EventArgs.Empty);
        		}
			}
		}
	}
}
