/*
 * Adds a destination-column picker to the generator dialog: a read-only combo box filled, when the
 * form loads, with every column of the attached worksheet. It preselects the column that matches
 * the worksheet's first selected column. Worksheet must be set, through the constructor or the
 * property, before the form loads, because loading reads its AllColumns and SelectedColumns.
 * Callers read the choice through DestinationColumn, and ValidateInput rejects the dialog while no
 * column is chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators
{
	public class BaseSingleColumnGeneratorDialog : BaseGeneratorDialog
	{
        protected System.Windows.Forms.GroupBox destinationGroupBox;
        protected DevExpress.XtraEditors.ComboBoxEdit destinationFieldComboBoxEdit;
        private IWorksheet _worksheet;

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.destinationGroupBox = new System.Windows.Forms.GroupBox();
            this.destinationFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 312);
            this.okSimpleButton.TabIndex = 3;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 312);
            this.cancelSimpleButton.TabIndex = 4;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 87);
            this.iterationsGroupBox.TabIndex = 1;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 187);
            this.replacementModeGroupBox.TabIndex = 2;
            // 
            // destinationGroupBox
            // 
            this.destinationGroupBox.Controls.Add(this.destinationFieldComboBoxEdit);
            this.destinationGroupBox.Location = new System.Drawing.Point(18, 12);
            this.destinationGroupBox.Name = "destinationGroupBox";
            this.destinationGroupBox.Size = new System.Drawing.Size(300, 69);
            this.destinationGroupBox.TabIndex = 0;
            this.destinationGroupBox.TabStop = false;
            this.destinationGroupBox.Text = " Destination ";
            // 
            // destinationFieldComboBoxEdit
            // 
            this.destinationFieldComboBoxEdit.Location = new System.Drawing.Point(19, 30);
            this.destinationFieldComboBoxEdit.Name = "destinationFieldComboBoxEdit";
            this.destinationFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.destinationFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.destinationFieldComboBoxEdit.Size = new System.Drawing.Size(255, 20);
            this.destinationFieldComboBoxEdit.TabIndex = 0;
            // 
            // BaseSingleColumnGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 352);
            this.Controls.Add(this.destinationGroupBox);
            this.Name = "BaseSingleColumnGeneratorDialog";
            this.Text = "BaseGenericGeneratorDialog";
            this.Load += new System.EventHandler(this.BaseGenericGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Leaves Worksheet null, so it must be assigned before the form is shown; at design time
		/// Load skips populating, so no worksheet is needed there.
		/// </summary>
		public BaseSingleColumnGeneratorDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public BaseSingleColumnGeneratorDialog(IWorksheet worksheet)
			: base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.Worksheet = worksheet;
		}

        private void BaseGenericGeneratorDialog_Load(object sender, EventArgs e)
        {
            // The designer has no worksheet, so populating the list there would fail.
            if (DesignMode)	// Do not run this code at design time
                return;
            PopulateColumns();
        }

        private void PopulateColumns()
        {
            // BeginUpdate defers repainting while the list is rebuilt; the finally block makes
            // sure the matching EndUpdate runs even if reading the worksheet throws.
            this.destinationFieldComboBoxEdit.Properties.BeginUpdate();
            try
            {
                IColumn selectedColumn = null;
                this.destinationFieldComboBoxEdit.Properties.Items.Clear();

                foreach (IColumn column in this.Worksheet.AllColumns)
                {
                    destinationFieldComboBoxEdit.Properties.Items.Add(column);
                    // Columns are matched by their underlying DataColumn rather than by the
                    // wrapper object, and if several match, the last one in AllColumns wins.
                    if (column.DataColumn == (Worksheet.SelectedColumns.Length > 0 ? Worksheet.SelectedColumns[0].DataColumn : null))
                        selectedColumn = column;
                }

                // A null selection leaves the combo box empty, which ValidateInput then rejects.
                destinationFieldComboBoxEdit.SelectedItem = selectedColumn;

            }
            finally
            {
                this.destinationFieldComboBoxEdit.Properties.EndUpdate();
            }
        }

        public IWorksheet Worksheet
        {
            get { return this._worksheet; }
            set { this._worksheet = value; }
        }

        public IColumn DestinationColumn
        {
            get { return this.destinationFieldComboBoxEdit.SelectedItem as IColumn; }
        }

        /// <summary>
        /// The base checks run first, so their errors are raised before the missing-column error.
        /// </summary>
        protected override void ValidateInput()
        {
            base.ValidateInput();
            if (DestinationColumn == null)
                throw new System.ApplicationException("You must select a destination column for this sequence.");
		}
   }
}
