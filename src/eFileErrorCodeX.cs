/*
 * File error codes; zero means no error, and 10 is the unknown code.
 */
namespace GalriLio
{
	public enum eFileErrorCodeX
	{
		feNoError = 0,
		feImageError = 1,
		feReadError = 2,
		feLogicalError = 3,
		feSeekError = 4,
		feSystemError = 5,
		feCallbackError = 6,
		feEncodeError = 7,
		feDecodeError = 8,
		feInvalidAVFormat = 9,
		feUnknownError = 10,
	}
}
