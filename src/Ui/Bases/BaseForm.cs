/*
 * A DevExpress form base that sends both F1 and the title-bar help button to RequestHelp, which
 * shows HelpTopic through the engine host and falls back to a topic path built from the form's
 * runtime type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Bases {
    public class BaseForm : XtraForm {
        private string _autoHelpTopic;

        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 264);
            Name = "BaseForm";
            Text = "BaseForm";
            HelpButtonClicked += new CancelEventHandler(BaseForm_HelpButtonClicked);
            HelpRequested += new HelpEventHandler(BaseForm_HelpRequested);
            ResumeLayout(false);
        }

        public BaseForm() {
            InitializeComponent();
            SetupHelpTopic();
        }

        private void SetupHelpTopic() {
            // GetType() gives the derived class, so a form of type A.B.OrderForm gets
            // "ContextSensitive/A.B.OrderForm.htm".
            _autoHelpTopic = string.Format("ContextSensitive/{0}.htm", GetType().FullName);
        }

        public virtual void UpdateContexts() { }

        public virtual void RequestHelp() {
            // The fallback is stored in HelpTopic, so a blank or whitespace-only topic is replaced
            // once and reused on later calls.
            if (string.IsNullOrWhiteSpace(HelpTopic)) HelpTopic = _autoHelpTopic;
            if (!string.IsNullOrEmpty(HelpTopic)) EngineApi.Host.ShowHelp(HelpTopic);
        }

        [Browsable(false)]
        public IHost Host {
            get { return EngineApi.Host; }
        }

        [Category("Misc"), Browsable(true)]
        public string HelpTopic { get; set; }

        private void BaseForm_HelpRequested(object sender, HelpEventArgs hlpevent) {
            // Marking the event handled stops WinForms from passing the help request on to parent
            // controls.
            hlpevent.Handled = true;
            RequestHelp();
        }

        private void BaseForm_HelpButtonClicked(object sender, CancelEventArgs e) {
            // Cancelling skips the question-mark cursor mode, so the help button opens help at
            // once.
            e.Cancel = true;
            RequestHelp();
        }
    }
}
