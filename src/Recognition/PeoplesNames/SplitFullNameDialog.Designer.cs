namespace SyneLia.DataTools.Recognition.PeoplesNames
{
    partial class SplitFullNameDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sourceColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.firstNameColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.titleColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lastNameColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.middleNamesColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleNamesColumnComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Source column";
            // 
            // sourceColumnComboBoxEdit
            // 
            this.sourceColumnComboBoxEdit.Location = new System.Drawing.Point(123, 21);
            this.sourceColumnComboBoxEdit.Name = "sourceColumnComboBoxEdit";
            this.sourceColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceColumnComboBoxEdit.Properties.PopupSizeable = true;
            this.sourceColumnComboBoxEdit.Properties.Sorted = true;
            this.sourceColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sourceColumnComboBoxEdit.Size = new System.Drawing.Size(269, 20);
            this.sourceColumnComboBoxEdit.TabIndex = 1;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(236, 216);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 11;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(317, 216);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 12;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(35, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "First name";
            // 
            // firstNameColumnComboBoxEdit
            // 
            this.firstNameColumnComboBoxEdit.Location = new System.Drawing.Point(123, 117);
            this.firstNameColumnComboBoxEdit.Name = "firstNameColumnComboBoxEdit";
            this.firstNameColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.firstNameColumnComboBoxEdit.Properties.PopupSizeable = true;
            this.firstNameColumnComboBoxEdit.Properties.Sorted = true;
            this.firstNameColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.firstNameColumnComboBoxEdit.Size = new System.Drawing.Size(269, 20);
            this.firstNameColumnComboBoxEdit.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(35, 94);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Title";
            // 
            // titleColumnComboBoxEdit
            // 
            this.titleColumnComboBoxEdit.Location = new System.Drawing.Point(123, 91);
            this.titleColumnComboBoxEdit.Name = "titleColumnComboBoxEdit";
            this.titleColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.titleColumnComboBoxEdit.Properties.PopupSizeable = true;
            this.titleColumnComboBoxEdit.Properties.Sorted = true;
            this.titleColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.titleColumnComboBoxEdit.Size = new System.Drawing.Size(269, 20);
            this.titleColumnComboBoxEdit.TabIndex = 4;
            // 
            // lastNameColumnComboBoxEdit
            // 
            this.lastNameColumnComboBoxEdit.Location = new System.Drawing.Point(123, 169);
            this.lastNameColumnComboBoxEdit.Name = "lastNameColumnComboBoxEdit";
            this.lastNameColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lastNameColumnComboBoxEdit.Properties.PopupSizeable = true;
            this.lastNameColumnComboBoxEdit.Properties.Sorted = true;
            this.lastNameColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lastNameColumnComboBoxEdit.Size = new System.Drawing.Size(269, 20);
            this.lastNameColumnComboBoxEdit.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(35, 146);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Middle names";
            // 
            // middleNamesColumnComboBoxEdit
            // 
            this.middleNamesColumnComboBoxEdit.Location = new System.Drawing.Point(123, 143);
            this.middleNamesColumnComboBoxEdit.Name = "middleNamesColumnComboBoxEdit";
            this.middleNamesColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.middleNamesColumnComboBoxEdit.Properties.PopupSizeable = true;
            this.middleNamesColumnComboBoxEdit.Properties.Sorted = true;
            this.middleNamesColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.middleNamesColumnComboBoxEdit.Size = new System.Drawing.Size(269, 20);
            this.middleNamesColumnComboBoxEdit.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(35, 172);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Last name";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.LineColor = System.Drawing.SystemColors.ControlText;
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(23, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(369, 21);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Destination";
            // 
            // SplitFullNameDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(415, 249);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.middleNamesColumnComboBoxEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.titleColumnComboBoxEdit);
            this.Controls.Add(this.lastNameColumnComboBoxEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.firstNameColumnComboBoxEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sourceColumnComboBoxEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Name = "SplitFullNameDialog";
            this.Text = "Split People\'s Names";
            this.Load += new System.EventHandler(this.RecognizeFullNameDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleNamesColumnComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit sourceColumnComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit firstNameColumnComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit titleColumnComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit lastNameColumnComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit middleNamesColumnComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
