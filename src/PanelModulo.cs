/*
 * Empty Panel subclass that adds nothing to the base WinForms Panel.
 */
using System.Windows.Forms;

namespace DalvoLor
{
    public class PanelModulo : Panel
    {
        public PanelModulo()
        {
        }

    }
}
