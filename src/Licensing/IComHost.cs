/*
 * Declares a late-bound COM dispatch interface that .NET calls through IDispatch on the COM object
 * with this GUID. Because the interface is dispatch-only, each call is routed by its DispId and
 * not by its position in the declaration. Declaration order is therefore free, but every DispId
 * must match the one the COM object exposes, and a mismatch is not caught at compile time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaVex.Licensing.v3
{
	[ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	internal interface IComHost
	{
		// Methods
		[DispId(102), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
		void Navigate([In, MarshalAs(UnmanagedType.BStr)] string url);

		[DispId(105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
		void SetVisible([In] int id, [In] bool visible);

		[DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
		void Refresh();

		[DispId(104), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
		void Stop();

		[DispId(108), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
		void SetBounds([In] int width, [In] int height);

		/// <summary>
		/// Path strings cross the boundary as BSTRs, as their MarshalAs attributes specify.
		/// </summary>
		[DispId(112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
		void SaveFile([In, MarshalAs(UnmanagedType.BStr)] string path);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall), DispId(113)]
		void OpenFile([In, MarshalAs(UnmanagedType.BStr)] string path);

		/// <summary>
		/// The target crosses as an IDispatch pointer, and the five argument slots cross by
		/// reference as VARIANTs. The handled flag is in and out, so the COM side can both read it
		/// and set it. Callers must pass variables for every ref slot.
		/// </summary>
		[DispId(250), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
		void ExecuteCommand([In, MarshalAs(UnmanagedType.IDispatch)] object target, [In, MarshalAs(UnmanagedType.Struct)] ref object arg1, [In, MarshalAs(UnmanagedType.Struct)] ref object arg2, [In, MarshalAs(UnmanagedType.Struct)] ref object arg3, [In, MarshalAs(UnmanagedType.Struct)] ref object arg4, [In, MarshalAs(UnmanagedType.Struct)] ref object arg5, [In, Out] ref bool handled);

		[DispId(269), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
		void SetMode([In] int mode);
	}
}
