using System;
using System.Windows.Forms;

namespace NSGuiControls
{
    //	Drop-down calendar: the picked date is returned in Tag with DialogResult.OK.
    public class FormCalendar : Form
    {
        private readonly MonthCalendar calendar = new MonthCalendar();

        public FormCalendar(DateTime dt)
        {
            calendar.MaxSelectionCount = 1;
            calendar.SetDate(dt);
            calendar.DateSelected += OnDateSelected;
            Controls.Add(calendar);
            ClientSize = calendar.Size;
            KeyPreview = true;
            KeyDown += OnKeyDown;
        }

        private void OnDateSelected(object sender, DateRangeEventArgs e)
        {
            Tag = e.Start;
            DialogResult = DialogResult.OK;
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }

    //	Combo box that can show more list width than the control itself.
    public class EnhancedComboBox : ComboBox
    {
        public int ListWidthExt;

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            int width = Width + ListWidthExt;
            foreach (object item in Items)
            {
                width = Math.Max(width, TextRenderer.MeasureText(item.ToString(), Font).Width + SystemInformation.VerticalScrollBarWidth);
            }
            DropDownWidth = width;
        }
    }
}
