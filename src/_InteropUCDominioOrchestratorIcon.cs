/*
 * Declares a single-method COM-visible interface that COM clients bind to through its fixed Guid.
 */
namespace DalvoLor
{
    using System.Windows.Forms;

    using System.Runtime.InteropServices;

    [Guid("35b83e65-8029-49bd-b07b-1a9e46c9a9ba"), ComVisible(true)]
    public interface _InteropUCDominioOrchestratorIcon
    {
        [DispId(1)] void refreshImageDominioOrchestrator();
    }
}
