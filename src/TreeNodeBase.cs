/*
 * A TreeNode with one extra settable reference to a classeMenuItem, which is null until assigned.
 */
using System.Windows.Forms;

namespace DalvoLor
{
    public class TreeNodeBase : TreeNode
    {
        private classeMenuItem menuItem;
        public classeMenuItem ClasseMenuItem
        {
            get { return this.menuItem; }
            set { this.menuItem = value; }
        }
    }
}
