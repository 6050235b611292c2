/*
 * Two write-mode values with explicit, non-consecutive numbers, 4 and 1.
 */
namespace GalriLio
{
	public enum eDynamicWriteModeX
	{
		dwMSPlus = 4,
		dwPacket = 1,
	}
}
