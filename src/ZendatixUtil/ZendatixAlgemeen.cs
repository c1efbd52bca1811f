using System.Windows.Forms;

namespace ZendatixUtil
{
    public class Program
    {
        public static bool ZendatixMedewerker;
    }

    public class ZendatixMessageBoxNew
    {
        /// <summary>
        /// Shows the text and returns the button the user chose.
        /// </summary>
        public static DialogResult Show(string tekst, string titel = "", MessageBoxButtons knoppen = MessageBoxButtons.OK,
            MessageBoxIcon icoon = MessageBoxIcon.None, bool vertalen = true, string helpID = "", string bron = "n/a")
        {
            return MessageBox.Show(tekst, titel, knoppen, icoon);
        }
    }
}
