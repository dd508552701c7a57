/*
 * Declares the native MAPISendMail import from mapi32 and the three structures it works with. The
 * message refers to recipients, files and the originator only through IntPtr fields. Strings
 * marshal as ANSI to match the import's CharSet, and SetLastError lets the caller read the Win32
 * error after a failed call.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	internal sealed class MapiInterop
	{
		/// <summary>
		/// SuppressUnmanagedCodeSecurity skips the runtime's permission stack walk on each call to
		/// the import in this class.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity]
		private sealed class MapiNative
		{
			[System.Runtime.InteropServices.DllImport("mapi32", EntryPoint="MAPISendMail", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static extern int MAPISendMail(IntPtr session, IntPtr parentWindow, ref MapiMessage message, int flags, int reserved);

            /// <summary>
            /// C# structs default to sequential layout, so field order here is the order the native
            /// side reads; reordering or inserting fields would shift every later field.
            /// </summary>
            public struct MapiMessage
			{
				internal uint Reserved;
				internal string Subject;
				internal string NoteText;
				internal string MessageType;
				internal string DateReceived;
				internal string ConversationId;
				internal uint Flags;
				internal IntPtr Originator;
				internal uint RecipientCount;
				internal IntPtr Recipients;
				internal uint FileCount;
				internal IntPtr Files;
			}

            public struct MapiRecipient
			{
				internal uint Reserved;
				internal uint RecipientClass;
				internal string Name;
				internal string Address;
				internal uint EntryIdSize;
				internal IntPtr EntryId;
			}

            public struct MapiFileDesc
			{
				internal uint Reserved;
				internal int Flags;
				internal int Position;
				internal string PathName;
				internal string FileName;
				internal IntPtr FileType;
			}
		}
	}
}
