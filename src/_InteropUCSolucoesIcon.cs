/*
 * COM-visible dual interface exposing one member, refreshImage, at DispId 1.
 */
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [ComVisibleAttribute(true), GuidAttribute("66a77a49-0ca4-4428-b02b-8c3acc1279cd")]
    public interface _InteropUCSolucoesIcon
    {
        [DispId(1)]
        void refreshImage();
    }
}
