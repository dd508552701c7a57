/*
 * Declares the state of a profile object, namely a hash string, a version number and an entry
 * collection, together with static profile slots, a load counter and integer tables, and a private
 * record type.
 */
using System.Net.NetworkInformation;
using System.Collections;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	public sealed class MachineProfile
	{
		#region Fields
		internal const int HardwareSlotCount = 3;
		internal const int ProbeRetryCount = 4;
		internal const int ChecksumLength = 4;
		internal const int FieldGroupCount = 3;
		internal const int ScanDepth = 4;
		internal static MachineProfile sharedProfile;
		internal string hashText;
		internal int versionValue;
		internal MachineProfileEntryCollection hardwareEntries;
		internal static int loadCounter;
		internal static MachineProfile cachedMachine;
		/// <summary>
		/// These tables can be assigned only by a field initializer or static constructor, but
		/// their elements stay writable.
		/// </summary>
		internal static readonly byte[] hashSeed;
		internal static readonly int[] digitOffsets;
		internal static readonly int[] digitWeights;
		internal static ArrayList entryList;
		#endregion

		private struct HardwareRecord
		{
			internal string className;
			internal string propertyName;
			internal string[] propertyValues;
			internal string displayName;
			internal string category;
			internal string defaultValue;
		}
	}
}
