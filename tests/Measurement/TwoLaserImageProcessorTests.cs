/*
 * Drives the two-laser image processor with drawn frames and checks how it groups them into slices
 * by camera rotation. Each frame carries two red laser spots, and their spacing sets the measured
 * radius. The processor reads the rotation angle itself: from the crawler in the first test, from
 * a supplied function in the second. So the angle must be set before each ProcessImage call. Slice
 * events and GetSlice show which images form a slice and when it completes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Devices.Stub;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using MIRAVEL.Measurement.Software.TwoLaser;
using MIRAVEL.Tests.App;
using Xunit;

namespace MIRAVEL.Tests.Measurement
{
    [Collection("Container")]
    public class TwoLaserImageProcessorTests
    {
        /// <summary>
        /// Camera parameters shared by both tests; each image processor is built for them.
        /// </summary>
        private static readonly TwoLaserParameter ORPHEUS = new TwoLaserParameter(ECameraDevices.CAM_ORPHEUS, 0, false, EVideoNorm.PAL, 0);

        // two red laser points aSpacing px apart on a black 640 px wide frame: the stand-in library gives 554.26 px * 33 mm / aSpacing, 18.29 cm at 100 px
        private static Bitmap Frame(int aSpacing)
        {
            // The spots are 6 px circles centred on row 240, placed symmetrically about column
            // 320, so only their spacing varies. Integer halving makes an odd spacing lose one
            // pixel.
            var bmp = new Bitmap(640, 480);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Black);
                g.FillEllipse(Brushes.Red, 320 - aSpacing / 2 - 3, 237, 6, 6);
                g.FillEllipse(Brushes.Red, 320 + aSpacing / 2 - 3, 237, 6, 6);
            }
            return bmp;
        }

        [Fact]
        public void FramesOfOneTurnOfTheCameraHeadMakeASliceOfWallDistancesWhoseMinimumExtentIsThePipeDiameter()
        {
            Shell.Start();
            var processor = ContainerProvider.GetInstance<ITwoLaserComponentsBuilder>().CreateImageProcessor(ORPHEUS);
            var events = new List<string>();
            processor.NewSliceCreated += (s, e) => events.Add("new " + e.SliceId + ":" + e.ImageIdStart + "-" + e.ImageIdEnd);
            processor.SliceCompleted += (s, e) => events.Add("completed " + e.SliceId);
            // Fourteen frames at 0°, 30° and so on up to 390°. The thirteenth, at 360°, closes a
            // full turn. The fourteenth, wrapped to 30°, starts no second slice within this run.
            for (int angle = 0; angle <= 390; angle += 30)
            {
                DeviceRegistration.Devices.Bob.Crawler.RotationAngle = angle % 360;
                using (var frame = Frame(100)) processor.ProcessImage(frame, 0);
            }

            // The new-slice text is built when the event is raised, so ImageIdEnd was already 13
            // at that moment.
            Assert.Equal(new[] { "new 1:1-13", "completed 1" }, events);
            var slice = processor.GetSlice(1);
            Assert.Equal(13, slice.ImageData.Count());
            Assert.All(slice.ImageData, d => Assert.Equal(18.29, d.Radius, 2));
            var builder = ContainerProvider.GetInstance<ITwoLaserComponentsBuilder>();
            var spline = builder.CreateContoursFitter().FitBSpline(slice, EShapeType.ClosedBSpline);
            builder.CreateShapeComputation(1024).GetMinMaxExtend(spline, out ILine2D min, out ILine2D max, out double mean);
            // The fitted contour is a circle of radius 18.29 cm, so its shortest extent matches
            // the diameter to one decimal.
            Assert.Equal(2 * 18.29, Math.Sqrt(Math.Pow(min.First.X - min.Second.X, 2) + Math.Pow(min.First.Y - min.Second.Y, 2)), 1);
        }

        [Fact]
        public void ASliceIsCompleteOnceItsImagesCoverAFullTurnInEitherSenseAndTurningBackCountsAgainstIt()
        {
            Shell.Start();
            double? angle = null;
            // The builder reads the angle through this function, which returns whatever the
            // captured variable holds when each image is processed.
            var processor = new TwoLaserComponentsBuilder(() => angle).CreateImageProcessor(ORPHEUS);
            var completed = new List<int>();
            processor.SliceCompleted += (s, e) => completed.Add(e.SliceId);
            // Image ids count every processed image, including the one without an angle, so the
            // first angled image is id 2.
            Action<double?> image = a => { angle = a; using (var frame = Frame(80)) processor.ProcessImage(frame, 12.5); };

            image(null); // no angle: in no slice
            Assert.Throws<TwoLaserLibExceptionUnknownId>(() => processor.GetSlice(1));
            foreach (var a in new double[] { 0, 170, 100, 260, 180 }) image(a); // +170 -70 +160 -80 (the shorter way): 180°
            Assert.Empty(completed);
            Assert.Equal(new[] { 2, 6 }, new[] { processor.GetSlice(1).ImageIdStart, processor.GetSlice(1).ImageIdEnd });
            // These are images 7 and 8. The turn stands at 340° after image 7 and passes a full
            // turn only with image 8.
            foreach (var a in new double[] { 340, 150 }) image(a); // +160 +170: 510°
            Assert.Equal(new[] { 1 }, completed);
            // From 150° to 0° is −150° the short way. Images 9 to 12 then turn −360° from 0°,
            // which completes slice 2 at image 12.
            foreach (var a in new double[] { 0, -120, -240, -360 }) image(a); // the other sense: a new slice from image 9
            Assert.Equal(new[] { 1, 2 }, completed);
            Assert.Equal(new[] { 9, 12 }, new[] { processor.GetSlice(2).ImageIdStart, processor.GetSlice(2).ImageIdEnd });
            // The second ProcessImage argument is stored on each image as its length counter
            // distance.
            Assert.All(processor.GetSlice(2).ImageData, d => Assert.Equal(12.5, d.LengthCounterDistance));
        }
    }
}
