/*
 * Lets the user pick columns of a DataTable and type a delimiter string. The caller sets Data
 * before showing the dialog, the selector is filled when it appears, and OK closes it only once
 * two or more columns are chosen; the caller then reads SelectedColumns and DelimeterString.
 */
using System;
using System.Windows.Forms;

using SyneLia.DataTools.Ui.Bases;


namespace SyneLia.DataTools.Schema.SplitCombine
{
    public partial class CombineColumnsDialog : BaseDialog
    {
        public CombineColumnsDialog()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Data reaches the selector only here, so it must be set before showing; later changes
            // to Data are not passed on.
            columnSelectorControl.Data = Data;
        }

        #region Public Properties

        public System.Data.DataTable Data { get; set; }
        
        public System.Data.DataColumn[] SelectedColumns
        {
            get { return columnSelectorControl.SelectedColumns; }
        }

        public string DelimeterString
        {
            // Returned exactly as typed, so empty text gives an empty delimiter.
            get { return delimeterStringTextEdit.Text; }
        }
        #endregion Public Properties

        #region Event Handlers

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // On failure DialogResult stays unset, so the dialog remains open.
            if (SelectedColumns.Length < 2) 
            { 
                Host.ShowMessage("You must select at least two columns to combine."); 
            }
            else 
            { 
                DialogResult = DialogResult.OK; 
            }
        }
        #endregion Event Handlers
    }
}
