// Stand-in for DevExpress.XtraRichEdit.API.Native DocumentPosition, DocumentRange and ISearchResult, written from the project's callers.
using System;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// A place in a document, counted in characters and paragraph marks. It follows edits: text
    /// inserted at or before it moves it on, text deleted before it moves it back.
    /// </summary>
    public class DocumentPosition
    {
        internal readonly SubDocument Owner;
        internal int Value;

        internal DocumentPosition(SubDocument owner, int value)
        {
            Owner = owner;
            Value = value;
        }

        public int ToInt()
        {
            return Value;
        }

        public static bool operator <(DocumentPosition a, DocumentPosition b)
        {
            return a.Value < b.Value;
        }

        public static bool operator >(DocumentPosition a, DocumentPosition b)
        {
            return a.Value > b.Value;
        }

        public static bool operator <=(DocumentPosition a, DocumentPosition b)
        {
            return a.Value <= b.Value;
        }

        public static bool operator >=(DocumentPosition a, DocumentPosition b)
        {
            return a.Value >= b.Value;
        }
    }

    /// <summary>
    /// A stretch of a document between two positions that follow edits.
    /// </summary>
    public class DocumentRange
    {
        readonly DocumentPosition _start;
        readonly DocumentPosition _end;

        internal DocumentRange(DocumentPosition start, DocumentPosition end)
        {
            _start = start;
            _end = end;
        }

        public DocumentPosition Start
        {
            get { return _start; }
        }

        public DocumentPosition End
        {
            get { return _end; }
        }

        public int Length
        {
            get { return Math.Max(0, _end.Value - _start.Value); }
        }

        internal SubDocument Owner
        {
            get { return _start.Owner; }
        }

        public bool Contains(DocumentPosition position)
        {
            return position.Value >= _start.Value && position.Value < _end.Value;
        }

        /// <summary>
        /// In DevExpress, this call opens an update on the range's sub-document, and
        /// EndUpdateDocument must close it. Here it only returns the owner and starts nothing.
        /// </summary>
        public SubDocument BeginUpdateDocument()
        {
            return Owner;
        }
    }

    /// <summary>
    /// DevExpress's ISearchResult also has members such as Replace. This stub only declares
    /// FindNext and CurrentResult, so a search here can find matches but cannot replace them.
    /// </summary>
    public interface ISearchResult
    {
        DocumentRange CurrentResult { get; }
        bool FindNext();
    }

    internal class SearchResult : ISearchResult
    {
        readonly SubDocument _document;
        readonly string _text;
        readonly SearchOptions _options;
        readonly DocumentRange _scope;
        DocumentRange _current;
        int _next = -1;

        internal SearchResult(SubDocument document, string text, SearchOptions options, DocumentRange scope)
        {
            _document = document;
            _text = text;
            _options = options;
            _scope = scope;
        }

        public DocumentRange CurrentResult
        {
            get { return _current; }
        }

        public bool FindNext()
        {
            int from = _next < 0 ? _scope.Start.Value : _next;
            int found = _document.FindText(_text, from, _scope.End.Value, (_options & SearchOptions.CaseSensitive) != 0);
            if (found < 0 || _text.Length == 0)
            {
                _current = null;
                return false;
            }
            _current = _document.CreateRange(found, _text.Length);
            _next = found + _text.Length;
            return true;
        }
    }
}
