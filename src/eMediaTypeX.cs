/*
 * Media types; zero means nothing loaded, and the named media run 1 to 16.
 */
namespace GalriLio
{
	public enum eMediaTypeX
	{
		mtNOT_LOADED = 0,
		mtDVDROM = 1,
		mtDVDRAM = 2,
		mtDVDR = 3,
		mtDVDRW = 4,
		mtDVDPRW = 5,
		mtDVDPR = 6,
		mtDVDR_DUAL = 7,
		mtDVDPR_DUAL = 8,
		mtCDRW = 9,
		mtCDR = 10,
		mtHDDVDR = 11,
		mtHDDVDRAM = 12,
		mtHDDVDROM = 13,
		mtBDR = 14,
		mtBDRE = 15,
		mtBDROM = 16,
		/// <summary>
		/// CD-ROM is 255, set apart from that run.
		/// </summary>
		mtCDROM = 255,
	}
}
