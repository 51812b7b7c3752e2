// Stand-in for DevExpress XtraSpellChecker (not served by any registry): checks text against hunspell
// (OpenOffice) dictionaries read with WeCantSpell.Hunspell and a plain custom word list, asking the user
// about each unknown word in a small dialog.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeCantSpell.Hunspell;

namespace DevExpress.XtraSpellChecker
{
    public enum SpellCheckOperation { Ignore, IgnoreAll, Change, ChangeAll, AddToDictionary, Cancel }
    public enum StopCheckingReason { Default, User, UserCancel }

    public delegate void AfterCheckWordEventHandler(object sender, AfterCheckWordEventArgs e);
    public delegate void FormShowingEventHandler(object sender, FormShowingEventArgs e);

    public partial class AfterCheckEventArgs : EventArgs
    {
        public AfterCheckEventArgs(StopCheckingReason reason) { Reason = reason; }
        public StopCheckingReason Reason { get; }
    }

    public partial class AfterCheckWordEventArgs : EventArgs
    {
        public AfterCheckWordEventArgs(string originalWord, string suggestedWord, SpellCheckOperation operation) { OriginalWord = originalWord; SuggestedWord = suggestedWord; Operation = operation; }
        public string OriginalWord { get; }
        public string SuggestedWord { get; }
        public SpellCheckOperation Operation { get; }
    }

    public partial class FormShowingEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public abstract partial class SpellCheckerDictionaryBase
    {
        protected SpellCheckerDictionaryBase(string dictionaryPath, CultureInfo culture) { DictionaryPath = dictionaryPath; Culture = culture; }
        public string DictionaryPath { get; }
        public CultureInfo Culture { get; set; }
        public abstract bool Contains(string word);
        public virtual IEnumerable<string> Suggest(string word) => Enumerable.Empty<string>();
    }

    /// <summary>A hunspell dictionary: a .dic word list with its .aff affix rules, read on first use.</summary>
    public partial class SpellCheckerOpenOfficeDictionary : SpellCheckerDictionaryBase
    {
        readonly Lazy<WordList> _words;
        public SpellCheckerOpenOfficeDictionary(string dictionaryPath, string grammarPath, CultureInfo culture) : base(dictionaryPath, culture)
        {
            GrammarPath = grammarPath;
            _words = new Lazy<WordList>(() => WordList.CreateFromFiles(dictionaryPath, grammarPath));
        }
        public string GrammarPath { get; }
        public override bool Contains(string word) => _words.Value.Check(word);
        public override IEnumerable<string> Suggest(string word) => _words.Value.Suggest(word);
    }

    /// <summary>The user's own words, one per line in a text file; added words are appended to it.</summary>
    public partial class SpellCheckerCustomDictionary : SpellCheckerDictionaryBase
    {
        readonly HashSet<string> _words = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public SpellCheckerCustomDictionary(string dictionaryPath, CultureInfo culture) : base(dictionaryPath, culture)
        {
            if (File.Exists(dictionaryPath)) _words.UnionWith(File.ReadAllLines(dictionaryPath).Select(l => l.Trim()).Where(l => l.Length > 0));
        }
        public override bool Contains(string word) => _words.Contains(word);
        public void AddWord(string word)
        {
            if (!_words.Add(word)) return;
            try { File.AppendAllText(DictionaryPath, word + Environment.NewLine); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    /// <summary>Dictionaries; one whose kind and file are already listed is not added again.</summary>
    public partial class SpellCheckerDictionaryCollection : DevExpress.Utils.ItemCollection<SpellCheckerDictionaryBase>
    {
        protected override void InsertItem(int index, SpellCheckerDictionaryBase item)
        {
            if (!this.Any(d => d.GetType() == item.GetType() && d.DictionaryPath == item.DictionaryPath)) base.InsertItem(index, item);
        }
    }

    /// <summary>Dictionaries shared by every spell checker of the application.</summary>
    public partial class SharedDictionaryStorage : Component
    {
        internal static readonly SpellCheckerDictionaryCollection Shared = new SpellCheckerDictionaryCollection();
        public SharedDictionaryStorage() { }
        public SharedDictionaryStorage(IContainer container) { container?.Add(this); }
        public SpellCheckerDictionaryCollection Dictionaries => Shared;
    }

    public partial class SpellChecker : Component
    {
        static readonly Regex Words = new Regex(@"\p{L}[\p{L}'’]*\p{L}|\p{L}", RegexOptions.Compiled);
        readonly HashSet<string> _ignored = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> _changeAll = new Dictionary<string, string>();
        public SpellChecker() { }
        public SpellChecker(IContainer container) { container?.Add(this); }
        public CultureInfo Culture { get; set; }
        public SpellCheckerDictionaryCollection Dictionaries { get; } = new SpellCheckerDictionaryCollection();
        public event EventHandler AfterCheck;
        public event AfterCheckWordEventHandler AfterCheckWord;
        public event FormShowingEventHandler CheckCompleteFormShowing;

        IEnumerable<SpellCheckerDictionaryBase> All => Dictionaries.Concat(SharedDictionaryStorage.Shared)
            .Where(d => Culture == null || d.Culture == null || d is SpellCheckerCustomDictionary || d.Culture.Name == Culture.Name);

        /// <summary>Whether a word is in one of the dictionaries, or ignored.</summary>
        public bool IsKnown(string word) => _ignored.Contains(word) || All.Any(d => d.Contains(word));

        /// <summary>Checks a text word by word, asking about each unknown word; returns the corrected text.
        /// With no word-list dictionary (only custom ones) the text is returned as it is.</summary>
        public string Check(string text)
        {
            if (string.IsNullOrEmpty(text) || !All.Any(d => !(d is SpellCheckerCustomDictionary))) return text;
            var reason = StopCheckingReason.Default;
            int at = 0;
            while (true)
            {
                var m = Words.Match(text, at);
                if (!m.Success) break;
                string word = m.Value, replacement = null;
                at = m.Index + m.Length;
                if (_changeAll.TryGetValue(word, out var known)) replacement = known;
                else if (!IsKnown(word))
                {
                    var op = Ask(word, All.SelectMany(d => d.Suggest(word)).Distinct().Take(10).ToList(), out var chosen);
                    if (op == SpellCheckOperation.IgnoreAll) _ignored.Add(word);
                    else if (op == SpellCheckOperation.AddToDictionary) All.OfType<SpellCheckerCustomDictionary>().FirstOrDefault()?.AddWord(word);
                    else if (op == SpellCheckOperation.Change || op == SpellCheckOperation.ChangeAll) replacement = chosen;
                    if (op == SpellCheckOperation.ChangeAll) _changeAll[word] = chosen;
                    AfterCheckWord?.Invoke(this, new AfterCheckWordEventArgs(word, chosen, op));
                    if (op == SpellCheckOperation.Cancel) { reason = StopCheckingReason.UserCancel; break; }
                }
                if (replacement != null && replacement != word)
                {
                    text = text.Substring(0, m.Index) + replacement + text.Substring(at);
                    at = m.Index + replacement.Length;
                }
            }
            if (reason == StopCheckingReason.Default)
            {
                var e = new FormShowingEventArgs();
                CheckCompleteFormShowing?.Invoke(this, e);
                if (!e.Handled) MessageBox.Show("The spelling check is complete.", "Spelling");
            }
            AfterCheck?.Invoke(this, new AfterCheckEventArgs(reason));
            return text;
        }

        /// <summary>Asks the user what to do with an unknown word.</summary>
        protected virtual SpellCheckOperation Ask(string word, IList<string> suggestions, out string replacement)
        {
            using (var form = new Form { Text = "Spelling", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(380, 220), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                var box = new TextBox { Text = word, Bounds = new Rectangle(10, 28, 250, 22) };
                var list = new ListBox { Bounds = new Rectangle(10, 58, 250, 150), IntegralHeight = false };
                list.Items.AddRange(suggestions.Cast<object>().ToArray());
                list.SelectedIndexChanged += (s, e) => { if (list.SelectedItem != null) box.Text = (string)list.SelectedItem; };
                if (list.Items.Count > 0) list.SelectedIndex = 0;
                form.Controls.Add(new Label { Text = "Not in dictionary:", Bounds = new Rectangle(10, 8, 250, 18) });
                form.Controls.Add(box); form.Controls.Add(list);
                var result = SpellCheckOperation.Cancel;
                var ops = new[] { SpellCheckOperation.Ignore, SpellCheckOperation.IgnoreAll, SpellCheckOperation.AddToDictionary, SpellCheckOperation.Change, SpellCheckOperation.ChangeAll, SpellCheckOperation.Cancel };
                var names = new[] { "Ignore", "Ignore All", "Add", "Change", "Change All", "Cancel" };
                for (int i = 0; i < ops.Length; i++)
                {
                    var op = ops[i];
                    var b = new Button { Text = names[i], Bounds = new Rectangle(270, 8 + i * 34, 100, 26) };
                    b.Click += (s, e) => { result = op; form.DialogResult = DialogResult.OK; };
                    form.Controls.Add(b);
                    if (op == SpellCheckOperation.Cancel) form.CancelButton = b;
                }
                form.ShowDialog(Form.ActiveForm);
                replacement = box.Text;
                return result;
            }
        }
    }
}

namespace DevExpress.SpellChecker
{
    /// <summary>The spell checking core; the callers only import this namespace.</summary>
    public partial class SpellCheckerBase { }
}
