/*
 * Declares a COM-visible interface whose setCor and getCor pair pass an integer value to and from
 * COM callers.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    [Guid("91f917a9-131d-4827-9d1a-4212ccf5feee"), ComVisible(true)]
    public interface _InteropUCConfiguracaoCor
    {
        [DispId(1)] void Repaint();
        [DispId(2)] void setCor(int cor);
        [DispId(3)] int getCor();
        [DispId(4)] void showMenu();
    }
}
