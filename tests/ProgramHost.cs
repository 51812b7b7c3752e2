using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using SyneLia.DataTools.Engine.Options;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Main;
using SyneLia.DataTools.Ui.Misc;
using Xunit;

namespace SyneLia.DataTools.Tests
{
    /// <summary>The UI tests share one program (EngineApi.Host is static): one collection, run one test at a time.</summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class ProgramCollection : ICollectionFixture<ProgramHost>
    {
        public const string Name = "Program";
    }

    /// <summary>The licence object a test hands the program in place of the one the licence check would make.</summary>
    public class TestLicence : ILicenceInfo
    {
        public TestLicence(LicenceTypeEnum type) { LicenceType = type; }
        public string Key { get; set; }
        public DateTime? FirstRun { get; set; }
        public DateTime? Activated { get; set; }
        public DateTime? ActivateBy { get; set; }
        public bool Registered { get; set; }
        public double DaysRemaining { get { return 30; } }
        public LicenceTypeEnum LicenceType { get; set; }
        public string LicenceTypeString { get { return LicenceType.ToString(); } }
        public bool TrialOrProMode { get { return LicenceType == LicenceTypeEnum.Professional || LicenceType == LicenceTypeEnum.FullTrial; } }
        public bool MeetsMinimumRequirement(LicenceTypeEnum required) { return (int)LicenceType >= (int)required; }
    }

    /// <summary>
    /// Starts the program behind its licence check, from the test side only. On one STA thread with
    /// a message loop it creates the main window as Program.Main does (new MainForm(args)), takes
    /// MainForm_Shown off the Shown event (so the check never runs), puts the test's licence object
    /// in MainForm._licence, shows the window and runs what MainForm_Shown runs after a passed check:
    /// SetupPlugins (the real PluginManager.LoadPlugins), SetupDataSourceManager and its handlers.
    /// Modal windows are answered by the callbacks a test registers with Answer; any other modal
    /// window is closed with Cancel and listed in Unanswered.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        private readonly Thread _thread;
        private readonly List<KeyValuePair<Func<Form, bool>, Func<Form, bool>>> _answers = new List<KeyValuePair<Func<Form, bool>, Func<Form, bool>>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private Exception _startError;

        public MainForm MainForm { get; private set; }
        public TestLicence Licence { get; } = new TestLicence(LicenceTypeEnum.Professional);
        /// <summary>Modal windows no answer matched (closed with Cancel), as "Type: text".</summary>
        public List<string> Unanswered { get; } = new List<string>();

        public ProgramHost()
        {
            using (var ready = new ManualResetEventSlim())
            {
                _thread = new Thread(() =>
                {
                    try { Start(); }
                    catch (Exception ex) { _startError = ex; }
                    ready.Set();
                    if (_startError == null) Application.Run();
                });
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.IsBackground = true;
                _thread.Start();
                ready.Wait();
            }
            if (_startError != null) throw new InvalidOperationException("The program did not start", _startError);
        }

        private void Start()
        {
            UiSynchronizationContext.InstallOnMono();
            MainForm = new MainForm(new[] { typeof(MainForm).Assembly.Location });
            typeof(Form).GetEvent("Shown").RemoveEventHandler(MainForm, Handler(typeof(EventHandler), "MainForm_Shown"));
            SetField("_licence", Licence);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => AnswerOpenForms();
            timer.Start();
            MainForm.Show();

            // What MainForm_Shown runs once CheckLicence has returned true.
            Call("SetupPlugins");
            Call("SetupDataSourceManager");
            Subscribe(GetField("xtraTabbedMdiManager"), "PageAdded", "xtraTabbedMdiManager_PageAdded");
            Subscribe(MainForm, "ContextFlagsChanged", "MainForm_ContextFlagsChanged");
            Subscribe(UserInterfaceSettings.Default, "SettingsSaving", "UserInterface_SettingsSaving");
            Subscribe(MainForm, "ActiveWorksheetChanged", "MainForm_ActiveWorksheetChanged");
            ((RibbonControl)GetField("ribbonControl")).SelectedPage = (RibbonPage)GetField("homeRibbonPage");
            typeof(Application).GetEvent("Idle").AddEventHandler(null, Handler(typeof(EventHandler), "Application_Idle"));
        }

        #region Reflection on MainForm
        public object GetField(string name) { return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(MainForm); }
        public void SetField(string name, object value) { typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(MainForm, value); }
        /// <summary>Calls one of MainForm's own methods by name (on the calling thread: use inside Run).</summary>
        public object Call(string method, params object[] args)
        {
            try { return typeof(MainForm).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).First(m => m.Name == method && m.GetParameters().Length == args.Length && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok)).Invoke(MainForm, args); }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }
        private Delegate Handler(Type type, string method) { return Delegate.CreateDelegate(type, MainForm, method); }
        private void Subscribe(object source, string evt, string method)
        {
            EventInfo info = source.GetType().GetEvent(evt);
            info.AddEventHandler(source, Handler(info.EventHandlerType, method));
        }
        #endregion

        #region Running on the UI thread
        /// <summary>Runs the action on the program's UI thread and waits for it; its exception is rethrown here.</summary>
        public void Run(Action action) { Run<object>(() => { action(); return null; }); }

        public T Run<T>(Func<T> func)
        {
            if (!MainForm.InvokeRequired) return func();
            T result = default(T);
            Exception error = null;
            IAsyncResult call = MainForm.BeginInvoke((MethodInvoker)(() => { try { result = func(); } catch (Exception ex) { error = ex; } }));
            // A window nothing answers would hold the test for ever: fail instead, naming the open windows.
            if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("The UI thread did not finish within 60 s; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Modal ? " (modal)" : ""))) + "; closed unanswered: " + string.Join("; ", Unanswered));
            MainForm.EndInvoke(call);
            if (error != null) throw new InvalidOperationException(error.Message, error);
            return result;
        }

        /// <summary>Lets the UI thread handle what is queued (timers, Idle, painting) for a while.</summary>
        public void Pump(int milliseconds = 200)
        {
            Thread.Sleep(milliseconds);
            Run(() => Application.DoEvents());
        }
        #endregion

        #region Modal windows
        /// <summary>
        /// Answers the next modal window of type T that opens: the callback fills it and closes it
        /// (e.g. sets DialogResult). One answer per window; answers are used in the order given.
        /// </summary>
        public void Answer<T>(Action<T> answer) where T : Form
        {
            lock (_answers) _answers.Add(new KeyValuePair<Func<Form, bool>, Func<Form, bool>>(f => f is T, f => { answer((T)f); return true; }));
        }

        /// <summary>The control of that name anywhere on the form.</summary>
        public static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        /// <summary>A field of a form, control or panel (its designer controls and bar items), looked up through its base types.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs the steps later from the dialog's own message loop (after the answer has returned), so the windows they open are answered too.</summary>
        public static void Later(Form form, Action steps) { form.BeginInvoke((MethodInvoker)(() => steps())); }

        /// <summary>Answers the next message box (MessageBox, XtraMessageBox, host YesNo) with the given button; its text goes to the callback.</summary>
        public void AnswerMessage(DialogResult button, Action<string> text = null)
        {
            lock (_answers) _answers.Add(new KeyValuePair<Func<Form, bool>, Func<Form, bool>>(IsMessageBox, f =>
            {
                text?.Invoke(MessageText(f));
                f.DialogResult = button;
                return true;
            }));
        }

        /// <summary>Answers the next open or save file dialog with the given file name (OK).</summary>
        public void AnswerFile(string fileName)
        {
            lock (_answers) _answers.Add(new KeyValuePair<Func<Form, bool>, Func<Form, bool>>(f => Owner(f) is FileDialog, f =>
            {
                // Mono's file dialog: the chosen name, closed with OK (not taken as a cancel on closing).
                var dialog = (FileDialog)Owner(f);
                typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, true);
                typeof(FileDialog).GetField("fileNames", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, new[] { fileName });
                f.DialogResult = DialogResult.OK;
                return true;
            }));
        }

        public static bool IsMessageBox(Form form) { return form.GetType().Name == "MessageBoxForm"; }

        public static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(form) : form.Text;
        }

        /// <summary>The common dialog (file dialog...) a Mono dialog form stands for, or null.</summary>
        private static object Owner(Form form)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo owner = t.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                if (owner != null) return owner.GetValue(form);
            }
            return null;
        }

        /// <summary>Not yet answered answers.</summary>
        public int PendingAnswers { get { lock (_answers) return _answers.Count; } }

        private static readonly FieldInfo ShownRaised = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);

        private void AnswerOpenForms()
        {
            List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList();
            foreach (Form form in open)
            {
                if (_seen.Contains(form)) continue;
                // Mono raises Shown after the window is visible: the top window waits for what Shown fills in (lists, buttons).
                if (form == open.Last() && ShownRaised != null && !(bool)ShownRaised.GetValue(form)) continue;
                _seen.Add(form);
                form.FormClosed += (s, e) => _seen.Remove(form);
                KeyValuePair<Func<Form, bool>, Func<Form, bool>> answer;
                lock (_answers)
                {
                    answer = _answers.FirstOrDefault(a => a.Key(form));
                    if (answer.Key != null) _answers.Remove(answer);
                }
                if (answer.Key != null)
                {
                    // Posted, so the timer goes on ticking while the answer opens a window of its own.
                    var pick = answer.Value;
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        try { pick(form); }
                        catch (Exception ex) { Unanswered.Add(form.GetType().Name + ": answer failed: " + ex.Message); form.DialogResult = DialogResult.Cancel; }
                    }));
                    continue;
                }
                var exceptionDialog = form as ExceptionInfoDialog;
                Unanswered.Add(form.GetType().Name + ": " + (exceptionDialog != null ? exceptionDialog.ExceptionToShow.ToString() : IsMessageBox(form) ? MessageText(form) : form.Text));
                form.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        #region Sheets, ribbon and menus
        /// <summary>Opens a new sheet over the table (IHost.NewSheet) and returns it.</summary>
        public IWorksheet NewSheet(DataTable table) { return Run(() => MainForm.NewSheet(table)); }

        /// <summary>
        /// Closes every sheet, discarding changes, and empties the clipboard: while this process owns
        /// it, Mono's X11 clipboard waits 4 s per format for an answer each time the Idle handler
        /// asks whether it holds data (ClipboardHasData), which stalls the next test's windows.
        /// </summary>
        public void CloseAllSheets()
        {
            Run(() =>
            {
                Clipboard.Clear();
                foreach (Form child in MainForm.MdiChildren)
                {
                    var sheet = child as IWorksheet;
                    if (sheet != null) sheet.Modified = false;
                    child.Close();
                }
            });
            Pump(100);
        }

        /// <summary>
        /// Every bar item the main window and the active sheet hold: their items, ribbon pages,
        /// application and popup menus, status bars and the submenus under them (plug-in buttons too).
        /// </summary>
        public List<BarItem> AllBarItems()
        {
            var items = new List<BarItem>();
            var seen = new HashSet<object>();
            var roots = new List<object> { MainForm };
            if (MainForm.ActiveMdiChild != null) roots.Add(MainForm.ActiveMdiChild);
            foreach (object root in roots)
                for (Type t = root.GetType(); t != typeof(Form) && t != null; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                        Walk(f.GetValue(root), items, seen);
            return items;
        }

        private static void Walk(object o, List<BarItem> items, HashSet<object> seen)
        {
            if (o == null || !seen.Add(o)) return;
            if (o is BarItem item) items.Add(item);
            if (o is BarItemLink link) { Walk(link.Item, items, seen); return; }
            if (o is RibbonControl ribbon)
            {
                foreach (BarItem i in ribbon.Items) Walk(i, items, seen);
                foreach (RibbonPage page in ribbon.Pages.Concat(ribbon.PageCategories.SelectMany(c => c.Pages)))
                    foreach (RibbonPageGroup group in page.Groups) Walk(group, items, seen);
            }
            PropertyInfo links = o.GetType().GetProperty("ItemLinks");
            if (links != null && links.GetValue(o) is System.Collections.IEnumerable all)
                foreach (object l in all) Walk(l, items, seen);
        }

        /// <summary>The bar item whose caption, Tag (a plug-in's UniqueName, a web link key) or designer Name is the text given; fails when there is none.</summary>
        public BarItem FindItem(string captionOrTag)
        {
            BarItem item = Run(() => AllBarItems().FirstOrDefault(i => i.Caption.Replace("&", "") == captionOrTag.Replace("&", "") || TagName(i.Tag) == captionOrTag || i.Name == captionOrTag));
            Assert.True(item != null, "No bar item \"" + captionOrTag + "\"");
            return item;
        }

        private static string TagName(object tag)
        {
            var plugin = tag as SyneLia.DataTools.Engine.Plugins.PluginReference;
            return plugin != null ? ((SyneLia.DataTools.Interfaces.BasePluginAttribute)plugin.Attribute).UniqueName : tag as string;
        }

        /// <summary>
        /// Clicks the item as the user would (PerformClick on the UI thread), then lets the queued
        /// work run. The Idle handler first brings the items' context flags up to date.
        /// </summary>
        public void Click(string captionOrTag)
        {
            Pump(50);
            BarItem item = FindItem(captionOrTag);
            Run(() => item.PerformClick());
            Pump(50);
        }
        #endregion

        /// <summary>
        /// Clicks a button of the main window by its field name (e.g. "optionsSimpleButton" in the
        /// application menu), raising its Click even while its menu is closed (PerformClick would not).
        /// </summary>
        public void ClickButton(string field)
        {
            var button = (Control)GetField(field);
            Run(() => RaiseClick(button));
            Pump(50);
        }

        /// <summary>Raises a control's Click (on the calling thread), even where PerformClick would not, e.g. a hidden menu's button.</summary>
        public static void RaiseClick(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            try { Run(() => { foreach (Form child in MainForm.MdiChildren) { if (child is IWorksheet sheet) sheet.Modified = false; } Application.ExitThread(); }); }
            catch (Exception) { }
            _thread.Join(5000);
        }
    }
}
