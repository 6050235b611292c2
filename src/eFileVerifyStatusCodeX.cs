/*
 * Verification status codes; zero is a source read error, not success.
 */
namespace GalriLio
{
	public enum eFileVerifyStatusCodeX
	{
		fvsReadingSourceError = 0,
		fvsReadingDiscError = 1,
		fvsNoMatch = 2,
		fvsMatched = 3,
		fvsComparing = 4,
		fvsIncorrectByteCount = 5,
	}
}
