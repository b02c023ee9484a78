/*
 * Owner-drawn ToolTip that paints each tip on a light gray background, using the tooltip's
 * ForeColor and a regular-style copy of the font in the draw arguments. It keeps the font passed
 * to its first constructor and disposes of it together with itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DalvoLor
{
    public class TooltipBase : ToolTip
    {
        Font _font;

        public TooltipBase(Font font)
        {
            this._font = font;
            this.OwnerDraw = true;
            this.Draw += new DrawToolTipEventHandler(OnDraw);
        }
        /// <summary>
        /// This constructor leaves _font null, so Dispose has no extra font to release.
        /// </summary>
        public TooltipBase(IContainer Cont)
        {
            this.OwnerDraw = true;            
            this.Draw += new DrawToolTipEventHandler(OnDraw);            
        }

        private void OnDraw(object sender, DrawToolTipEventArgs e)
        {
            // A regular-style font is created for each draw and disposed once the text is drawn.
            // The drawing uses e.Font, not the _font field.
            using (Font fonte = new Font(e.Font, FontStyle.Regular))
            {
                // A new argument object is needed because the colors and font of
                // DrawToolTipEventArgs are fixed when it is constructed. The three draw calls then
                // paint background, border and text in that order, so the text ends up on top.
                DrawToolTipEventArgs newArgs = new DrawToolTipEventArgs(e.Graphics, e.AssociatedWindow,
                                            e.AssociatedControl, e.Bounds, e.ToolTipText, Color.LightGray,
                                            ForeColor, fonte);

                newArgs.DrawBackground();
                newArgs.DrawBorder();            
                newArgs.DrawText();
            }
        }

        // a fonte e do tooltip: vai com ele
        protected override void Dispose(bool disposing)
        {
            // The font is released only on the disposing path, because during finalization other
            // managed objects may already be gone.
            if (disposing && _font != null)
                _font.Dispose();
            base.Dispose(disposing);
        }

        private void OnPopup(object sender, PopupEventArgs e)
        {
            // Sizes the tip to the measured tooltip text of the associated control in _font.
            // Convert.ToInt32 rounds to the nearest pixel, so a width of 83.6 becomes 84.
            SizeF size = e.AssociatedControl.CreateGraphics().MeasureString(GetToolTip(e.AssociatedControl), _font);
            e.ToolTipSize = new Size(Convert.ToInt32(size.Width), Convert.ToInt32(size.Height));
        }                      
    }
}
