// Stand-in for the outside control CG.FontCombo.CGFontCombo, written from the program's callers:
// a combo box of the installed font families.
namespace CG.FontCombo
{
    using System.Drawing;
    using System.Windows.Forms;

    public class CGFontCombo : ComboBox
    {
        public CGFontCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (FontFamily family in FontFamily.Families)
            {
                Items.Add(family.Name);
            }
        }

        public FontFamily SelectedFontFamily
        {
            get { return SelectedItem == null ? Font.FontFamily : new FontFamily(SelectedItem.ToString()); }
        }
    }
}
