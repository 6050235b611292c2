/*
 * Write error codes; zero means no error and the rest run 1 to 23.
 */
namespace GalriLio
{
	public enum eWriteErrorCodeX
	{
		weNoError = 0,
		weDeviceError = 1,
		weOutputFileError = 2,
		weSourceFileError = 3,
		/// <summary>
		/// No member has value 4, so 5 follows 3 here.
		/// </summary>
		weSystemError = 5,
		weCallbackFailure = 6,
		weInvalidDevice = 7,
		weInvalidMediaWriteMode = 8,
		weUnsupportedWriteMode = 9,
		weInvalidMediaFileSystem = 10,
		weImageExceedsFreeSpace = 11,
		weNoMedia = 12,
		weNoTracksToWrite = 13,
		weDeviceBufferFailure = 14,
		weCDTextEncoderFailed = 15,
		weSubChannelInitFailed = 16,
		weSubChannelEncoderFailed = 17,
		weInvalidTrackType = 18,
		weVolumeUpdateFailure = 19,
		weIncorrectBlockSize = 20,
		weBadLBA = 21,
		weThreadInitFailure = 22,
		/// <summary>
		/// Any code above 23 matches no named member.
		/// </summary>
		weInvalidDeviceParams = 23,
	}
}
