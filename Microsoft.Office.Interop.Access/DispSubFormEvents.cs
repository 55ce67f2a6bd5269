/*
 * Declares the event (source) interface through which a subform's connection point calls an
 * advised sink. Exit's Cancel is passed by reference, so what the sink writes goes back.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1010), InterfaceType((short) 2), Guid("2E705277-92D1-43CC-A57B-ED48BCCC711D")]
    public interface DispSubFormEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enter();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exit([In, Out] ref short Cancel);
    }
}
