/*
 * Disc recording states, numbered 0 to 3: empty, incomplete, complete, unknown.
 */
namespace GalriLio
{
	public enum eDiscStatusX
	{
		dsEmpty = 0,
		dsIncomplete = 1,
		dsComplete = 2,
		dsUnknown = 3,
	}
}
