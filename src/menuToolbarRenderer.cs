/*
 * Paints each toolbar button as a flat rectangle: getCorSelecao while the item is selected,
 * getCorFundo otherwise. Both hooks are virtual so subclasses change only the colours.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DalvoLor
{
    // botoes com imagem do Toolbar
    class menuToolbarRenderer : ToolStripRenderer
    {
        protected virtual Color getCorFundo()
        {
            return Cores.CorToolbar;
        }

        protected virtual Color getCorSelecao()
        {
            return Cores.CorSelecaoLabelToolbar;
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            Rectangle rc = new Rectangle(Point.Empty, e.Item.Size);

            using (SolidBrush br = new SolidBrush(e.Item.Selected ? getCorSelecao() : getCorFundo()))
                e.Graphics.FillRectangle(br, rc);

            // Drawn after the fill so the image stays on top, stretched over the whole item.
            if (e.Item.BackgroundImage != null)
                e.Graphics.DrawImage(e.Item.BackgroundImage, rc);
        }
    }
}
