/*
 * Declares an enum with no named members, so its values come only from casts.
 */
namespace GalriLio
{
	public enum eAVStatusCodeX
	{
	}
}
