/*
 * A Button subclass with no members of its own.
 */
using System.Windows.Forms;

namespace DalvoLor
{
    public class botaoBase : Button
    {
    }
}
