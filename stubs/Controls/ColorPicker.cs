// Stand-in for the outside control LaMarvin.Windows.Forms.ColorPicker, written from the program's
// callers: an editable combo box of named colours; picking or typing a colour sets Color.
namespace LaMarvin.Windows.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ColorPicker : ComboBox
    {
        public enum ColorPickerAppearance { DropDown, DropDownList, EditableComboBox }

        private Color color = Color.Empty;
        private ColorPickerAppearance appearance = ColorPickerAppearance.EditableComboBox;

        public event EventHandler ColorChanged;

        public ColorPicker()
        {
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                if (!Color.FromKnownColor(known).IsSystemColor) Items.Add(known.ToString());
            }
        }

        public ColorPickerAppearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                DropDownStyle = value == ColorPickerAppearance.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public Color Color
        {
            get { return color; }
            set
            {
                string name = value.IsNamedColor ? value.Name : ColorTranslator.ToHtml(value);
                if (Text != name) Text = name;
                if (color == value) return;
                color = value;
                ColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItem != null) Color = Color.FromName(SelectedItem.ToString());
        }

        protected override void OnValidated(EventArgs e)
        {
            // A typed name (or #RRGGBB) becomes the colour when the user leaves the box.
            base.OnValidated(e);
            try
            {
                Color typed = ColorTranslator.FromHtml(Text.Trim());
                if (typed.IsKnownColor || typed.A != 0) Color = typed;
            }
            catch (Exception)
            {
                Text = Color.IsNamedColor ? Color.Name : ColorTranslator.ToHtml(Color);
            }
        }
    }
}
