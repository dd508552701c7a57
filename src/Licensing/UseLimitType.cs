/*
 * Use limit kinds; AtATime is zero and is the default value.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum UseLimitType
	{
		AtATime,
		Cumulative,
	}

}
