/*
 * Write status codes numbered 0 to 11, from preparing through verifying and updating.
 */
namespace GalriLio
{
	public enum eWriteStatusCodeX
	{
		wsPreparingImage = 0,
		wsCachingImage = 1,
		wsCachingTrack = 2,
		wsWriting = 3,
		wsClosingTrack = 4,
		wsWritingLeadIn = 5,
		wsWritingLeadOut = 6,
		wsVerifying = 7,
		wsUpdatingVolume = 8,
		/// <summary>
		/// The last three, 9 to 11, are the success, cancelled and error states.
		/// </summary>
		wsWriteSuccess = 9,
		wsWriteCancelled = 10,
		wsWriteError = 11,
	}
}
