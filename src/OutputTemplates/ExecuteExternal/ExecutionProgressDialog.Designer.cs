namespace SyneLia.DataTools.OutputTemplates.ExecuteExternal
{
    partial class ExecutionProgressDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.startSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.standardOutMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.commandsXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.commandsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.standardOutXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.errorsXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.errorsMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.standardOutMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.commandsXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandsMemoEdit.Properties)).BeginInit();
            this.standardOutXtraTabPage.SuspendLayout();
            this.errorsXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorsMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // startSimpleButton
            // 
            this.startSimpleButton.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.mm_Play_2;
            this.startSimpleButton.Location = new System.Drawing.Point(12, 567);
            this.startSimpleButton.Name = "startSimpleButton";
            this.startSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.startSimpleButton.TabIndex = 0;
            this.startSimpleButton.Text = "Start";
            this.startSimpleButton.Click += new System.EventHandler(this.startSimpleButton_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.mm_Pause_2;
            this.simpleButton2.Location = new System.Drawing.Point(93, 567);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "Pause";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = global::SyneLia.DataTools.OutputTemplates.Properties.Resources.mm_Stop_2;
            this.simpleButton3.Location = new System.Drawing.Point(174, 567);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "Stop";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(839, 567);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "Close";
            // 
            // standardOutMemoEdit
            // 
            this.standardOutMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standardOutMemoEdit.EditValue = "";
            this.standardOutMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.standardOutMemoEdit.Name = "standardOutMemoEdit";
            this.standardOutMemoEdit.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.standardOutMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.standardOutMemoEdit.Properties.Appearance.ForeColor = System.Drawing.Color.GreenYellow;
            this.standardOutMemoEdit.Properties.Appearance.Options.UseBackColor = true;
            this.standardOutMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.standardOutMemoEdit.Properties.Appearance.Options.UseForeColor = true;
            this.standardOutMemoEdit.Properties.ReadOnly = true;
            this.standardOutMemoEdit.Size = new System.Drawing.Size(893, 519);
            this.standardOutMemoEdit.TabIndex = 4;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(255, 570);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(175, 18);
            this.progressBarControl1.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(436, 575);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "labelControl1";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.commandsXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(902, 549);
            this.xtraTabControl.TabIndex = 7;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.commandsXtraTabPage,
            this.standardOutXtraTabPage,
            this.errorsXtraTabPage});
            // 
            // commandsXtraTabPage
            // 
            this.commandsXtraTabPage.Controls.Add(this.commandsMemoEdit);
            this.commandsXtraTabPage.Name = "commandsXtraTabPage";
            this.commandsXtraTabPage.Size = new System.Drawing.Size(893, 519);
            this.commandsXtraTabPage.Text = "Commands";
            // 
            // commandsMemoEdit
            // 
            this.commandsMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandsMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.commandsMemoEdit.Name = "commandsMemoEdit";
            this.commandsMemoEdit.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.commandsMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commandsMemoEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.commandsMemoEdit.Properties.Appearance.Options.UseBackColor = true;
            this.commandsMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.commandsMemoEdit.Properties.Appearance.Options.UseForeColor = true;
            this.commandsMemoEdit.Properties.ReadOnly = true;
            this.commandsMemoEdit.Size = new System.Drawing.Size(893, 519);
            this.commandsMemoEdit.TabIndex = 4;
            // 
            // standardOutXtraTabPage
            // 
            this.standardOutXtraTabPage.Controls.Add(this.standardOutMemoEdit);
            this.standardOutXtraTabPage.Name = "standardOutXtraTabPage";
            this.standardOutXtraTabPage.Size = new System.Drawing.Size(893, 519);
            this.standardOutXtraTabPage.Text = "Standard Out";
            // 
            // errorsXtraTabPage
            // 
            this.errorsXtraTabPage.Controls.Add(this.errorsMemoEdit);
            this.errorsXtraTabPage.Name = "errorsXtraTabPage";
            this.errorsXtraTabPage.Size = new System.Drawing.Size(893, 519);
            this.errorsXtraTabPage.Text = "Errors";
            // 
            // errorsMemoEdit
            // 
            this.errorsMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorsMemoEdit.EditValue = "";
            this.errorsMemoEdit.Location = new System.Drawing.Point(0, 0);
            this.errorsMemoEdit.Name = "errorsMemoEdit";
            this.errorsMemoEdit.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.errorsMemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorsMemoEdit.Properties.Appearance.ForeColor = System.Drawing.Color.DarkSalmon;
            this.errorsMemoEdit.Properties.Appearance.Options.UseBackColor = true;
            this.errorsMemoEdit.Properties.Appearance.Options.UseFont = true;
            this.errorsMemoEdit.Properties.Appearance.Options.UseForeColor = true;
            this.errorsMemoEdit.Properties.ReadOnly = true;
            this.errorsMemoEdit.Size = new System.Drawing.Size(893, 519);
            this.errorsMemoEdit.TabIndex = 4;
            // 
            // ExecutionProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 600);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.startSimpleButton);
            this.Name = "ExecutionProgressDialog";
            this.Text = "Execution Progress";
            ((System.ComponentModel.ISupportInitialize)(this.standardOutMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.commandsXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandsMemoEdit.Properties)).EndInit();
            this.standardOutXtraTabPage.ResumeLayout(false);
            this.errorsXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorsMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton startSimpleButton;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.MemoEdit standardOutMemoEdit;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage commandsXtraTabPage;
        private DevExpress.XtraEditors.MemoEdit commandsMemoEdit;
        private DevExpress.XtraTab.XtraTabPage standardOutXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage errorsXtraTabPage;
        private DevExpress.XtraEditors.MemoEdit errorsMemoEdit;
    }
}
