using System.Windows;

namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    public interface IDetectionResponseStream
    {
        //Debounded scaled Box in the camera image
        Rect BoxRect { get; set; }
        /// <summary>
        /// Stays the same for one tracked object across stream updates.
        /// </summary>
        int TrackingId { get; set; }
        int CategoryId { get; set; }
        string CategoryName { get; set; }
        /// <summary>
        /// An integer score, not a fraction.
        /// </summary>
        int Score { get; set; }
    }
}
