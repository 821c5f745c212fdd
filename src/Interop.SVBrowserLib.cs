/*
 * Declares the managed COM bindings for an ActiveX browser control whose one dispatch method,
 * Browse, takes an OPC server name and a selected item as BSTR strings and returns a bool.
 * Creating an SvBrowser makes an SvBrowserClass, and Browse calls reach the native control through
 * IDispatch with DispId 1. The events interfaces declare no members, so the sink helper holds only
 * a connection cookie.
 */
namespace SVBrowserLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSvBrowserEvents_SinkHelper : _DSvBrowserEvents
    {
        internal _DSvBrowserEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        public int m_dwCookie;
    }

    /// <summary>
    /// Shares its GUID with SvBrowser, so the coclass's default interface and this dispatch
    /// interface resolve to the same IID.
    /// </summary>
    [ComImport, Guid("6927E367-3178-4C83-A922-B1ED2E938DC1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DSvBrowser
    {
        /// <summary>
        /// DispId 1 must match the control's dispatch ID for Browse, since late-bound calls are
        /// routed by that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        bool Browse([MarshalAs(UnmanagedType.BStr)] string OPCServer, [MarshalAs(UnmanagedType.BStr)] string SelectedItem);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DSvBrowserEvents
    {
    }

    [ComVisible(false)]
    public interface _DSvBrowserEvents_Event
    {
    }

    /// <summary>
    /// CoClass lets callers write new SvBrowser(), which creates SvBrowserClass; the GUID is that
    /// of the default interface, _DSvBrowser, which the control answers.
    /// </summary>
    [ComImport, CoClass(typeof(SvBrowserClass)), Guid("6927E367-3178-4C83-A922-B1ED2E938DC1"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface SvBrowser : _DSvBrowser, _DSvBrowserEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces names _DSvBrowserEvents as the outgoing event interface, its list ended
    /// by a double null; this GUID identifies the creatable control class.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SVBrowserLib._DSvBrowserEvents\0\0"), Guid("D873EFB8-2A5D-4519-A362-71994A3A4FEA")]
    public class SvBrowserClass : _DSvBrowser, SvBrowser, _DSvBrowserEvents_Event
    {
        /// <summary>
        /// Declared extern, so the runtime forwards the call to the COM object instead of running
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool Browse([MarshalAs(UnmanagedType.BStr)] string OPCServer, [MarshalAs(UnmanagedType.BStr)] string SelectedItem);
    }
}
