/*
 * Machine profile entry kinds, stored as plain numbers with spare high bits for a flag.
 */
using System;

namespace ZaltaVex.Licensing.v3
{
	public enum MachineProfileEntryType
	{
		NotSet = 0,
		Cpu = 1,
		Memory = 2,
		MACAddress = 3,
		SystemDrive = 4,
		CDRom = 5,
		VideoCard = 6,
		Scsi = 7,
		Ide = 8,
		Motherboard = 9,
		Custom1 = 100,
		Custom2 = 101,
		Custom3 = 102,
		Custom4 = 103,
		TypeMask = 268435455,
		/// <summary>
		/// Bit 30 (0x40000000) lies outside TypeMask's low 28 bits, so Cpu | PartialFlag =
		/// 0x40000001 masks back to Cpu (1).
		/// </summary>
		PartialFlag = 1073741824
	}
}
