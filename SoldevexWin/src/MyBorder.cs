/*
 * Panel variant with a fixed light-gray background (RGB 228,228,228) and a transparent border
 * color.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win {

    public class MyBorder : MyPanel {
         #region construct
        public MyBorder() {
            this.BackColor = Color.FromArgb(228, 228, 228);
            this.BorderColor = Color.Transparent;
        }
        #endregion
    }
}
