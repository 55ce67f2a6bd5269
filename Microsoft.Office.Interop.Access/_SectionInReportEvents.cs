/*
 * Declares the event (source) interface through which a report section's connection point calls
 * an advised sink. Cancel and the counts are passed by reference, so what the sink writes goes
 * back to the caller.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10), InterfaceType((short) 1), Guid("BC9E4361-F037-11CD-8701-00AA003F0F07")]
    public interface _SectionInReportEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Format([In, Out] ref short Cancel, [In, Out] ref short FormatCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Print([In, Out] ref short Cancel, [In, Out] ref short PrintCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Retreat();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Click();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DblClick([In, Out] ref short Cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Paint();
    }
}
