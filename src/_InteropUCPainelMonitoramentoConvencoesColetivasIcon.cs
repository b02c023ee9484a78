/*
 * Declares a COM-visible interface of two methods that COM callers reach through fixed dispatch
 * numbers.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    /// <summary>
    /// COM clients find the interface by this Guid, so it must stay fixed.
    /// </summary>
    [Guid("4B3DC6C7-C979-4274-B4BC-19D0CB8BD35A"), ComVisible(true)]
    public interface _InteropUCPainelMonitoramentoConvencoesColetivasIcon
    {
        [DispId(1)] void refreshImagePainelMonitoramentoConvencoesColetivas();
        [DispId(2)] void setQuantidadeNotificacoes(int aIQuantidadeNotificacoes);
    }
}
