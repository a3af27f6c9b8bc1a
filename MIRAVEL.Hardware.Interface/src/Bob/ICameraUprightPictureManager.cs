/*
 * Offers a write-only UPC property, which callers can set but never read back, together with
 * SetUprightPicture.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface ICameraUprightPictureManager
    {
        #region Properties

        bool UPC { set; }
        #endregion

        #region Methods

        void SetUprightPicture();
        #endregion
    }
}
