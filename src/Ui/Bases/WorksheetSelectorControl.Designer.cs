namespace SyneLia.DataTools.Ui.Bases
{
    partial class WorksheetSelectorControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.worksheetCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.invertSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectNoneSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectAllSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // worksheetCheckedListBoxControl
            // 
            this.worksheetCheckedListBoxControl.CheckOnClick = true;
            this.worksheetCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.worksheetCheckedListBoxControl.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.worksheetCheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this.worksheetCheckedListBoxControl.Name = "worksheetCheckedListBoxControl";
            this.worksheetCheckedListBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.worksheetCheckedListBoxControl.Size = new System.Drawing.Size(259, 352);
            this.worksheetCheckedListBoxControl.TabIndex = 0;
            this.worksheetCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.worksheetCheckedListBoxControl_ItemCheck);
            // 
            // invertSimpleButton
            // 
            this.invertSimpleButton.Location = new System.Drawing.Point(3, 58);
            this.invertSimpleButton.Name = "invertSimpleButton";
            this.invertSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.invertSimpleButton.TabIndex = 2;
            this.invertSimpleButton.Text = "&Invert";
            this.invertSimpleButton.Click += new System.EventHandler(this.invertSimpleButton_Click);
            // 
            // selectNoneSimpleButton
            // 
            this.selectNoneSimpleButton.Location = new System.Drawing.Point(3, 29);
            this.selectNoneSimpleButton.Name = "selectNoneSimpleButton";
            this.selectNoneSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.selectNoneSimpleButton.TabIndex = 1;
            this.selectNoneSimpleButton.Text = "Select &None";
            this.selectNoneSimpleButton.Click += new System.EventHandler(this.selectNoneSimpleButton_Click);
            // 
            // selectAllSimpleButton
            // 
            this.selectAllSimpleButton.Location = new System.Drawing.Point(3, 0);
            this.selectAllSimpleButton.Name = "selectAllSimpleButton";
            this.selectAllSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.selectAllSimpleButton.TabIndex = 0;
            this.selectAllSimpleButton.Text = "Select &All";
            this.selectAllSimpleButton.Click += new System.EventHandler(this.selectAllSimpleButton_Click);
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.selectAllSimpleButton);
            this.panelControl.Controls.Add(this.invertSimpleButton);
            this.panelControl.Controls.Add(this.selectNoneSimpleButton);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl.Location = new System.Drawing.Point(259, 0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(85, 352);
            this.panelControl.TabIndex = 4;
            // 
            // WorksheetSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.worksheetCheckedListBoxControl);
            this.Controls.Add(this.panelControl);
            this.Name = "WorksheetSelectorControl";
            this.Size = new System.Drawing.Size(344, 352);
            this.Load += new System.EventHandler(this.WorksheetSelectorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.worksheetCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.CheckedListBoxControl worksheetCheckedListBoxControl;
        private DevExpress.XtraEditors.SimpleButton invertSimpleButton;
        private DevExpress.XtraEditors.SimpleButton selectNoneSimpleButton;
        private DevExpress.XtraEditors.SimpleButton selectAllSimpleButton;
        private DevExpress.XtraEditors.PanelControl panelControl;
    }
}
