/*
 * Declares DVD layout results: 0 for no error, 1 for a missing VIDEO_TS.IFO.
 */
namespace GalriLio
{
	public enum eDVDLayoutErrorCodeX
	{
		dleNoError = 0,
		dleMissingVideoTSIFO = 1,
	}
}
