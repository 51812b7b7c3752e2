/*
 * Collects the settings for generating a run of numbers: the destination column, an ascending,
 * descending or random order, lower and upper limits, and a step. The OK and Cancel buttons and
 * the iterations and replacement groups come from BaseGeneratorDialog. On load the column combo is
 * filled from Worksheet, which must be set before then. Every order or "No limit" change goes
 * through SetLimitsContexts. The public properties turn those enabled states into values: int
 * bounds for an open limit and 0 for the step in random order. ValidateInput checks them.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using static SyneLia.DataTools.Generators.Numbers.NumberGenerators;

namespace SyneLia.DataTools.Generators.Numbers
{
  /// <summary>
  /// Summary description for BaseNumberGeneratorDialog.
  /// </summary>
  public class BaseNumberGeneratorDialog : BaseGeneratorDialog
  {
    /// <summary>
    /// Protected so that derived dialogs can reach and adjust these groups and editors.
    /// </summary>
    protected System.Windows.Forms.GroupBox sequencingGroupBox;
    protected DevExpress.XtraEditors.CheckEdit randomCheckEdit;
    protected DevExpress.XtraEditors.CheckEdit descendingOrderCheckEdit;
    protected DevExpress.XtraEditors.CheckEdit ascendingOrderCheckEdit;
    protected System.Windows.Forms.GroupBox destinationGroupBox;
    protected DevExpress.XtraEditors.ComboBoxEdit destinationFieldComboBoxEdit;
    protected System.Windows.Forms.GroupBox limitsGroupBox;
    protected DevExpress.XtraEditors.LabelControl lowerLimitLabelControl;
    protected DevExpress.XtraEditors.CheckEdit upperNoLimitCheckEdit;
    protected DevExpress.XtraEditors.CheckEdit lowerNoLimitCheckEdit;
    protected DevExpress.XtraEditors.SpinEdit upperLimitSpinEdit;
    protected DevExpress.XtraEditors.SpinEdit lowerLimitSpinEdit;
    protected DevExpress.XtraEditors.LabelControl upperLimitLabelControl;
    protected DevExpress.XtraEditors.SpinEdit stepSpinEdit;
    protected DevExpress.XtraEditors.LabelControl labelControl3;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Read by PopulateColumns when the form loads, so it must be set by then.
    /// </summary>
    private IWorksheet _worksheet;

    /// <summary>
    /// Leaves Worksheet null, so a caller must assign it before the form is shown outside the
    /// designer.
    /// </summary>
    public BaseNumberGeneratorDialog()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    public BaseNumberGeneratorDialog(IWorksheet worksheet)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Assigned after InitializeComponent, which does not read Worksheet. It is first read in the
      // Load handler.
      Worksheet = worksheet;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Releases only designer components here. Base.Dispose handles the rest.
      if (disposing && components != null)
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
      this.sequencingGroupBox = new System.Windows.Forms.GroupBox();
      this.randomCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.descendingOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.ascendingOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.destinationGroupBox = new System.Windows.Forms.GroupBox();
      this.destinationFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this.limitsGroupBox = new System.Windows.Forms.GroupBox();
      this.upperNoLimitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.lowerNoLimitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.stepSpinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.upperLimitSpinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.lowerLimitSpinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.upperLimitLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.lowerLimitLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.sequencingGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.randomCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.descendingOrderCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ascendingOrderCheckEdit.Properties)).BeginInit();
      this.destinationGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
      this.limitsGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.upperNoLimitCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lowerNoLimitCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.stepSpinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.upperLimitSpinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lowerLimitSpinEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // okSimpleButton
      // 
      this.okSimpleButton.Location = new System.Drawing.Point(156, 560);
      this.okSimpleButton.TabIndex = 5;
      // 
      // cancelSimpleButton
      // 
      this.cancelSimpleButton.Location = new System.Drawing.Point(237, 560);
      this.cancelSimpleButton.TabIndex = 6;
      // 
      // iterationsGroupBox
      // 
      this.iterationsGroupBox.Location = new System.Drawing.Point(12, 329);
      this.iterationsGroupBox.TabIndex = 3;
      // 
      // replacementModeGroupBox
      // 
      this.replacementModeGroupBox.Location = new System.Drawing.Point(12, 429);
      this.replacementModeGroupBox.TabIndex = 4;
      // 
      // sequencingGroupBox
      // 
      this.sequencingGroupBox.Controls.Add(this.randomCheckEdit);
      this.sequencingGroupBox.Controls.Add(this.descendingOrderCheckEdit);
      this.sequencingGroupBox.Controls.Add(this.ascendingOrderCheckEdit);
      this.sequencingGroupBox.Location = new System.Drawing.Point(12, 87);
      this.sequencingGroupBox.Name = "sequencingGroupBox";
      this.sequencingGroupBox.Size = new System.Drawing.Size(300, 115);
      this.sequencingGroupBox.TabIndex = 1;
      this.sequencingGroupBox.TabStop = false;
      this.sequencingGroupBox.Text = " Sequencing ";
      // 
      // randomCheckEdit
      // 
      this.randomCheckEdit.Location = new System.Drawing.Point(19, 78);
      this.randomCheckEdit.Name = "randomCheckEdit";
      this.randomCheckEdit.Properties.Caption = "Random";
      this.randomCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.randomCheckEdit.Properties.RadioGroupIndex = 3;
      this.randomCheckEdit.Size = new System.Drawing.Size(255, 18);
      this.randomCheckEdit.TabIndex = 2;
      this.randomCheckEdit.TabStop = false;
      this.randomCheckEdit.CheckedChanged += new System.EventHandler(this.randomCheckEdit_CheckedChanged);
      // 
      // descendingOrderCheckEdit
      // 
      this.descendingOrderCheckEdit.Location = new System.Drawing.Point(19, 54);
      this.descendingOrderCheckEdit.Name = "descendingOrderCheckEdit";
      this.descendingOrderCheckEdit.Properties.Caption = "Descending order";
      this.descendingOrderCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.descendingOrderCheckEdit.Properties.RadioGroupIndex = 3;
      this.descendingOrderCheckEdit.Size = new System.Drawing.Size(255, 18);
      this.descendingOrderCheckEdit.TabIndex = 1;
      this.descendingOrderCheckEdit.TabStop = false;
      this.descendingOrderCheckEdit.CheckedChanged += new System.EventHandler(this.descendingOrderCheckEdit_CheckedChanged);
      // 
      // ascendingOrderCheckEdit
      // 
      this.ascendingOrderCheckEdit.EditValue = true;
      this.ascendingOrderCheckEdit.Location = new System.Drawing.Point(19, 30);
      this.ascendingOrderCheckEdit.Name = "ascendingOrderCheckEdit";
      this.ascendingOrderCheckEdit.Properties.Caption = "Ascending order";
      this.ascendingOrderCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.ascendingOrderCheckEdit.Properties.RadioGroupIndex = 3;
      this.ascendingOrderCheckEdit.Size = new System.Drawing.Size(255, 18);
      this.ascendingOrderCheckEdit.TabIndex = 0;
      this.ascendingOrderCheckEdit.CheckedChanged += new System.EventHandler(this.ascendingOrderCheckEdit_CheckedChanged);
      // 
      // destinationGroupBox
      // 
      this.destinationGroupBox.Controls.Add(this.destinationFieldComboBoxEdit);
      this.destinationGroupBox.Location = new System.Drawing.Point(12, 12);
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
      this.destinationFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.destinationFieldComboBoxEdit.Size = new System.Drawing.Size(255, 20);
      this.destinationFieldComboBoxEdit.TabIndex = 0;
      // 
      // limitsGroupBox
      // 
      this.limitsGroupBox.Controls.Add(this.upperNoLimitCheckEdit);
      this.limitsGroupBox.Controls.Add(this.lowerNoLimitCheckEdit);
      this.limitsGroupBox.Controls.Add(this.stepSpinEdit);
      this.limitsGroupBox.Controls.Add(this.upperLimitSpinEdit);
      this.limitsGroupBox.Controls.Add(this.labelControl3);
      this.limitsGroupBox.Controls.Add(this.lowerLimitSpinEdit);
      this.limitsGroupBox.Controls.Add(this.upperLimitLabelControl);
      this.limitsGroupBox.Controls.Add(this.lowerLimitLabelControl);
      this.limitsGroupBox.Location = new System.Drawing.Point(12, 208);
      this.limitsGroupBox.Name = "limitsGroupBox";
      this.limitsGroupBox.Size = new System.Drawing.Size(300, 115);
      this.limitsGroupBox.TabIndex = 2;
      this.limitsGroupBox.TabStop = false;
      this.limitsGroupBox.Text = " Limits ";
      // 
      // upperNoLimitCheckEdit
      // 
      this.upperNoLimitCheckEdit.EditValue = true;
      this.upperNoLimitCheckEdit.Location = new System.Drawing.Point(194, 53);
      this.upperNoLimitCheckEdit.Name = "upperNoLimitCheckEdit";
      this.upperNoLimitCheckEdit.Properties.Caption = "No limit";
      this.upperNoLimitCheckEdit.Size = new System.Drawing.Size(75, 18);
      this.upperNoLimitCheckEdit.TabIndex = 5;
      this.upperNoLimitCheckEdit.CheckedChanged += new System.EventHandler(this.upperNoLimitCheckEdit_CheckedChanged);
      // 
      // lowerNoLimitCheckEdit
      // 
      this.lowerNoLimitCheckEdit.Enabled = false;
      this.lowerNoLimitCheckEdit.Location = new System.Drawing.Point(194, 27);
      this.lowerNoLimitCheckEdit.Name = "lowerNoLimitCheckEdit";
      this.lowerNoLimitCheckEdit.Properties.Caption = "No limit";
      this.lowerNoLimitCheckEdit.Size = new System.Drawing.Size(75, 18);
      this.lowerNoLimitCheckEdit.TabIndex = 2;
      this.lowerNoLimitCheckEdit.CheckedChanged += new System.EventHandler(this.lowerNoLimitCheckEdit_CheckedChanged);
      // 
      // stepSpinEdit
      // 
      this.stepSpinEdit.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.stepSpinEdit.Location = new System.Drawing.Point(88, 79);
      this.stepSpinEdit.Name = "stepSpinEdit";
      this.stepSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.stepSpinEdit.Size = new System.Drawing.Size(100, 20);
      this.stepSpinEdit.TabIndex = 7;
      // 
      // upperLimitSpinEdit
      // 
      this.upperLimitSpinEdit.EditValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
      this.upperLimitSpinEdit.Enabled = false;
      this.upperLimitSpinEdit.Location = new System.Drawing.Point(88, 53);
      this.upperLimitSpinEdit.Name = "upperLimitSpinEdit";
      this.upperLimitSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.upperLimitSpinEdit.Size = new System.Drawing.Size(100, 20);
      this.upperLimitSpinEdit.TabIndex = 4;
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(19, 82);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(26, 13);
      this.labelControl3.TabIndex = 6;
      this.labelControl3.Text = "Step:";
      // 
      // lowerLimitSpinEdit
      // 
      this.lowerLimitSpinEdit.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.lowerLimitSpinEdit.Location = new System.Drawing.Point(88, 27);
      this.lowerLimitSpinEdit.Name = "lowerLimitSpinEdit";
      this.lowerLimitSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.lowerLimitSpinEdit.Size = new System.Drawing.Size(100, 20);
      this.lowerLimitSpinEdit.TabIndex = 1;
      // 
      // upperLimitLabelControl
      // 
      this.upperLimitLabelControl.Location = new System.Drawing.Point(19, 56);
      this.upperLimitLabelControl.Name = "upperLimitLabelControl";
      this.upperLimitLabelControl.Size = new System.Drawing.Size(54, 13);
      this.upperLimitLabelControl.TabIndex = 3;
      this.upperLimitLabelControl.Text = "Upper limit:";
      // 
      // lowerLimitLabelControl
      // 
      this.lowerLimitLabelControl.Location = new System.Drawing.Point(19, 30);
      this.lowerLimitLabelControl.Name = "lowerLimitLabelControl";
      this.lowerLimitLabelControl.Size = new System.Drawing.Size(54, 13);
      this.lowerLimitLabelControl.TabIndex = 0;
      this.lowerLimitLabelControl.Text = "Lower limit:";
      // 
      // BaseNumberGeneratorDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(327, 595);
      this.Controls.Add(this.destinationGroupBox);
      this.Controls.Add(this.sequencingGroupBox);
      this.Controls.Add(this.limitsGroupBox);
      this.Name = "BaseNumberGeneratorDialog";
      this.Text = "Number Generator";
      this.Load += new System.EventHandler(this.IntegerGeneratorDialog_Load);
      this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
      this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
      this.Controls.SetChildIndex(this.limitsGroupBox, 0);
      this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
      this.Controls.SetChildIndex(this.sequencingGroupBox, 0);
      this.Controls.SetChildIndex(this.okSimpleButton, 0);
      this.Controls.SetChildIndex(this.destinationGroupBox, 0);
      this.sequencingGroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.randomCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.descendingOrderCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ascendingOrderCheckEdit.Properties)).EndInit();
      this.destinationGroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
      this.limitsGroupBox.ResumeLayout(false);
      this.limitsGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.upperNoLimitCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lowerNoLimitCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.stepSpinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.upperLimitSpinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lowerLimitSpinEdit.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion



    private void IntegerGeneratorDialog_Load(object sender, System.EventArgs e)
    {
      // The designer loads the form without a worksheet, so the column list is only built at run
      // time.
      if (DesignMode) return;

      PopulateColumns();
    }

    /// <summary>
    /// All five handlers recompute the full enabled state from the current Checked values, so it
    /// does not matter which box fired or in what order.
    /// </summary>
    private void lowerNoLimitCheckEdit_CheckedChanged(object sender, System.EventArgs e)
    {
      SetLimitsContexts();
    }

    private void upperNoLimitCheckEdit_CheckedChanged(object sender, System.EventArgs e)
    {
      SetLimitsContexts();
    }

    private void ascendingOrderCheckEdit_CheckedChanged(object sender, System.EventArgs e)
    {
      SetLimitsContexts();
    }

    private void descendingOrderCheckEdit_CheckedChanged(object sender, System.EventArgs e)
    {
      SetLimitsContexts();
    }

    private void randomCheckEdit_CheckedChanged(object sender, System.EventArgs e)
    {
      SetLimitsContexts();
    }

    private void PopulateColumns()
    {
      // Batches the clear and refill so the combo is not redrawn once per added item.
      destinationFieldComboBoxEdit.Properties.BeginUpdate();

      try
      {
        IColumn selectedColumn = null;

        destinationFieldComboBoxEdit.Properties.Items.Clear();

        // If several columns share the matching DataColumn, the last one wins because each match
        // overwrites selectedColumn.
        foreach (IColumn column in Worksheet.AllColumns)
        {
          destinationFieldComboBoxEdit.Properties.Items.Add(column);
                    
          // Preselects the entry whose DataColumn matches the first selected worksheet column.
          if (column.DataColumn == (Worksheet.SelectedColumns.Length > 0 ? Worksheet.SelectedColumns[0].DataColumn : null)) selectedColumn = column;
        }

        // A null selection leaves the combo empty, and ValidateInput then refuses the dialog.
        destinationFieldComboBoxEdit.SelectedItem = selectedColumn;
      }
      finally
      {
        // EndUpdate runs even if reading the columns throws, so the combo never stays locked.
        destinationFieldComboBoxEdit.Properties.EndUpdate();
      }
    }

    private void SetLimitsContexts()
    {
      // Only descending order can leave the lower end open, and only ascending order can leave the
      // upper end open.
      lowerNoLimitCheckEdit.Enabled = descendingOrderCheckEdit.Checked;
      // The lower spin edit is disabled only when descending order is chosen and its "No limit"
      // box is ticked. A tick left over from an earlier descending choice is ignored once another
      // order disables the box.
      lowerLimitSpinEdit.Enabled = !lowerNoLimitCheckEdit.Enabled || !lowerNoLimitCheckEdit.Checked || !lowerNoLimitCheckEdit.Enabled;

      // For example, ascending order with "No limit" ticked disables the upper spin edit, and
      // UpperLimit then reports int.MaxValue.
      upperNoLimitCheckEdit.Enabled = ascendingOrderCheckEdit.Checked;
      // The upper spin edit is disabled only when ascending order is chosen and its "No limit" box
      // is ticked. Random order always uses both spin limits.
      upperLimitSpinEdit.Enabled = !upperNoLimitCheckEdit.Enabled || !upperNoLimitCheckEdit.Checked || !upperNoLimitCheckEdit.Enabled; 

      // The designer defaults (ascending order, upper "No limit" ticked, upper spin and lower "No
      // limit" disabled) already match what this method would set. It runs only when a box
      // changes, not at load.
      stepSpinEdit.Enabled = !randomCheckEdit.Checked;
    }

    public IWorksheet Worksheet
    {
      get { return _worksheet; }
      set { _worksheet = value; }
    }

    /// <summary>
    /// Returns null when nothing is selected or the selected item is not an IColumn.
    /// </summary>
    public IColumn DestinationColumn
    {
      get { return destinationFieldComboBoxEdit.SelectedItem as IColumn; }
    }

    /// <summary>
    /// The boxes are tested in a fixed order, so ascending wins if more than one reports Checked.
    /// </summary>
    public ModeEnum Mode
    {
      get 
      {
        if (ascendingOrderCheckEdit.Checked) return ModeEnum.Ascending;
        if (descendingOrderCheckEdit.Checked) return ModeEnum.Descending;
        if (randomCheckEdit.Checked ) return ModeEnum.Random;
        // Reached only if no radio box is checked, so the default order is ascending.
        return ModeEnum.Ascending; 
      }
    }

    /// <summary>
    /// For example, descending order from 10 with the lower limit left open reports -2147483648 to
    /// 10.
    /// </summary>
    public decimal LowerLimit
    {
      get
      {
        if (lowerLimitSpinEdit.Enabled) return lowerLimitSpinEdit.Value;
        // A disabled spin edit means "no limit", reported as the int range bound. With the upper
        // limit also open, the check in ValidateInput still passes.
        return int.MinValue;
      }
    }

    public decimal UpperLimit
    {
      get
      {
        if (upperLimitSpinEdit.Enabled) return upperLimitSpinEdit.Value;
        // Open upper end, for example an ascending run from 1 with no cap reports 1 to 2147483647.
        return int.MaxValue;
      }
    }

    /// <summary>
    /// Comes from the spin edit, which starts at 1, whenever ascending or descending order is
    /// chosen.
    /// </summary>
    public decimal Step
    {
      get
      {
        if (stepSpinEdit.Enabled) return stepSpinEdit.Value;
        // Random order reports a step of 0 because the step edit is disabled for it.
        return 0;
      }
    }

    /// <summary>
    /// The base checks run first, so their errors come before the ones here. For example, 1 to 10
    /// passes, and an open upper end gives 1 against 2147483647, which also passes.
    /// </summary>
    protected override void ValidateInput()
    {
      base.ValidateInput();

      if (DestinationColumn == null) throw new ApplicationException("You must select a destination column for this sequence.");
      // Equal limits are rejected too, for example 5 and 5.
      if (LowerLimit >= UpperLimit) throw new ApplicationException("The lower limit must not exceed the upper limit.");
    }
  }
}
