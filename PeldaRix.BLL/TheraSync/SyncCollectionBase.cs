using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL.TheraSync
{
    /// <summary>
    /// The local records of one kind, with the external program's records of that kind in
    /// ExternalObjects (an external collection has none). EstablishLinks pairs records by
    /// ExternalID, AutoMatch by CompareValue; the Output methods write what the external program
    /// must add, update and delete.
    /// </summary>
    [Serializable]
    public abstract class SyncCollectionBase<T> : BusinessList<T> where T : SyncObjectBase<T>, new()
    {
        private static UpdateLocation _defaultUpdateLocation = UpdateLocation.NotSet;
        private static bool _defaultNewIntoPeldarix = true;
        private static bool _defaultNewIntoExternal = true;

        private SyncCollectionBase<T> _externalObjects;
        private bool _isExternal;
        private bool _externalAssigned;
        private bool _applyDefaults = true;
        private List<string> _inactiveIDList = new List<string>();

        #region Defaults (per kind, from the sync settings)

        /// <summary>
        /// The side a differing field is copied to, until the user chooses.
        /// </summary>
        public static UpdateLocation DefaultUpdateLocation
        {
            get { return _defaultUpdateLocation; }
            set { _defaultUpdateLocation = value; }
        }

        /// <summary>
        /// External records with no local counterpart are added locally.
        /// </summary>
        public static bool DefaultNewIntoPeldarix
        {
            get { return _defaultNewIntoPeldarix; }
            set { _defaultNewIntoPeldarix = value; }
        }

        /// <summary>
        /// Local records with no external counterpart are added to the external program.
        /// </summary>
        public static bool DefaultNewIntoExternal
        {
            get { return _defaultNewIntoExternal; }
            set { _defaultNewIntoExternal = value; }
        }

        #endregion

        #region Properties

        public virtual string TypeDescription
        {
            get { return typeof(T).Name; }
        }

        /// <summary>
        /// The word for what happens locally to a record missing from the external program.
        /// </summary>
        protected virtual string DeleteAction
        {
            get { return "Deleting"; }
        }

        /// <summary>
        /// The external program's records; null for an external collection, or after it was set
        /// to null.
        /// </summary>
        public SyncCollectionBase<T> ExternalObjects
        {
            get
            {
                if (_externalObjects == null && !_isExternal && !_externalAssigned)
                {
                    _externalObjects = (SyncCollectionBase<T>)Activator.CreateInstance(GetType());
                    _externalObjects._isExternal = true;
                }
                return _externalObjects;
            }
            set
            {
                _externalObjects = value;
                _externalAssigned = true;
            }
        }

        /// <summary>
        /// Whether EstablishLinks gives unlinked records the default actions.
        /// </summary>
        public bool ApplyDefaults
        {
            get { return _applyDefaults; }
            set { _applyDefaults = value; }
        }

        /// <summary>
        /// External IDs of inactive local records.
        /// </summary>
        public List<string> InactiveIDList
        {
            get { return _inactiveIDList; }
        }

        #endregion

        public T FindByExternalID(string externalID)
        {
            if (externalID == null)
            {
                return null;
            }
            return this.FirstOrDefault(item => item.ExternalID == externalID);
        }

        /// <summary>
        /// Applies the sync to the local records; the derived collections do the work.
        /// </summary>
        public virtual void UpdateLocalData()
        {
        }

        #region Linking

        /// <summary>
        /// Links each local record to the external record with its ExternalID. A local record whose
        /// external record is gone gets lostLinkAction; other unlinked records get the default
        /// actions (when ApplyDefaults).
        /// </summary>
        public virtual void EstablishLinks(SyncAction lostLinkAction)
        {
            SyncCollectionBase<T> external = ExternalObjects;
            foreach (T item in this)
            {
                if (item.SyncLink != null)
                {
                    continue;
                }
                T match = item.ExternalID == null || external == null ? null : external.FindByExternalID(item.ExternalID);
                if (match != null && match.SyncLink == null)
                {
                    item.AddLink(match, false);
                }
                else if (item.ExternalID != null)
                {
                    item.UnlinkedAction = lostLinkAction;
                }
                else if (_applyDefaults)
                {
                    item.UnlinkedAction = DefaultNewIntoExternal ? SyncAction.Transfer : SyncAction.NoChange;
                }
            }
            if (external != null && external._applyDefaults)
            {
                foreach (T item in external)
                {
                    if (item.SyncLink == null)
                    {
                        item.UnlinkedAction = DefaultNewIntoPeldarix ? SyncAction.Add : SyncAction.NoChange;
                    }
                }
            }
        }

        /// <summary>
        /// Links unlinked local records without an ExternalID to unlinked external records with
        /// the same CompareValue, or else the same non-empty CompareAltValue.
        /// </summary>
        public void AutoMatch()
        {
            SyncCollectionBase<T> external = ExternalObjects;
            if (external == null)
            {
                return;
            }
            foreach (T item in this)
            {
                if (item.SyncLink != null || item.ExternalID != null)
                {
                    continue;
                }
                T match = external.FirstOrDefault(e => e.SyncLink == null && e.CompareValue() == item.CompareValue());
                if (match == null && !String.IsNullOrEmpty(item.CompareAltValue()))
                {
                    match = external.FirstOrDefault(e => e.SyncLink == null && e.CompareAltValue() == item.CompareAltValue());
                }
                if (match != null)
                {
                    item.AddLink(match, true);
                }
            }
        }

        #endregion

        #region Counts and summary

        /// <summary>
        /// Linked records with at least one field going to the given side.
        /// </summary>
        public int ChangeCount(UpdateLocation location)
        {
            return this.Count(item => item.SyncLink != null && item.SyncLink.UpdateLocationCount(location) > 0);
        }

        public int UnlinkedActionCount(SyncAction action)
        {
            return this.Count(item => item.SyncLink == null && item.UnlinkedAction == action);
        }

        /// <summary>
        /// One line per kind of change, e.g. "Patient: 2 added to PeldaRix".
        /// </summary>
        public string GetChangeSummary(string externalAppName, bool includeDeletes)
        {
            SyncCollectionBase<T> external = ExternalObjects;
            StringBuilder summary = new StringBuilder();
            summary.AppendLine(TypeDescription + ": " + (external == null ? 0 : external.UnlinkedActionCount(SyncAction.Add)) + " added to PeldaRix");
            summary.AppendLine(TypeDescription + ": " + UnlinkedActionCount(SyncAction.Transfer) + " added to " + externalAppName);
            summary.AppendLine(TypeDescription + ": " + ChangeCount(UpdateLocation.Peldarix) + " updated in PeldaRix");
            summary.AppendLine(TypeDescription + ": " + ChangeCount(UpdateLocation.External) + " updated in " + externalAppName);
            if (includeDeletes)
            {
                summary.AppendLine(TypeDescription + ": " + UnlinkedActionCount(SyncAction.Delete) + " " + DeleteAction.ToLower() + " in PeldaRix");
                summary.AppendLine(TypeDescription + ": " + (external == null ? 0 : external.UnlinkedActionCount(SyncAction.Delete)) + " deleted in " + externalAppName);
            }
            return summary.ToString();
        }

        #endregion

        #region XML for the external program

        /// <summary>
        /// The local records to add to the external program.
        /// </summary>
        public void OutputAddedToXML(XmlWriter writer)
        {
            foreach (T item in this)
            {
                if (item.SyncLink == null && item.UnlinkedAction == SyncAction.Transfer)
                {
                    item.OutputToXML(writer, TypeDescription);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// The linked local records with fields going to the external program, with the external
        /// record's ID.
        /// </summary>
        public void OutputUpdatedToXML(XmlWriter writer)
        {
            foreach (T item in this)
            {
                if (item.SyncLink != null && item.SyncLink.UpdateLocationCount(UpdateLocation.External) > 0)
                {
                    if (item.ExternalID == null)
                    {
                        item.ExternalID = item.SyncLink.ExternalItem.ExternalID;
                    }
                    item.OutputToXML(writer, TypeDescription);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// The external records to delete in the external program.
        /// </summary>
        public void OutputDeletedToXML(XmlWriter writer)
        {
            SyncCollectionBase<T> external = ExternalObjects;
            if (external == null)
            {
                return;
            }
            foreach (T item in external)
            {
                if (item.SyncLink == null && item.UnlinkedAction == SyncAction.Delete)
                {
                    writer.WriteStartElement(TypeDescription);
                    writer.WriteAttributeString("ExternalID", item.ExternalID);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion
    }
}
