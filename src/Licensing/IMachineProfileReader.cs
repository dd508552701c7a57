/*
 * Returns the string values read for one machine profile entry type.
 */
using System.Runtime.CompilerServices;

namespace ZaltaVex.Licensing.v3
{
	internal interface IMachineProfileReader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		string[] GetEntryValues(MachineProfileEntryType entryType);
	}
}
