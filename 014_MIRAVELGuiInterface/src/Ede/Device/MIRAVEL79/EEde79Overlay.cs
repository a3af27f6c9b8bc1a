namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// System data overlay items.
    /// </summary>
    public enum EEde79Overlay
    {
        /// <summary>
        /// Explicit values identify each overlay; keep them stable when adding items and append new
        /// ones at the end.
        /// </summary>
        Date = 0,
        Time = 1,
        VideoCounter = 2,
        FotoCounter = 3,
        Speedo = 4,
        SpeedoGraph = 5,
        LC1 = 6,
        LC2 = 7,
        Inclination = 8,
        Temperature = 9,
        AngleOfViewNum = 10,
        AngleOfViewGraph = 11,
        Ex = 12,
        Textline = 13,
        S2253_SystemData = 14,
        iPEKVCDCX_CrawlerTemperature = 15,
        iPEKVCDCX_CrawlerPressure = 16,
        iPEKVCDCX_CrawlerRoll = 17
    }
}
