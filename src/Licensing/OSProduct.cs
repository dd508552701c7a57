/*
 * Product codes with no Flags attribute, compared by equality; NotSet is zero.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum OSProduct
	{
		NotSet = 0,
		Windows32s = 0x30,
		Windows9x = 0x40,
		WindowsNT = 0x41,
		WindowsCE = 0x10,
		Windows2000 = 80,
		WindowsXP = 81,
		Windows2003 = 82,
		WindowsVista = 96,
		Unknown = 0x1000
	}
}
