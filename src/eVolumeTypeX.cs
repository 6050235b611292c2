/*
 * Volume types use bits: ISO9660 1, Joliet 2, UDF 4.
 */
namespace GalriLio
{
	public enum eVolumeTypeX
	{
		vtUnknown = 0,
		vtISO9660 = 1,
		vtJoliet = 2,
		vtUDF = 4,
		/// <summary>
		/// Combined members are the OR of those bits, as 1 | 2 = 3.
		/// </summary>
		vtISO9660_Joliet = 3,
		vtISO9660_UDF = 5,
		vtISO9660_Joliet_UDF = 7,
	}
}
