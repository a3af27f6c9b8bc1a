/*
 * Plain data holder for one detection result: a box rectangle, tracking and category ids, a
 * category name and an integer score.
 */
using System.Windows;
using MIRAVEL.Service.Interface.GrpcAutoCam;

namespace MIRAVEL.Service.GrpcAutoCam.Client
{
    class DetectionResponseStream : IDetectionResponseStream
    {
        public Rect BoxRect { get; set; }
        public int TrackingId { get; set; }
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }
        public int Score { get; set; }
    }
}
