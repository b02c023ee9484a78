/*
 * Menu separator with a white foreground on black that carries an UltimoSeparador flag. The flag
 * starts false and is set only by callers.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DalvoLor
{
    public class classeMenuSeparator : ToolStripSeparator
    {
        bool iUltimoSeparador;

        public classeMenuSeparator()
        {
            this.ForeColor = Color.White;
            this.BackColor = Color.Black;            
        }

        public bool UltimoSeparador
        {
            get { return iUltimoSeparador; }
            set { iUltimoSeparador = value; }
        }
    }
}
