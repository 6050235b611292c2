/*
 * Emulation modes; zero means none, others name floppy sizes or hard disc.
 */
namespace GalriLio
{
	public enum eMediaTypeEmulationX
	{
		mteNoEmulation = 0,
		mteFloppy1_20MB = 1,
		mteFloppy1_44MB = 2,
		mteFloppy2_88MB = 3,
		mteHardDisc = 4,
	}
}
