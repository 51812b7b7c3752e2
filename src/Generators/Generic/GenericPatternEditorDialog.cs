/*
 * Lets the user edit a named string pattern and, on OK, stores it in one of two ways. If a
 * settings object was supplied, the pattern is written into that object's string property whose
 * name equals the entered name, and the settings are saved. Otherwise the name and pattern are
 * added to CustomPatternSettings. The constructors chain so that controls exist before the text
 * fields are filled, and the settings object is attached last.
 */
using System;
using System.Configuration;
using System.Reflection;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Generators.Custom;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Generators.Generic
{	
	/// <summary>
	/// Editor dialog for a named string pattern.
	/// </summary>
	public class GenericPatternEditorDialog : BaseDialog
	{
        private LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        private LabelControl labelControl1;
        private MemoEdit memoEdit;
        private SimpleButton cancelSimpleButton;
        private SimpleButton okSimpleButton;
        private LabelControl patternHelpLabelControl;
        /// <summary>
        /// When null, the OK handler takes the CustomPatternSettings path instead of writing to a
        /// settings property.
        /// </summary>
        private SettingsBase _settings = null;

		#region Constructors / Destructors

        public GenericPatternEditorDialog()
		{
			InitializeComponent();
		}

        public GenericPatternEditorDialog(string nameOfPattern, string pattern) : this()
        {
            nameTextEdit.Text = nameOfPattern;
            memoEdit.Text = pattern;
        }

        public GenericPatternEditorDialog(string nameOfPattern, string pattern, SettingsBase settings) : this(nameOfPattern, pattern)
        {
            _settings = settings;
            // The name is locked because the OK handler uses it as the property name to write on
            // the settings object.
            nameTextEdit.Properties.ReadOnly = true;
        }

        private string GetPattern()
        {
            return(memoEdit.Text);
        }

		#endregion

        #region Event Handlers

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // An empty name throws rather than closing, so DialogResult stays unset.
            if (!(String.IsNullOrEmpty(nameTextEdit.Text)))
            {
                if (_settings != null)
                {
                    Type settingsType = _settings.GetType();
                    PropertyInfo[] properties = settingsType.GetProperties();
                    foreach(PropertyInfo property in properties)
                    {
                        Type type = property.PropertyType;
                        // The match is exact and case-sensitive, and non-string properties are
                        // skipped. If no property matches, nothing is written but Save still runs.
                        if (property.Name == nameTextEdit.Text && type == typeof(string))
                        {
                            property.SetValue(_settings, GetPattern(), null);
                            break;
                        }
                    }
                    _settings.Save();
                }
                else
                    CustomPatternSettings.Add(nameTextEdit.Text, GetPattern());
                // This is reached only on success, so a failed name check leaves the dialog open.
                DialogResult = System.Windows.Forms.DialogResult.OK;                
            }
            else
                throw new ApplicationException("You must specify a name for the pattern.");
        }

        #endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.patternHelpLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 331);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Name:";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Location = new System.Drawing.Point(57, 328);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(268, 20);
            this.nameTextEdit.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Specify a pattern:";
            // 
            // memoEdit
            // 
            this.memoEdit.Location = new System.Drawing.Point(12, 25);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Properties.WordWrap = false;
            this.memoEdit.Size = new System.Drawing.Size(313, 297);
            this.memoEdit.TabIndex = 10;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(250, 363);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 13;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(169, 363);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 12;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // patternHelpLabelControl
            // 
            this.patternHelpLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.patternHelpLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.patternHelpLabelControl.Appearance.Options.UseFont = true;
            this.patternHelpLabelControl.Appearance.Options.UseForeColor = true;
            this.patternHelpLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.patternHelpLabelControl.Location = new System.Drawing.Point(12, 363);
            this.patternHelpLabelControl.Name = "patternHelpLabelControl";
            this.patternHelpLabelControl.Size = new System.Drawing.Size(146, 13);
            this.patternHelpLabelControl.TabIndex = 16;
            this.patternHelpLabelControl.Text = "Help with using string patterns";
            // 
            // GenericPatternEditorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(337, 396);
            this.Controls.Add(this.patternHelpLabelControl);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.nameTextEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memoEdit);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "GenericPatternEditorDialog";
            this.Text = "Pattern Editor";
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
