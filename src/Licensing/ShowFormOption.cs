/*
 * Form display options; Never is zero and is the default value.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum ShowFormOption
	{
		Never,
		Always,
		BeforeExpires,
		AfterExpires,
	}
}
