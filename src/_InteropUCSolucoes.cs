/*
 * COM-visible interface with three members reached by fixed DispIds 1 to 3. Because it has no
 * InterfaceType attribute, .NET exposes it as a dual interface, so clients can bind early or late.
 */
using System;
using System.Runtime.InteropServices;

namespace DalvoLor
{
    [ComVisibleAttribute(true), GuidAttribute("b78eaf74-ab4d-450f-b10f-c16725c96777")]
    public interface _InteropUCSolucoes
    {
        [DispId(1)]
        void openConsultaSolucoes();

        [DispId(2)]
        void Resize(Int32 _width, Int32 _height);

        [DispId(3)]
        void setFocoCampoBusca();
    }
}
