namespace SyneLia.DataTools.Ui.RecentFiles
{
    partial class RecentFilesControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecentFilesControl));
            this.listScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listScrollableControl
            // 
            this.listScrollableControl.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.listScrollableControl.Appearance.Options.UseBackColor = true;
            this.listScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.listScrollableControl.Name = "listScrollableControl";
            this.listScrollableControl.Size = new System.Drawing.Size(242, 360);
            this.listScrollableControl.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Pushpin-Green.png");
            this.imageList.Images.SetKeyName(1, "Pushpin-Yellow.png");
            // 
            // RecentFilesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listScrollableControl);
            this.Name = "RecentFilesControl";
            this.Size = new System.Drawing.Size(242, 360);
            this.BackColorChanged += new System.EventHandler(this.RecentFilesControl_BackColorChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl listScrollableControl;
        private System.Windows.Forms.ImageList imageList;
    }
}
