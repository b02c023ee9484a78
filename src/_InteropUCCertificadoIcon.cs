/*
 * Declares a COM-visible interface of two methods that COM callers invoke through fixed dispatch
 * numbers.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    [Guid("03125D07-3165-46EF-BBFB-C1AC7868BD12"), ComVisible(true)]
    public interface _InteropUCCertificadoIcon
    {
        [DispId(1)] void refreshImageCertificado();
        [DispId(2)] void setQuantidadeCertificados(int aIQuantidadeCertificados);
    }
}
