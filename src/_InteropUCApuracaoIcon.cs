/*
 * Declares a COM-visible interface of three methods, two taking a string, that COM callers reach
 * by dispatch number.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    [Guid("5DA919A5-CBB1-4EA3-AE64-AE44A4214339"), ComVisible(true)]
    public interface _InteropUCApuracaoIcon
    {
        [DispId(1)] void refreshImageApuracao();
        [DispId(2)] void setCorImagem(string cor);
        [DispId(3)] void setToolTipDinamicio(string mensagem);
    }
}
