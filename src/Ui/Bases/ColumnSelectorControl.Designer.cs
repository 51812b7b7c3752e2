namespace SyneLia.DataTools.Ui.Bases
{
    partial class ColumnSelectorControl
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
            this.columnsCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.selectAllSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectNoneSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.invertSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveUpSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.columnsCheckedListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // columnsCheckedListBoxControl
            // 
            this.columnsCheckedListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.columnsCheckedListBoxControl.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.columnsCheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this.columnsCheckedListBoxControl.MultiColumn = true;
            this.columnsCheckedListBoxControl.Name = "columnsCheckedListBoxControl";
            this.columnsCheckedListBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.columnsCheckedListBoxControl.Size = new System.Drawing.Size(509, 629);
            this.columnsCheckedListBoxControl.TabIndex = 0;
            this.columnsCheckedListBoxControl.SelectedIndexChanged += new System.EventHandler(this.columnsCheckedListBoxControl_SelectedIndexChanged);
            // 
            // selectAllSimpleButton
            // 
            this.selectAllSimpleButton.AllowFocus = false;
            this.selectAllSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectAllSimpleButton.Location = new System.Drawing.Point(515, 0);
            this.selectAllSimpleButton.Name = "selectAllSimpleButton";
            this.selectAllSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.selectAllSimpleButton.TabIndex = 1;
            this.selectAllSimpleButton.Text = "Select &All";
            this.selectAllSimpleButton.Click += new System.EventHandler(this.selectAllSimpleButton_Click);
            // 
            // selectNoneSimpleButton
            // 
            this.selectNoneSimpleButton.AllowFocus = false;
            this.selectNoneSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectNoneSimpleButton.Location = new System.Drawing.Point(515, 29);
            this.selectNoneSimpleButton.Name = "selectNoneSimpleButton";
            this.selectNoneSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.selectNoneSimpleButton.TabIndex = 2;
            this.selectNoneSimpleButton.Text = "Select &None";
            this.selectNoneSimpleButton.Click += new System.EventHandler(this.selectNoneSimpleButton_Click);
            // 
            // invertSimpleButton
            // 
            this.invertSimpleButton.AllowFocus = false;
            this.invertSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invertSimpleButton.Location = new System.Drawing.Point(515, 58);
            this.invertSimpleButton.Name = "invertSimpleButton";
            this.invertSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.invertSimpleButton.TabIndex = 2;
            this.invertSimpleButton.Text = "&Invert";
            this.invertSimpleButton.Click += new System.EventHandler(this.invertSimpleButton_Click);
            // 
            // moveUpSimpleButton
            // 
            this.moveUpSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.moveUpSimpleButton.Location = new System.Drawing.Point(515, 577);
            this.moveUpSimpleButton.Name = "moveUpSimpleButton";
            this.moveUpSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.moveUpSimpleButton.TabIndex = 3;
            this.moveUpSimpleButton.Text = "Move Up";
            this.moveUpSimpleButton.Click += new System.EventHandler(this.moveUpSimpleButton_Click);
            // 
            // moveDownSimpleButton
            // 
            this.moveDownSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.moveDownSimpleButton.Location = new System.Drawing.Point(515, 606);
            this.moveDownSimpleButton.Name = "moveDownSimpleButton";
            this.moveDownSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.moveDownSimpleButton.TabIndex = 3;
            this.moveDownSimpleButton.Text = "Move Down";
            this.moveDownSimpleButton.Click += new System.EventHandler(this.moveDownSimpleButton_Click);
            // 
            // ColumnSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moveDownSimpleButton);
            this.Controls.Add(this.moveUpSimpleButton);
            this.Controls.Add(this.invertSimpleButton);
            this.Controls.Add(this.selectNoneSimpleButton);
            this.Controls.Add(this.selectAllSimpleButton);
            this.Controls.Add(this.columnsCheckedListBoxControl);
            this.Name = "ColumnSelectorControl";
            this.Size = new System.Drawing.Size(590, 629);
            ((System.ComponentModel.ISupportInitialize)(this.columnsCheckedListBoxControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl columnsCheckedListBoxControl;
        private DevExpress.XtraEditors.SimpleButton selectAllSimpleButton;
        private DevExpress.XtraEditors.SimpleButton selectNoneSimpleButton;
        private DevExpress.XtraEditors.SimpleButton invertSimpleButton;
        private DevExpress.XtraEditors.SimpleButton moveUpSimpleButton;
        private DevExpress.XtraEditors.SimpleButton moveDownSimpleButton;
    }
}
