using System;
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Utils
{
    /// <summary>
    ///     Interface to describe an overlay text filter.
    /// </summary>
    public interface ITextOverlayFilterBitmapGenerator
    {
        #region Zu überschreibende Methoden

        /// <summary>
        ///     Initializes the bitmaps that are overlayed to video.
        /// </summary>
        void Init(int aWidth, int aHeight);

        /// <summary>
        ///     Refresh the bitmap in which the information of the current station is overlayed.
        /// </summary>
        /// <param name="aSecond">Frame of the corresponding video.</param>
        void RefreshCurrentStation(long aSecond);

        /// <summary>
        ///     Refresh the bitmap in which the information of the current inspection is overlayed.
        /// </summary>
        /// <param name="aSecond">Frame of the corresponding video.</param>
        void RefreshDuringInspectionBitmap(long aSecond);

        /// <summary>
        ///     Updates the bitmaps for the current frame number.
        /// </summary>
        /// <param name="aSecond">Current frame of the corresponding video.</param>
        /// <returns>
        ///     <see langword="true" /> when bitmap on top of video must be updated,
        ///     <see langword="false" /> when setting an old bitmap is sufficient.
        /// </returns>
        bool UpdateText(long aSecond);

        /// <summary>
        ///     Property giving the filename of the bitmap that should be
        ///     overlayed to video for actual recording time.
        /// </summary>
        string CurrentBitmapFileName { get; }

        /// <summary>
        /// Getter only here, while IImageOverlayHelper.TransparentColor can also be set.
        /// </summary>
        Color TransparentColor { get; }

        #endregion
    }

    /// <summary>
    /// Adds lifetime, error state and the text sources to the bitmap generator.
    /// </summary>
    public interface ITextOverlayFilter : ITextOverlayFilterBitmapGenerator
    {
        /// <summary>
        /// When false, ErrorString holds the failure text.
        /// </summary>
        bool IsValid { get; }

        string ErrorString { get; }

        /// <summary>
        ///     Frees the memory resources used by the overlay filter.
        /// </summary>
        void Dispose();

        ITextStorage TextStorageBeforeInspection { get; set; }

        ITextStorage TextStorageDuringInspection { get; set; }

        /// <summary>
        /// Typed as IList, so a List-typed property such as
        /// MiravelHappyTimeVideoOverlay.TextStorageDamageList cannot take this value without a copy
        /// or a cast.
        /// </summary>
        IList<KeyValuePair<int, ITextStorage>> TextStorageDamageList { get; set; }

        /// <summary>
        /// Both argument and result are nullable, so callers must handle a missing distance.
        /// </summary>
        Func<long?, decimal?> GetFilmposDistance { get; set; }

        IImageOverlayHelperParameter OverlayTextParameter { get; set; }

        string OverlayImageFileName { get; set; }

        bool EnableTransparency { get; set; }
    }
}
