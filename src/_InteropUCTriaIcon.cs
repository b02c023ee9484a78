/*
 * COM-visible dual interface with one member, refreshImageTria, at DispId 1.
 */
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [ComVisibleAttribute(true), GuidAttribute("5241e2c5-0c49-46a4-8f63-3c9bd6008889")]
    public interface _InteropUCTriaIcon
    {
        [DispId(1)]
        void refreshImageTria();
    }
}
