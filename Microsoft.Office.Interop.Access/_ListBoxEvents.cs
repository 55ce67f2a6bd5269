/*
 * Declares the event interface a managed sink implements to receive the list box's events, plus
 * the delegate type for AfterUpdate. Parameters marked out or ref carry values back to the caller
 * after the handler returns.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10), InterfaceType((short) 1), Guid("BC9E434B-F037-11CD-8701-00AA003F0F07")]
    public interface _ListBoxEvents
    {
        /// <summary>
        /// Cancel is an out parameter, so an implementation must assign it before returning, and
        /// that value is marshalled back to the caller. Exit and DblClick follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeUpdate(out short Cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AfterUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enter();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exit(out short Cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotFocus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LostFocus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Click();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DblClick(out short Cancel);
        /// <summary>
        /// All four arguments are ref with both In and Out. The handler sees the caller's values,
        /// and any change it makes is marshalled back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void KeyPress([In, Out] ref short KeyAscii);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
    }

    /// <summary>
    /// Its empty parameter list matches AfterUpdate on the sink interface above. ComVisible(false)
    /// keeps the delegate out of the COM type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ListBoxEvents_AfterUpdateEventHandler();
}
