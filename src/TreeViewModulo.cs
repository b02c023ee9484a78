/*
 * A borderless, non-scrolling TreeView that lists one column of search results in the theme's
 * result colour, with white text and fixed 24-pixel rows. PositionXAuxiliar is a plain stored
 * value for callers; nothing here reads it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalvoLor
{
    // uma coluna de resultados da pesquisa
    public class TreeViewModulo : TreeView
    {
        public const int ALTURA_ITEM = 24;

        private int positionXAuxiliar;

        public int PositionXAuxiliar
        {
            get { return positionXAuxiliar; }
            set { positionXAuxiliar = value; }
        }

        public TreeViewModulo()
        {
            this.BorderStyle = BorderStyle.None;
            // The colour is copied at construction, so a later theme change does not recolour
            // trees that already exist.
            this.BackColor = Cores.CorResultadoPesquisa;
            this.ForeColor = Color.White;
            // GraphicsUnit.Pixel keeps the text at 12 pixels whatever the screen DPI.
            this.Font = new Font("Segoe UI Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ItemHeight = ALTURA_ITEM;
            this.ShowLines = false;
            this.ShowRootLines = false;
            this.Scrollable = false;
            this.FullRowSelect = true;
        }
    }
}
