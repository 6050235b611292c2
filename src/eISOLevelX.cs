/*
 * ISO level values start at 1, so zero matches no named member.
 */
namespace GalriLio
{
	public enum eISOLevelX
	{
		isoLevel01 = 1,
		isoLevel02 = 2,
		iso9660_1999 = 3,
	}
}
