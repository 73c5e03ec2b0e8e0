// Stand-in for DevExpress.XtraSpellChecker (+ .Native), written from the project's callers; no spelling is checked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraSpellChecker
{
    public enum SpellCheckMode
    {
        OnDemand,
        AsYouType
    }

    public class OptionsSpelling
    {
        public DefaultBoolean CheckSelectedTextFirst { get; set; }
    }

    public class CheckAsYouTypeOptions
    {
        public bool CheckControlsInParentContainer { get; set; }
    }

    public class SpellCheckerDictionaryBase
    {
        public string DictionaryPath { get; set; }
        public string AlphabetPath { get; set; }
        public CultureInfo Culture { get; set; }
        public string CacheKey { get; set; }
        public Encoding Encoding { get; set; }
    }

    public class SpellCheckerISpellDictionary : SpellCheckerDictionaryBase
    {
        public string GrammarPath { get; set; }
    }

    public class SpellCheckerCustomDictionary : SpellCheckerDictionaryBase
    {
    }

    public class DictionaryCollection : Collection<SpellCheckerDictionaryBase>
    {
    }

    /// <summary>Holds the spelling settings the code gives it; it finds no misspelling.</summary>
    public class SpellChecker : Component
    {
        private readonly DictionaryCollection _dictionaries = new DictionaryCollection();
        private readonly CheckAsYouTypeOptions _checkAsYouTypeOptions = new CheckAsYouTypeOptions();
        private readonly OptionsSpelling _optionsSpelling = new OptionsSpelling();

        public SpellChecker()
        {
        }

        public SpellChecker(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public DictionaryCollection Dictionaries
        {
            get { return _dictionaries; }
        }

        public CheckAsYouTypeOptions CheckAsYouTypeOptions
        {
            get { return _checkAsYouTypeOptions; }
        }

        public OptionsSpelling OptionsSpelling
        {
            get { return _optionsSpelling; }
        }

        public CultureInfo Culture { get; set; }
        public bool LoadOnDemand { get; set; }
        public Control ParentContainer { get; set; }
        public SpellCheckMode SpellCheckMode { get; set; }

        /// <summary>
        /// The body is empty, so the options are kept for no control; the DevExpress spell checker
        /// stores them for that control and uses them when checking it.
        /// </summary>
        public void SetSpellCheckerOptions(Control control, OptionsSpelling options)
        {
        }
    }
}

namespace DevExpress.XtraSpellChecker.Native
{
    public class RichTextBoxTextController
    {
    }

    /// <summary>Keeps which text-control class each editor class uses; nothing reads it here.</summary>
    public class SpellCheckTextControllersManager
    {
        private static readonly SpellCheckTextControllersManager _default = new SpellCheckTextControllersManager();

        public static SpellCheckTextControllersManager Default
        {
            get { return _default; }
        }

        /// <summary>
        /// Empty body: nothing is registered, unlike DevExpress, which maps the editor class to the
        /// controller class.
        /// </summary>
        public void RegisterClass(Type editorType, Type controllerType)
        {
        }
    }
}
