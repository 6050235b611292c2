/*
 * Session states; unlike disc status, complete here is 3 and 2 is reserved.
 */
namespace GalriLio
{
	public enum eSessionStatusX
	{
		ssEmpty = 0,
		ssIncomplete = 1,
		ssReserved = 2,
		ssComplete = 3,
	}
}
