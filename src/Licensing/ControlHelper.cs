/*
 * Holds static WinForms helper state: a control handle check, a scope that restores thread
 * priority when disposed, per-thread and shared counters, reflected method slots, default style
 * flags and environment flags that only this class can set.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using System.Web;
using System.Reflection;
using System.Security.Cryptography;

namespace ZaltaVex.Licensing.v3
{
	internal sealed partial class ControlHelper
	{
		public static bool IsHooked(Control ctrl)
		{
			// Returns false for null; a control whose handle was destroyed after creation also
			// gives false, while one not yet created gives true.
			return ctrl != null && (ctrl.IsHandleCreated || !ctrl.Created);
		}
		#region Nested classes
		private delegate Bitmap BitmapProvider(Control ctrl);
		private sealed partial class PriorityScope : IDisposable
		{
			internal ThreadPriority SavedPriority;

			/// <summary>
			/// Sets the current thread's priority back to SavedPriority, so that field must be
			/// filled before disposal.
			/// </summary>
			public void Dispose()
			{
				Thread.CurrentThread.Priority = SavedPriority;
			}
		}
		#endregion
		#region Fields
		/// <summary>
		/// Each thread sees its own copy, starting at zero.
		/// </summary>
		[ThreadStatic]
		internal static int CallDepth;
		internal static int DrawCount    = 25;
		internal static int CreateCount, LayoutCount;
        internal static MethodInfo SetStyleMethod;
        internal static MethodInfo GetStyleMethod;
		internal readonly static ControlStyles DefaultStyles = 
			ControlStyles.Selectable| 
			ControlStyles.CacheText| 
			ControlStyles.SupportsTransparentBackColor | 
			ControlStyles.ContainerControl | 
			ControlStyles.OptimizedDoubleBuffer | 
			ControlStyles.AllPaintingInWmPaint | 
			ControlStyles.UserPaint;
		internal static int InitCount = 0x65432;
		#endregion
		#region Properties
		public static bool IsDesignMode { get; private set; }
		public static bool IsRunningOnMono { get; private set; }
		public static bool IsWindowsXP { get; private set; }
		public static bool IsLegacyFramework { get; private set; }
		public static bool IsHighDpi { get; private set; }
		/// <summary>
		/// Invokes GetStyleMethod on the boxed color with no arguments and casts the result; throws
		/// if GetStyleMethod is still null.
		/// </summary>
		public static bool IsAlpha(Color color) { return (bool)GetStyleMethod.Invoke(color, null); }
		#endregion
	}
}
