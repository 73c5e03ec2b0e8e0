/*
 * Keeps a list of axis entries and gives them value semantics for sync comparisons. ToString
 * renders the entries sorted, one per line. Equals treats two collections as equal when their
 * counts match and every entry here has a counterpart there, matched by legal code if any entry
 * added through AddAxis carried one, otherwise by description.
 */
using System;
using System.Collections.Generic;
using FENRERA.Data.Sync;

namespace PeldaRix.BLL.TheraSync
{
    public class AxisSyncCollection : List<AxisSync>
    {
        private bool _hasLegalCode;
        private bool _beenUpdated;

        public void AddAxis(string legalCode, string description)
        {
            AxisSync axis = new AxisSync();
            axis.LegalCode = legalCode;
            axis.Descripiton = description;
            Add(axis);

            // Only AddAxis sets this flag, and nothing clears it. Entries added through the
            // inherited Add do not affect it.
            if (legalCode != null)
                _hasLegalCode = true;
        }

        public bool BeenUpdated
        {
            get { return _beenUpdated; }
            set { _beenUpdated = value; }
        }

        public override string ToString()
        {
            // The sort happens in place, so calling ToString reorders the list itself. Each line
            // is the code, a comma and the description. The final newline is cut off, and an empty
            // list returns null.
            Sort(Compare);

            string stringValue = null;
            foreach (AxisSync axis in this)
                stringValue += axis.LegalCode + ", " + axis.Descripiton + Environment.NewLine;
            if (stringValue != null)
            {
                int lastIndex = stringValue.LastIndexOf(Environment.NewLine);
                stringValue = stringValue.Substring(0, lastIndex);
            }
            return stringValue;
        }

        public override bool Equals(object obj)
        {
            if (obj is AxisSyncCollection == false)
                return base.Equals(obj);

            AxisSyncCollection axisCollection = (AxisSyncCollection)obj;
            if (Count != axisCollection.Count)
                return false;

            // The matching mode is taken from this collection's flag, not from the other
            // collection's.
            if (_hasLegalCode)
            {
                foreach (AxisSync axis in this)
                {
                    if (axisCollection.Find(delegate(AxisSync axisCompare)
                    { return axisCompare.LegalCode == axis.LegalCode; }) == null)
                        return false;
                }
            }
            else
            {
                foreach (AxisSync axis in this)
                {
                    if (axisCollection.Find(delegate(AxisSync axisCompare)
                    { return axisCompare.Descripiton == axis.Descripiton; }) == null)
                        return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Only x decides the key. If x.LegalCode is null, the descriptions are compared. Otherwise
        /// the legal codes are compared, and a null LegalCode on y then puts y first, because
        /// string.CompareTo(null) returns a positive value.
        /// </summary>
        private static int Compare(AxisSync x, AxisSync y)
        {
            if (x.LegalCode == null)
                // No legal code so compare by description
                return x.Descripiton.CompareTo(y.Descripiton);
            else
                // Has legal code so compare by that
                return x.LegalCode.CompareTo(y.LegalCode);
        }
    }
}
