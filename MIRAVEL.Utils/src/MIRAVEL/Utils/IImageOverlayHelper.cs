using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Utils
{
    /// <summary>
    ///     Interface for class ImageOverlayHelper.
    /// </summary>
    public interface IImageOverlayHelper
    {
        #region Eigenschaften

        /// <summary>
        ///     Get or set the transparent color.
        /// </summary>
        Color TransparentColor { get; set; }

        /// <summary>
        ///     Get or sett the text settings of the overlayed text.
        /// </summary>
        IImageOverlayHelperParameter OverlayTextParameter { get; set; }

        /// <summary>
        ///     Property to set the transparency.
        /// </summary>
        int Opacity { get; set; }

        /// <summary>
        ///     Property to publish the filename of the during inspection bitmap and the active state of the overlay.
        /// </summary>
        string DuringInspectionBitmapName { get; set; }

        #endregion Eigenschaften

        #region Functions

        /// <summary>
        ///     Generates a bitmap with the given text.
        /// </summary>
        /// <param name="aTextStorage">the text storage to generates the bitmap from.</param>
        /// <returns>Filename of the generated bitmap.</returns>
        string GenerateTextBitmap(ITextStorage aTextStorage);

        /// <summary>
        ///     Generates a bitmap with the given text.
        /// </summary>
        /// <param name="aTextStorage">the text storage to generates the bitmap from.</param>
        /// <returns>Filename of the generated bitmap.</returns>
        string GenerateDuringInspectionBitmap(ITextStorage aTextStorage);

        /// <summary>
        ///     Merges the given TextStorages to the given image.
        /// </summary>
        /// <param name="aImage">Image where the text storages should be merged to.</param>
        /// <param name="aDuringInspectionData">OverlayTexts of the station during inspection.</param>
        /// <param name="aDamageCode">OverlayTexts of the new damage code.</param>
        void AddOverlayTextToImage(Image aImage, ITextStorage aDuringInspectionData, ITextStorage aDamageCode);

        #endregion Functions
    }

    #region Interface IImageOverlayHelperParameter

    /// <summary>
    ///     Interface containing settings for the image of the overlayed text.
    /// </summary>
    public interface IImageOverlayHelperParameter
    {
        #region Eigenschaften

        /// <summary>
        ///     Get or sett value for padding between text and border of the image.
        /// </summary>
        Padding Padding { get; }

        /// <summary>
        ///     Get or sett the value specifying whether a shade is shown behind text or not.
        /// </summary>
        bool ShowShading { get; }

        /// <summary>
        ///     Get or sett the value specifying whether the a contur is drawn around the text or not.
        /// </summary>
        bool ShowTextContur { get; }

        /// <summary>
        ///     Gets the color of the overlayed text.
        /// </summary>
        Color TextColor { get; }

        /// <summary>
        ///     Gets the color of the shade behind the text.
        /// </summary>
        Color ShadingColor { get; }

        /// <summary>
        /// Every member of this interface is a getter only, so an implementation decides how the
        /// values are supplied.
        /// </summary>
        bool OverlayVideoCounter { get; }

        /// <summary>
        ///     Get or set value specifying whether the current length is overlayed on the video.
        /// </summary>
        bool OverlayLengthCounter { get; }

        /// <summary>
        ///     Gets the information if the position of the overlayed system data
        ///     (time, date, length, etc) is top, center or bottom.
        /// </summary>
        EObjectLocation PositionSystemData { get; }

        #endregion Eigenschaften
    }

    #endregion Interface IImageOverlayHelperParameter
}
