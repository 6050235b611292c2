/*
 * Import error codes with no-error at 8, not zero; zero, the enum default, is a volume read error.
 */
namespace GalriLio
{
	public enum eImportErrorCodeX
	{
		impReadingVolumeError = 0,
		impNoPathTableError = 1,
		impDirectoryReadError = 2,
		impFileOpenError = 3,
		impBufferError = 4,
		impFileReadError = 5,
		impDeviceError = 6,
		impInvalidFormatError = 7,
		impNoError = 8,
		impInvalidParameters = 9,
		impInvalidDevice = 10,
		impInvalidUDFTag = 11,
		impTOCError = 12,
		impNoSessions = 13,
	}
}
