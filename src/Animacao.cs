/*
 * Shows or hides a control by flipping its visibility. Animate accepts an effect, a duration and
 * an angle, but its body only toggles Visible. The lookup tables and the window import sit beside
 * it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DalvoLor
{
    class Animacao
    {
        #region импорт библиотеки
        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        private static extern bool AnimateWindow(IntPtr handle, int msec, int flags);
        #endregion

        #region енумер для анимации

        public enum Effect { Roll, Slide, Center, Blend }
        private static int[] dirmap = new int[] { 1, 5, 4, 6, 2, 10, 8, 9 };
        private static int[] effmap = new int[] { 0, 0x40000, 0x10, 0x80000 };
        #endregion

        public static void Animate(Control ctl, Effect effect, int msec, int angle)
        {
            // Each call inverts Visible, so two calls on the same control restore its starting
            // state, whatever effect, msec and angle are passed.
            ctl.Visible = !ctl.Visible;
        }
    }
}
