/*
 * Stand-in for Office's core library, which can't be had here: the IAccessible interface that
 * _ListBox derives from, with its interface identifier and no member, since nothing here calls one.
 */
namespace Microsoft.Office.Core
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("618736E0-3C3D-11CF-810C-00AA00389B71")]
    public interface IAccessible
    {
    }
}
