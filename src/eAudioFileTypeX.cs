/*
 * Declares the audio file types; WAV, with value 0, is the only one.
 */
namespace GalriLio
{
	public enum eAudioFileTypeX
	{
		aftWAV = 0,
	}
}
