/*
 * Declares a COM-visible interface pairing a refresh method with an integer setter, each at a
 * fixed dispatch number.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    [Guid("d62bb76b-c75e-4a16-90d7-44f2f1a47f5f"), ComVisible(true)]
    public interface _InteropUCSolicitacoesIcon
    {
        [DispId(1)] void refreshImageSolicitacoes();
        [DispId(2)] void setQuantidadeNotificacoes(int aIQuantidadeNotificacoes);
    }
}
