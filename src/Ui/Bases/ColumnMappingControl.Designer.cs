namespace SyneLia.DataTools.Ui.Bases
{
partial class ColumnMappingControl
{
    private DevExpress.XtraEditors.ListBoxControl sourceColumnsListBoxControl;
    private DevExpress.XtraEditors.ComboBoxEdit destinationColumnComboBoxEdit;
    private DevExpress.XtraEditors.SimpleButton autoMapSimpleButton;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.SimpleButton loadSimpleButton;
    private DevExpress.XtraEditors.SimpleButton saveSimpleButton;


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

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
        this.sourceColumnsListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
        this.destinationColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
        this.autoMapSimpleButton = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.loadSimpleButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.sourceColumnsListBoxControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.destinationColumnComboBoxEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // sourceColumnsListBoxControl
        // 
        this.sourceColumnsListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.sourceColumnsListBoxControl.Location = new System.Drawing.Point(3, 22);
        this.sourceColumnsListBoxControl.Name = "sourceColumnsListBoxControl";
        this.sourceColumnsListBoxControl.Size = new System.Drawing.Size(223, 267);
        this.sourceColumnsListBoxControl.TabIndex = 1;
        this.sourceColumnsListBoxControl.SelectedIndexChanged += new System.EventHandler(this.sourceColumnsListBoxControl_SelectedIndexChanged);
        this.sourceColumnsListBoxControl.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.sourceColumnsListBoxControl_DrawItem);
        // 
        // destinationColumnComboBoxEdit
        // 
        this.destinationColumnComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.destinationColumnComboBoxEdit.Location = new System.Drawing.Point(236, 22);
        this.destinationColumnComboBoxEdit.Name = "destinationColumnComboBoxEdit";
        this.destinationColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.destinationColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.destinationColumnComboBoxEdit.Size = new System.Drawing.Size(233, 20);
        this.destinationColumnComboBoxEdit.TabIndex = 3;
        this.destinationColumnComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.destinationColumnComboBoxEdit_SelectedIndexChanged);
        // 
        // autoMapSimpleButton
        // 
        this.autoMapSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.autoMapSimpleButton.Location = new System.Drawing.Point(236, 48);
        this.autoMapSimpleButton.Name = "autoMapSimpleButton";
        this.autoMapSimpleButton.Size = new System.Drawing.Size(75, 23);
        this.autoMapSimpleButton.TabIndex = 4;
        this.autoMapSimpleButton.Text = "&AutoMap";
        this.autoMapSimpleButton.Click += new System.EventHandler(this.autoMapSimpleButton_Click);
        // 
        // labelControl1
        // 
        this.labelControl1.Location = new System.Drawing.Point(3, 3);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(80, 13);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Source &Columns:";
        // 
        // labelControl2
        // 
        this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelControl2.Location = new System.Drawing.Point(236, 3);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(96, 13);
        this.labelControl2.TabIndex = 2;
        this.labelControl2.Text = "&Destination Column:";
        // 
        // loadSimpleButton
        // 
        this.loadSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.loadSimpleButton.Location = new System.Drawing.Point(232, 266);
        this.loadSimpleButton.Name = "loadSimpleButton";
        this.loadSimpleButton.Size = new System.Drawing.Size(75, 23);
        this.loadSimpleButton.TabIndex = 5;
        this.loadSimpleButton.Text = "&Load...";
        this.loadSimpleButton.Click += new System.EventHandler(this.loadSimpleButton_Click);
        // 
        // saveSimpleButton
        // 
        this.saveSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.saveSimpleButton.Location = new System.Drawing.Point(313, 266);
        this.saveSimpleButton.Name = "saveSimpleButton";
        this.saveSimpleButton.Size = new System.Drawing.Size(75, 23);
        this.saveSimpleButton.TabIndex = 6;
        this.saveSimpleButton.Text = "&Save...";
        this.saveSimpleButton.Click += new System.EventHandler(this.saveSimpleButton_Click);
        // 
        // ColumnMappingControl
        // 
        this.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.Appearance.Options.UseBackColor = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.saveSimpleButton);
        this.Controls.Add(this.loadSimpleButton);
        this.Controls.Add(this.autoMapSimpleButton);
        this.Controls.Add(this.destinationColumnComboBoxEdit);
        this.Controls.Add(this.sourceColumnsListBoxControl);
        this.Name = "ColumnMappingControl";
        this.Size = new System.Drawing.Size(480, 302);
        ((System.ComponentModel.ISupportInitialize)(this.sourceColumnsListBoxControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.destinationColumnComboBoxEdit.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

	#endregion
}
}
