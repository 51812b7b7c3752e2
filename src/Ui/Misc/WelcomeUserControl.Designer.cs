namespace SyneLia.DataTools.Ui.Misc
{
    partial class WelcomeUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.importDataXtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.newWorksheetXtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.showHelpLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.homePageLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.newsTitleLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.newsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.recentFilesControl = new SyneLia.DataTools.Ui.RecentFiles.RecentFilesControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // importDataXtraScrollableControl
            // 
            this.importDataXtraScrollableControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.importDataXtraScrollableControl.Appearance.Options.UseBackColor = true;
            this.importDataXtraScrollableControl.Location = new System.Drawing.Point(432, 44);
            this.importDataXtraScrollableControl.Name = "importDataXtraScrollableControl";
            this.importDataXtraScrollableControl.Size = new System.Drawing.Size(178, 338);
            this.importDataXtraScrollableControl.TabIndex = 46;
            // 
            // newWorksheetXtraScrollableControl
            // 
            this.newWorksheetXtraScrollableControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.newWorksheetXtraScrollableControl.Appearance.Options.UseBackColor = true;
            this.newWorksheetXtraScrollableControl.Location = new System.Drawing.Point(13, 44);
            this.newWorksheetXtraScrollableControl.Name = "newWorksheetXtraScrollableControl";
            this.newWorksheetXtraScrollableControl.Size = new System.Drawing.Size(155, 338);
            this.newWorksheetXtraScrollableControl.TabIndex = 45;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl16.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.flickr;
            this.labelControl16.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl16.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl16.Location = new System.Drawing.Point(700, 362);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(45, 20);
            this.labelControl16.TabIndex = 40;
            this.labelControl16.Tag = "UrlFlickr";
            this.labelControl16.Text = "Flickr";
            this.labelControl16.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl16.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl16.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl15.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.youtube;
            this.labelControl15.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Appearance.Options.UseImage = true;
            this.labelControl15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl15.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl15.Location = new System.Drawing.Point(700, 310);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(63, 20);
            this.labelControl15.TabIndex = 39;
            this.labelControl15.Tag = "UrlYouTube";
            this.labelControl15.Text = "YouTube";
            this.labelControl15.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl15.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl15.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl9.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Mail_Send1;
            this.labelControl9.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseImage = true;
            this.labelControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl9.Location = new System.Drawing.Point(616, 177);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(74, 20);
            this.labelControl9.TabIndex = 41;
            this.labelControl9.Tag = "UrlContactUs";
            this.labelControl9.Text = "Contact Us";
            this.labelControl9.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl9.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl9.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl14.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.scribd;
            this.labelControl14.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Appearance.Options.UseImage = true;
            this.labelControl14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl14.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl14.Location = new System.Drawing.Point(700, 336);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(50, 20);
            this.labelControl14.TabIndex = 43;
            this.labelControl14.Tag = "UrlScribd";
            this.labelControl14.Text = "Scribd";
            this.labelControl14.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl14.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl14.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl8.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Comment;
            this.labelControl8.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseImage = true;
            this.labelControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl8.Location = new System.Drawing.Point(616, 151);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(79, 20);
            this.labelControl8.TabIndex = 42;
            this.labelControl8.Tag = "UrlTellAFriend";
            this.labelControl8.Text = "Tell a Friend";
            this.labelControl8.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl8.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl8.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl13.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.linkedin;
            this.labelControl13.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseImage = true;
            this.labelControl13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl13.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl13.Location = new System.Drawing.Point(616, 362);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(61, 20);
            this.labelControl13.TabIndex = 38;
            this.labelControl13.Tag = "UrlLinkedIn";
            this.labelControl13.Text = "LinkedIn";
            this.labelControl13.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl13.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl13.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // showHelpLabelControl
            // 
            this.showHelpLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.showHelpLabelControl.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Help_2;
            this.showHelpLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showHelpLabelControl.Appearance.Options.UseForeColor = true;
            this.showHelpLabelControl.Appearance.Options.UseImage = true;
            this.showHelpLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.showHelpLabelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.showHelpLabelControl.Location = new System.Drawing.Point(616, 203);
            this.showHelpLabelControl.Name = "showHelpLabelControl";
            this.showHelpLabelControl.Size = new System.Drawing.Size(117, 20);
            this.showHelpLabelControl.TabIndex = 33;
            this.showHelpLabelControl.Text = "Show Welcome Help";
            this.showHelpLabelControl.Click += new System.EventHandler(this.showHelpLabelControl_Click);
            this.showHelpLabelControl.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.showHelpLabelControl.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl7.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Help;
            this.labelControl7.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseImage = true;
            this.labelControl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl7.Location = new System.Drawing.Point(616, 73);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(93, 20);
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Tag = "UrlSupportPage";
            this.labelControl7.Text = "Help && Support";
            this.labelControl7.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl7.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl7.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl12.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.facebook;
            this.labelControl12.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseImage = true;
            this.labelControl12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl12.Location = new System.Drawing.Point(616, 336);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(67, 20);
            this.labelControl12.TabIndex = 32;
            this.labelControl12.Tag = "UrlFacebook";
            this.labelControl12.Text = "Facebook";
            this.labelControl12.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl12.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl12.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Users_2;
            this.labelControl6.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl6.Location = new System.Drawing.Point(1276, 177);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 20);
            this.labelControl6.TabIndex = 35;
            this.labelControl6.Tag = "UrlDownloads";
            this.labelControl6.Text = "User Forum";
            this.labelControl6.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl6.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl6.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl11.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.twitter;
            this.labelControl11.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseImage = true;
            this.labelControl11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl11.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl11.Location = new System.Drawing.Point(616, 310);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(55, 20);
            this.labelControl11.TabIndex = 37;
            this.labelControl11.Tag = "UrlTwitter";
            this.labelControl11.Text = "Twitter";
            this.labelControl11.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl11.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl11.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // homePageLabelControl
            // 
            this.homePageLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.homePageLabelControl.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Program_Icon_16;
            this.homePageLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.homePageLabelControl.Appearance.Options.UseForeColor = true;
            this.homePageLabelControl.Appearance.Options.UseImage = true;
            this.homePageLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.homePageLabelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.homePageLabelControl.Location = new System.Drawing.Point(616, 47);
            this.homePageLabelControl.Name = "homePageLabelControl";
            this.homePageLabelControl.Size = new System.Drawing.Size(156, 20);
            this.homePageLabelControl.TabIndex = 36;
            this.homePageLabelControl.Tag = "UrlHomePage";
            this.homePageLabelControl.Text = "JalmeRel Home Page";
            this.homePageLabelControl.Click += new System.EventHandler(this.UsefulResources_Click);
            this.homePageLabelControl.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.homePageLabelControl.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(616, 268);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(201, 36);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "Follow Us";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(616, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(201, 36);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "Useful Resources";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(432, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(178, 36);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "Import Data";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(174, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(252, 36);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "Open Recent File";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(13, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(155, 36);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "New Worksheet";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl5.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.feed;
            this.labelControl5.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.Location = new System.Drawing.Point(616, 388);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(74, 20);
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Tag = "UrlRss";
            this.labelControl5.Text = "News Feed";
            this.labelControl5.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl5.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl5.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl17.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Download;
            this.labelControl17.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Appearance.Options.UseImage = true;
            this.labelControl17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl17.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl17.Location = new System.Drawing.Point(616, 125);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(100, 20);
            this.labelControl17.TabIndex = 35;
            this.labelControl17.Tag = "UrlDownloads";
            this.labelControl17.Text = "More Downloads";
            this.labelControl17.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl17.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl17.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl18.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.Users_2;
            this.labelControl18.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Appearance.Options.UseImage = true;
            this.labelControl18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl18.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl18.Location = new System.Drawing.Point(616, 99);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(76, 20);
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Tag = "UrlForum";
            this.labelControl18.Text = "User Forum";
            this.labelControl18.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl18.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl18.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // newsTitleLabelControl
            // 
            this.newsTitleLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newsTitleLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newsTitleLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.newsTitleLabelControl.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.twitter;
            this.newsTitleLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.newsTitleLabelControl.Appearance.Options.UseFont = true;
            this.newsTitleLabelControl.Appearance.Options.UseForeColor = true;
            this.newsTitleLabelControl.Appearance.Options.UseImage = true;
            this.newsTitleLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.newsTitleLabelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.newsTitleLabelControl.Location = new System.Drawing.Point(3, 497);
            this.newsTitleLabelControl.Name = "newsTitleLabelControl";
            this.newsTitleLabelControl.Size = new System.Drawing.Size(60, 20);
            this.newsTitleLabelControl.TabIndex = 38;
            this.newsTitleLabelControl.Tag = "";
            this.newsTitleLabelControl.Text = "Latest:";
            // 
            // newsLabelControl
            // 
            this.newsLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newsLabelControl.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.newsLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.newsLabelControl.Appearance.Options.UseForeColor = true;
            this.newsLabelControl.Appearance.Options.UseTextOptions = true;
            this.newsLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.newsLabelControl.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.newsLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.newsLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.newsLabelControl.AutoEllipsis = true;
            this.newsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.newsLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.newsLabelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.newsLabelControl.Location = new System.Drawing.Point(69, 497);
            this.newsLabelControl.Name = "newsLabelControl";
            this.newsLabelControl.Size = new System.Drawing.Size(737, 19);
            this.newsLabelControl.TabIndex = 38;
            this.newsLabelControl.Tag = "UrlTwitter";
            this.newsLabelControl.Text = "[ news ]";
            this.newsLabelControl.Click += new System.EventHandler(this.UsefulResources_Click);
            this.newsLabelControl.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.newsLabelControl.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // recentFilesControl
            // 
            this.recentFilesControl.Glyph = null;
            this.recentFilesControl.Location = new System.Drawing.Point(174, 44);
            this.recentFilesControl.Name = "recentFilesControl";
            this.recentFilesControl.ShowPin = true;
            this.recentFilesControl.Size = new System.Drawing.Size(252, 338);
            this.recentFilesControl.TabIndex = 44;
            this.recentFilesControl.RecentFileSelected += new System.EventHandler(this.recentFilesControl_RecentFileSelected);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelControl19.Appearance.Image = global::SyneLia.DataTools.Ui.Properties.Resources.skype;
            this.labelControl19.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Appearance.Options.UseImage = true;
            this.labelControl19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl19.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl19.Location = new System.Drawing.Point(700, 388);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(91, 20);
            this.labelControl19.TabIndex = 40;
            this.labelControl19.Tag = "UrlSkype";
            this.labelControl19.Text = "Chat on Skype";
            this.labelControl19.Click += new System.EventHandler(this.UsefulResources_Click);
            this.labelControl19.MouseEnter += new System.EventHandler(this.UsefulResources_MouseEnter);
            this.labelControl19.MouseLeave += new System.EventHandler(this.UsefulResources_MouseLeave);
            // 
            // WelcomeUserControl
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.newsTitleLabelControl);
            this.Controls.Add(this.importDataXtraScrollableControl);
            this.Controls.Add(this.newWorksheetXtraScrollableControl);
            this.Controls.Add(this.recentFilesControl);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.newsLabelControl);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.showHelpLabelControl);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.homePageLabelControl);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Name = "WelcomeUserControl";
            this.Size = new System.Drawing.Size(826, 519);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl importDataXtraScrollableControl;
        private DevExpress.XtraEditors.XtraScrollableControl newWorksheetXtraScrollableControl;
        private SyneLia.DataTools.Ui.RecentFiles.RecentFilesControl recentFilesControl;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl showHelpLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl homePageLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl newsTitleLabelControl;
        private DevExpress.XtraEditors.LabelControl newsLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
