/*
 * Erase status codes numbered 0 to 3: start, progress, success, error.
 */
namespace GalriLio
{
	public enum eEraseStatusCodeX
	{
		esEraseStart = 0,
		esEraseProgress = 1,
		esEraseSuccess = 2,
		esEraseError = 3,
	}
}
