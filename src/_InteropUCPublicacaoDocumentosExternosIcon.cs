/*
 * Declares a single-method COM-visible interface that COM clients locate by Guid and call by
 * dispatch number.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    [Guid("5d4dc0fb-8120-4c49-bb07-d559bd62a3aa"), ComVisible(true)]
    public interface _InteropUCPublicacaoDocumentosExternosIcon
    {
        [DispId(1)] void refreshImagePublicacaoDocumentosExternos();
    }
}
