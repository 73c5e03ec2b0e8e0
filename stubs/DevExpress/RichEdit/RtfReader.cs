// Stand-in for the RTF import of DevExpress.XtraRichEdit written from the project's callers: reads the text, paragraphs and character formatting of RTF.
using System;
using System.Collections.Generic;
using System.Text;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Internal
{
    /// <summary>
    /// Reads RTF into paragraphs: bold, italic, underline, strikeout, font, size and colour of
    /// the characters and the alignment of the paragraphs. Pictures, tables (cells become tabs)
    /// and other destinations are left out. Text after the last \par forms a paragraph without
    /// a mark.
    /// </summary>
    internal class RtfReader
    {
        class State
        {
            public bool Bold, Italic, Underline, Strike, Skip;
            public int Font = -1, Size, Color, SkipAfterUnicode = 1;
            public string Destination = "";

            public State Clone()
            {
                return (State)MemberwiseClone();
            }

            public string Key
            {
                get { return Bold + "|" + Italic + "|" + Underline + "|" + Strike + "|" + Font + "|" + Size + "|" + Color; }
            }
        }

        /// <summary>
        /// Headers, footers, footnotes, shapes and field instructions are dropped together with
        /// their text here, while the DevExpress RTF import keeps them and keeps fields with their
        /// codes.
        /// </summary>
        static readonly HashSet<string> SkippedDestinations = new HashSet<string>
        {
            "stylesheet", "info", "pict", "object", "header", "headerl", "headerr", "headerf", "footer", "footerl", "footerr", "footerf",
            "footnote", "listtable", "listoverridetable", "rsidtbl", "generator", "xmlnstbl", "themedata", "colorschememapping",
            "latentstyles", "datastore", "mmathPr", "pnseclvl", "fldinst", "filetbl", "revtbl", "userprops", "docvar", "ftnsep",
            "ftnsepc", "aftnsep", "aftnsepc", "bkmkstart", "bkmkend", "shp", "shpinst", "nonshppict", "pn", "txfieldtext"
        };

        readonly string _rtf;
        readonly W.ParagraphProperties _paragraphProps;
        readonly List<Block> _blocks = new List<Block>();
        readonly Dictionary<int, string> _fonts = new Dictionary<int, string>();
        readonly List<string> _colors = new List<string>();
        readonly Dictionary<string, W.RunProperties> _runProps = new Dictionary<string, W.RunProperties>();
        Encoding _encoding = Encoding.GetEncoding(1252);
        ParagraphNode _paragraph;
        W.JustificationValues? _alignment;
        int _fontNumber;
        StringBuilder _fontName = new StringBuilder();
        int _red, _green, _blue;
        bool _colorSet;
        int _skipChars;

        RtfReader(string rtf, W.ParagraphProperties paragraphProps)
        {
            _rtf = rtf;
            _paragraphProps = paragraphProps;
        }

        /// <summary>
        /// New paragraphs take the given paragraph properties, with the RTF's alignment.
        /// </summary>
        public static List<Block> Read(string rtf, W.ParagraphProperties paragraphProps)
        {
            RtfReader reader = new RtfReader(rtf, paragraphProps);
            reader.Parse();
            return reader._blocks;
        }

        void Parse()
        {
            Stack<State> stack = new Stack<State>();
            State state = new State();
            NewParagraph();
            int i = 0;
            while (i < _rtf.Length)
            {
                char c = _rtf[i++];
                if (c == '{')
                {
                    stack.Push(state);
                    state = state.Clone();
                }
                else if (c == '}')
                {
                    EndDestination(state);
                    if (stack.Count == 0)
                        break;
                    state = stack.Pop();
                }
                else if (c == '\\')
                {
                    if (i >= _rtf.Length)
                        break;
                    char next = _rtf[i];
                    if (char.IsLetter(next))
                    {
                        int start = i;
                        while (i < _rtf.Length && char.IsLetter(_rtf[i]))
                            i++;
                        string word = _rtf.Substring(start, i - start);
                        int? parameter = null;
                        int numberStart = i;
                        if (i < _rtf.Length && (_rtf[i] == '-' || char.IsDigit(_rtf[i])))
                        {
                            i++;
                            while (i < _rtf.Length && char.IsDigit(_rtf[i]))
                                i++;
                            int value;
                            if (int.TryParse(_rtf.Substring(numberStart, i - numberStart), out value))
                                parameter = value;
                        }
                        if (i < _rtf.Length && _rtf[i] == ' ')
                            i++;
                        ControlWord(word, parameter, state);
                    }
                    else
                    {
                        i++;
                        if (next == '\'')
                        {
                            if (i + 2 <= _rtf.Length)
                            {
                                byte value = Convert.ToByte(_rtf.Substring(i, 2), 16);
                                i += 2;
                                // A \'hh byte is decoded only with the \ansicpg code page, and
                                // \fcharset in the font table is never read, while DevExpress
                                // decodes the text of a font with that font's charset.
                                Text(_encoding.GetString(new[] { value })[0], state);
                            }
                        }
                        else if (next == '*')
                            state.Skip = true;
                        else if (next == '~')
                            Text('\u00A0', state);
                        else if (next == '-')
                            Text('\u00AD', state);
                        else if (next == '_')
                            Text('\u2011', state);
                        else if (next == '\r' || next == '\n')
                            ControlWord("par", null, state);
                        else
                            Text(next, state);
                    }
                }
                else if (c != '\r' && c != '\n')
                    Text(c, state);
            }
            // Text after the last \par stays without a mark; an empty one is dropped.
            _paragraph.HasMark = false;
            if (_paragraph.Inlines.Count == 0)
                _blocks.Remove(_paragraph);
        }

        void NewParagraph()
        {
            _paragraph = new ParagraphNode();
            _paragraph.Props = _paragraphProps;
            if (_alignment.HasValue)
            {
                W.ParagraphProperties props = _paragraphProps == null ? new W.ParagraphProperties() : (W.ParagraphProperties)_paragraphProps.CloneNode(true);
                props.Justification = new W.Justification { Val = _alignment.Value };
                _paragraph.Props = props;
            }
            _blocks.Add(_paragraph);
        }

        void EndDestination(State state)
        {
            if (state.Destination == "fonttbl" && _fontName.Length > 0)
                AddFont();
        }

        void AddFont()
        {
            _fonts[_fontNumber] = _fontName.ToString().Trim().TrimEnd(';');
            _fontName.Clear();
        }

        void ControlWord(string word, int? parameter, State state)
        {
            if (_skipChars > 0 && word != "u")
                _skipChars--;
            if (word == "fonttbl" || word == "colortbl")
            {
                state.Destination = word;
                return;
            }
            if (state.Destination == "fonttbl")
            {
                if (word == "f")
                {
                    if (_fontName.Length > 0)
                        AddFont();
                    _fontNumber = parameter ?? 0;
                }
                return;
            }
            if (state.Destination == "colortbl")
            {
                if (word == "red")
                    _red = parameter ?? 0;
                else if (word == "green")
                    _green = parameter ?? 0;
                else if (word == "blue")
                    _blue = parameter ?? 0;
                _colorSet = true;
                return;
            }
            if (SkippedDestinations.Contains(word))
            {
                state.Skip = true;
                return;
            }
            bool on = parameter == null || parameter.Value != 0;
            // Control words not listed here are ignored. Examples are indents, spacing,
            // \highlight, \super, \sub and list numbering, all of which DevExpress applies.
            switch (word)
            {
                case "ansicpg":
                    try
                    {
                        _encoding = Encoding.GetEncoding(parameter ?? 1252);
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case "par":
                    if (!state.Skip)
                    {
                        NewParagraph();
                    }
                    break;
                // A row only starts a new paragraph, so a table comes out as lines of
                // tab-separated text, while DevExpress rebuilds the table with its rows and cells.
                case "row":
                    if (!state.Skip)
                        NewParagraph();
                    break;
                case "pard":
                    _alignment = null;
                    ApplyAlignment();
                    break;
                case "ql":
                    _alignment = W.JustificationValues.Left;
                    ApplyAlignment();
                    break;
                case "qc":
                    _alignment = W.JustificationValues.Center;
                    ApplyAlignment();
                    break;
                case "qr":
                    _alignment = W.JustificationValues.Right;
                    ApplyAlignment();
                    break;
                case "qj":
                    _alignment = W.JustificationValues.Both;
                    ApplyAlignment();
                    break;
                case "plain":
                    state.Bold = state.Italic = state.Underline = state.Strike = false;
                    state.Font = -1;
                    state.Size = 0;
                    state.Color = 0;
                    break;
                case "b":
                    state.Bold = on;
                    break;
                case "i":
                    state.Italic = on;
                    break;
                case "ul":
                    state.Underline = on;
                    break;
                case "ulnone":
                    state.Underline = false;
                    break;
                case "strike":
                    state.Strike = on;
                    break;
                case "f":
                    state.Font = parameter ?? -1;
                    break;
                case "fs":
                    state.Size = parameter ?? 0;
                    break;
                case "cf":
                    state.Color = parameter ?? 0;
                    break;
                case "uc":
                    state.SkipAfterUnicode = parameter ?? 1;
                    break;
                case "u":
                    if (parameter.HasValue)
                    {
                        int code = parameter.Value < 0 ? parameter.Value + 65536 : parameter.Value;
                        Text((char)code, state);
                        _skipChars = state.SkipAfterUnicode;
                    }
                    break;
                case "line":
                    Text('\v', state);
                    break;
                case "tab":
                case "cell":
                    Text('\t', state);
                    break;
                case "emdash":
                    Text('\u2014', state);
                    break;
                case "endash":
                    Text('\u2013', state);
                    break;
                case "bullet":
                    Text('\u2022', state);
                    break;
                case "lquote":
                    Text('\u2018', state);
                    break;
                case "rquote":
                    Text('\u2019', state);
                    break;
                case "ldblquote":
                    Text('\u201C', state);
                    break;
                case "rdblquote":
                    Text('\u201D', state);
                    break;
            }
        }

        void ApplyAlignment()
        {
            // Alignment words come at the start of a paragraph, before its text.
            if (_paragraph.Inlines.Count != 0)
                return;
            _blocks.Remove(_paragraph);
            NewParagraph();
        }

        void Text(char c, State state)
        {
            if (_skipChars > 0)
            {
                _skipChars--;
                return;
            }
            if (state.Destination == "fonttbl")
            {
                _fontName.Append(c);
                if (c == ';')
                    AddFont();
                return;
            }
            if (state.Destination == "colortbl")
            {
                if (c == ';')
                {
                    _colors.Add(_colorSet ? string.Format("{0:X2}{1:X2}{2:X2}", _red, _green, _blue) : null);
                    _red = _green = _blue = 0;
                    _colorSet = false;
                }
                return;
            }
            if (state.Skip)
                return;
            _paragraph.Inlines.Add(new CharInline(c, RunProps(state)));
        }

        W.RunProperties RunProps(State state)
        {
            string key = state.Key;
            W.RunProperties props;
            if (_runProps.TryGetValue(key, out props))
                return props;
            props = new W.RunProperties();
            string font;
            if (state.Font >= 0 && _fonts.TryGetValue(state.Font, out font) && font.Length > 0)
                props.RunFonts = new W.RunFonts { Ascii = font, HighAnsi = font, ComplexScript = font, EastAsia = font };
            if (state.Bold)
                props.Bold = new W.Bold();
            if (state.Italic)
                props.Italic = new W.Italic();
            if (state.Strike)
                props.Strike = new W.Strike();
            if (state.Color > 0 && state.Color < _colors.Count && _colors[state.Color] != null)
                props.Color = new W.Color { Val = _colors[state.Color] };
            if (state.Size > 0)
                props.FontSize = new W.FontSize { Val = state.Size.ToString() };
            if (state.Underline)
                props.Underline = new W.Underline { Val = W.UnderlineValues.Single };
            _runProps[key] = props;
            return props;
        }
    }
}
