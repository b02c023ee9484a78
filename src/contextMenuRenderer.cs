/*
 * Paints menu item backgrounds white, or Cores.CorMouseOver when selected, and forces black text
 * on every item drawn.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DalvoLor
{
    class contextMenuRenderer : ToolStripRenderer 
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // rect e cor de highlight
            Rectangle rc = new Rectangle(Point.Empty, e.Item.Size);
            Color colorHighlight;
            
            colorHighlight = Color.White;
            // CorMouseOver is read at paint time, so a theme chosen through setCor shows on the
            // next repaint.
            if (e.Item.Selected)
            {
                colorHighlight = Cores.CorMouseOver;
            }

            e.Item.ForeColor = Color.Black;            

            using (SolidBrush br = new SolidBrush(colorHighlight))
                // pintamos o fundo
                e.Graphics.FillRectangle(br, rc);
        }
    }
}
