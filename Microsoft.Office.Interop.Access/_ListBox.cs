/*
 * Declares the COM interface through which managed code drives the list box. It covers
 * accessibility queries and actions shaped after IAccessible, plus control methods for columns,
 * row selection, item data, sizing, focus, requery, moving, and adding or removing items. The
 * interface has no managed body: the runtime forwards each call to the COM object, marshalling
 * strings as BSTRs and object parameters as VARIANTs. A get and a set method that share a DispId
 * form one read-write COM property.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Core;

    /// <summary>
    /// ComImport with a fixed Guid binds this interface to an existing COM type, so casting a
    /// control object to it succeeds only if that object supports this interface identity.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("3B06E95A-E47C-11CD-8701-00AA003F0F07")]
    public interface _ListBox : IAccessible
    {
        /// <summary>
        /// varChild picks the target of each accessibility query. Optional lets callers leave it
        /// out, and Struct marshals it as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-5003), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc((short) 0x440), DispId(-5004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-5005), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-5006), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-5007), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-5008), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// Unlike the other accessibility getters, this one yields two results: the int return
        /// value and the help file path written through pszHelpFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc((short) 0x440), DispId(-5009)]
        int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-5010), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc((short) 0x440), DispId(-5013)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-5014), TypeLibFunc((short) 0x440)]
        void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// The bounding box of varChild comes back as four separate out ints rather than as a
        /// single return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440), DispId(-5015)]
        void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// The result is a VARIANT object, so callers must check its runtime type before using it;
        /// accHitTest below works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-5016), TypeLibFunc((short) 0x440)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x440), DispId(-5017)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object accHitTest([In] int xLeft, [In] int yTop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-5018), TypeLibFunc((short) 0x440)]
        void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// This method shares DispId -5003 with get_accName, so the two form one read-write
        /// property. varChild comes first and the new name second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc((short) 0x440), DispId(-5003)]
        void set_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc((short) 0x440), DispId(-5004)]
        void set_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2144)]
        void Undo();
        /// <summary>
        /// Row is optional, so Index alone is enough to read from the column. The cell value comes
        /// back as a VARIANT object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2101)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Column([In] int Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Row);
        /// <summary>
        /// get_Selected and set_Selected share DispId 2113 and are keyed by the row index lRow. The
        /// selection state travels as an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2113)]
        int get_Selected([In] int lRow);
        /// <summary>
        /// The second int is the value stored for row lRow; for example, set_Selected(3, x) assigns
        /// x as the selection state of row 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2113)]
        void set_Selected([In] int lRow, [In] int pRet);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2103)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ItemData([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2151)]
        void SizeToFit();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2018)]
        void Requery();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2023), TypeLibFunc((short) 0x40)]
        void Goto();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2022)]
        void SetFocus();
        /// <summary>
        /// bstrExpr is sent as a BSTR. ppsa is passed by ref, so after the call the caller's array
        /// may be one the callee replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(-5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);
        /// <summary>
        /// Only Left is required. Top, Width and Height are optional VARIANTs, so a call may pass
        /// from one to four values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2328)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);
        /// <summary>
        /// Index is optional, so AddItem can be called with just the item text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2380)]
        void AddItem([In, MarshalAs(UnmanagedType.BStr)] string Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Unlike in AddItem, Index is required here, and it travels as a VARIANT object rather
        /// than an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2381)]
        void RemoveItem([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// dispid takes the same kind of number as the DispId attributes above, and the answer
        /// comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2448), TypeLibFunc((short) 0x40)]
        bool IsMemberSafe([In] int dispid);
    }
}
