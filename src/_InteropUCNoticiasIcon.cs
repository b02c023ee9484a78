/*
 * Declares a COM-visible interface of two methods; its Guid and dispatch numbers identify it to
 * COM callers.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    [Guid("e3d0e829-ce83-41ea-9a39-0af5aec9f957"), ComVisible(true)]
    public interface _InteropUCNoticiasIcon
    {
        [DispId(1)] void refreshImageNoticias();
        [DispId(2)] void setQuantidadeNotificacoes(int aIQuantidadeNotificacoes);
    }
}
