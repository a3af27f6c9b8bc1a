namespace MIRAVEL.Hardware.Interface.Bob
{
    public enum ECleaningCameraMethod
    {
        /// <summary>
        /// Members after Water take implicit values 1, 2 and 3 in declaration order.
        /// </summary>
        Water = 0,
        WaterInfinite,
        AirAndWiper,
        WaterAndWiper
    }
}
