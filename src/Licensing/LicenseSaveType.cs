/*
 * Three save modes; Normal is zero and is the default value.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum LicenseSaveType
	{
		Normal,
		Signing,
		SignatureCheck
	}
}
