/*
 * Declares a COM-visible interface with a refresh method and an integer setter, each at a fixed
 * dispatch number.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    [Guid("bd774252-5ff0-4909-89fb-e65908927ba7"), ComVisible(true)]
    public interface _InteropUCOnvioChatIcon
    {
        [DispId(1)] void refreshImageOnvioChat();
        [DispId(2)] void setQuantidadeNotificacoes(int aIQuantidadeNotificacoes);
    }
}
