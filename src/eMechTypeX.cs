/*
 * Mechanism types; unknown is 3, between popup and top changer, not last.
 */
namespace GalriLio
{
	public enum eMechTypeX
	{
		mCaddy = 0,
		mTray = 1,
		mPopup = 2,
		mUnknown = 3,
		mTopChanger = 4,
		mMagazine = 5,
	}
}
