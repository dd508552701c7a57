/*
 * Time limit kinds; AtATime is zero and is the default value.
 */
namespace ZaltaVex.Licensing.v3
{
	public enum TimeLimitType
	{
		AtATime,
		Cumulative,
		FromFirstUse,
		SpecificDate,
	}
}
