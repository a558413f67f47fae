// Stand-in for DevExpress's controls (not DevExpress's code), written from the project's callers:
// the XtraEditors controls that the screens' designers create, on plain Windows Forms controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A titled group box.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class TextEdit : TextBox { }

    public class SplitterControl : Splitter { }

    /// <summary>A date picker whose EditValue is the chosen date, or null while its box is unticked (empty).</summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            ShowCheckBox = true;
            Checked = false;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object EditValue
        {
            get { return Checked ? (object)Value.Date : null; }
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    Checked = false;
                    return;
                }
                Value = Convert.ToDateTime(value);
                Checked = true;
            }
        }
    }
}
