namespace ZaltaVex.Licensing.v3
{
	// Facts about this build of the library.
	internal static class About
	{
		internal enum EvaluationType
		{
			None,
			BetaTest
		}

		// This build is not a beta.
		internal static readonly EvaluationType ProductEvaluation = EvaluationType.None;
	}
}
