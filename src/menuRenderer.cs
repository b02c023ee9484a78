using System.Windows.Forms;
using System.Drawing;

namespace DalvoLor
{
    // menus do Toolbar: o item do topo na cor do toolbar, os itens abertos como no contextMenuRenderer
    class menuRenderer : contextMenuRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Items inside an open dropdown are drawn by contextMenuRenderer.
            if (e.Item.OwnerItem != null)
            {
                base.OnRenderMenuItemBackground(e);
                return;
            }

            // White while pressed, to match the white background classeMenuItem sets when open.
            Color cor = e.Item.Pressed ? Color.White : (e.Item.Selected ? Cores.CorSelecaoLabelToolbar : Cores.CorToolbar);

            using (SolidBrush br = new SolidBrush(cor))
                e.Graphics.FillRectangle(br, new Rectangle(Point.Empty, e.Item.Size));
        }
    }
}
