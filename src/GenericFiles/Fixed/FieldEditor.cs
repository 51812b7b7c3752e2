/*
 * Lets the user mark column boundaries in fixed-width text by clicking on a list of sample lines.
 * Clicks toggle snapped pixel positions in a shared list. Painting draws those positions as blue
 * lines and a red line under the pointer. FieldDefs turns the list into character start and end
 * pairs. The character width is measured on the first paint, so every pixel and character
 * conversion yields 0 until the control has painted once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENBERA.Utils.IO;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.GenericFiles.Fixed {
  public class FieldEditor : ListBoxControl {
    public FieldEditor() {
      if (DesignMode) return;
      // A fixed-width font gives every character the same width, which the pixel-to-character
      // arithmetic depends on.
      Font = new Font("Courier New", 9.0f);
      Appearance.Font = new Font("Courier New", 9.0f);
      HotTrackItems = true;
      SelectionMode = SelectionMode.None;
      HotTrackSelectMode = HotTrackSelectMode.SelectItemOnHotTrack;
      HorizontalScrollbar = true;
      Cursor = Cursors.Hand;
    }

    #region Public Methods
    public void ClearFieldPoints() {
      _fieldPoints.Clear();
      OnFieldMapChanged();
      this.Invalidate();
    }

    public FieldDef[] FieldDefs {
      get {
        List<FieldDef> defs = new List<FieldDef>();
        // Sorts the stored points in place so that each field ends just before the next point.
        _fieldPoints.Sort();
        for (int i = 0; i < _fieldPoints.Count; i++) {
          FieldDef fd = new FieldDef();

          fd.Start = ConvertNearbyPixelToCharacterIndex(_fieldPoints[i]);
          // Each field ends at the character holding the pixel before the next point, and the last
          // field gets Int32.MaxValue; with width 7, points 17 and 31 give (2,4) and (4,MaxValue).
          if (i < _fieldPoints.Count - 1)
            fd.End = ConvertNearbyPixelToCharacterIndex(_fieldPoints[i + 1] - 1);
          else
            fd.End = Int32.MaxValue;

          // Pairs that collapse to (0,0), as happens when the width is still unknown, are skipped,
          // and identical pairs are added only once.
          if ((fd.Start == 0) && (fd.End == 0))
            continue;
          if (defs.FirstOrDefault(item => item.Start == fd.Start && item.End == fd.End) == null)
            defs.Add(fd);
        }

        // If the first field starts after column 0, a field from 0 to that start is appended last.
        if (defs.Count > 0)
          if (defs[0].Start > 0) {
            FieldDef fd = new FieldDef(0, defs[0].Start);
            defs.Add(fd);
          }
        return defs.ToArray();
      }
      // Only each definition's Start is kept, converted to a snapped pixel position;
      // FieldMapChanged fires from ClearFieldPoints while the list is empty and does not fire
      // again after the new points are added.
      set {
        List<int> positions = new List<int>();

        foreach (FieldDef def in value)
          positions.Add(ConvertFromCharacterIndex(def.Start));
        ClearFieldPoints();
        _fieldPoints.AddRange(positions);
      }
    }
    #endregion

    #region Events
    protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e) {
      // Points are kept in content coordinates: LeftCoord is added here and subtracted when
      // drawing, and clicking an existing snapped position removes it.
      ToggleFieldPoint(ConvertNearbyPixelToCharacterPos(e.X + LeftCoord));
    }

    protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e) {
      base.OnMouseMove(e);
      _mouseLocation = e.Location;
      this.Invalidate();
    }

    protected override void OnMouseLeave(EventArgs e) {
      base.OnMouseLeave(e);
      _mouseLocation = null;
      this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      // The average width of 100 X characters, rounded to whole pixels, becomes the width used by
      // every conversion.
      if (_singleCharWidth == 0) {
        string testString = new String('X',100);
        Font testFont = new Font("Courier New", 9.0f);
        SizeF fontSize = e.Graphics.MeasureString(testString, testFont);
        SizeF fontSizeTester = e.Graphics.MeasureString("X", testFont);
        Single xWidth = fontSize.Width;
        Single scw = xWidth/100;
        _singleCharWidth = Convert.ToInt32(scw);
      }
      foreach (int point in _fieldPoints)
        e.Graphics.DrawLine(new Pen(new SolidBrush(Color.Blue), 0.5f), point - LeftCoord, 0, point - LeftCoord, Height);

      if (_mouseLocation != null) {
        int point = ConvertNearbyPixelToCharacterPos(_mouseLocation.Value.X + LeftCoord);
        e.Graphics.DrawLine(new Pen(new SolidBrush(Color.Red), 0.5f), point - LeftCoord, 0 , point - LeftCoord, Height);
      }
    }
    #endregion
    #region Private Declarations
    private Point? _mouseLocation = null;
    private int _singleCharWidth = 0;
    private List<int> _fieldPoints = new List<int>();

    /// <summary>
    /// Snaps x down to its character cell and adds 3 pixels, so width 7 and x 20 give 14+3=17.
    /// </summary>
    protected int ConvertNearbyPixelToCharacterPos(int x) {
      if (_singleCharWidth == 0) return 0;
      return Convert.ToInt32(((x/_singleCharWidth)*_singleCharWidth) + 3);
    }

    protected int ConvertNearbyPixelToCharacterIndex(int x) {
      if (_singleCharWidth == 0) return 0;
      return Convert.ToInt32(x / _singleCharWidth);
    }

    protected int ConvertFromCharacterIndex(int x) {
      return ConvertNearbyPixelToCharacterPos(Convert.ToInt32(x) * _singleCharWidth);
    }

    protected void ToggleFieldPoint(int charPoint) {
      if (_fieldPoints.Contains(charPoint))
        _fieldPoints.Remove(charPoint);
      else
        _fieldPoints.Add(charPoint);
      OnFieldMapChanged();
      this.Invalidate();
    }

    protected virtual void OnFieldMapChanged() {
      if (FieldMapChanged != null)
        FieldMapChanged(this, new EventArgs());
    }

    public event EventHandler FieldMapChanged;

    #endregion
    private void InitializeComponent() {
      ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
      this.SuspendLayout();
      this.Appearance.Font = new System.Drawing.Font("Consolas", 9.0f, System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.Appearance.Options.UseFont = true;
      ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
