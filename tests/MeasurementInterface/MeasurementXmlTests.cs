/*
 * Reads the shipped measurement.xml through MeasurementXML and checks its version, classification
 * ranges, inner diameters and tractor setups. Every test class instance calls
 * MeasurementFile.Provide in its constructor, so the file is in the working folder before any
 * reader is created. The read methods fill a ref argument and return true on success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using MIRAVEL.Measurement.Interface;
using Xunit;

namespace MIRAVEL.Tests.MeasurementInterface
{
    /// <summary>
    /// MeasurementXML reads measurement.xml from the application folder or else from the working folder (the test output):
    /// the shipped test file is copied there once.
    /// </summary>
    internal static class MeasurementFile
    {
        /// <summary>
        /// Lazy runs the copy once per process, even when test classes run in parallel, and
        /// overwrites any older file there. If the copy throws, Lazy keeps that exception and
        /// rethrows it on every later Provide.
        /// </summary>
        private static readonly Lazy<bool> s_Copied = new Lazy<bool>(() => { File.Copy(Source(), "measurement.xml", true); return true; });

        public static void Provide() => _ = s_Copied.Value;

        /// <summary>
        /// CallerFilePath gives the compile-time path of this source file. The file is therefore
        /// found in app, two folders up in the source tree, and that tree must be present where the
        /// tests run.
        /// </summary>
        private static string Source([CallerFilePath] string aThisFile = "") => Path.Combine(Path.GetDirectoryName(aThisFile), "..", "..", "app", "measurement.xml");
    }

    public class MeasurementXmlTests
    {
        public MeasurementXmlTests() => MeasurementFile.Provide();

        [Fact]
        public void ReadsVersionClassificationAndInnerDiameters()
        {
            var xml = new MeasurementXML();
            Assert.Equal("2.1.0", xml.Version);

            // The reader replaces the null array through the ref argument.
            ClassifyRange[] ranges = null;
            Assert.True(xml.readClassificationData(ref ranges));
            Assert.Equal(3, ranges.Length);
            Assert.Equal((190.5, 210.5, 200), (ranges[2].lowerLimit, ranges[2].upperLimit, ranges[2].classValue));

            var inner = new List<SInnerDiameter>();
            Assert.True(xml.readInnerDiameter(ref inner));
            Assert.Equal(new[] { ("PVC", 150, 146), ("STZ", 200, 200) }, inner.ConvertAll(i => (i.Material, i.DN, i.InnerDiameter)));
        }

        [Fact]
        public void ReadsTractorSetupWithOneBasedWheelIndex()
        {
            var setups = new List<STractorSetup>();
            Assert.True(new MeasurementXML().readTractorSetup(ref setups));

            // Assert.Single fails unless the file holds exactly one tractor; the later calls
            // likewise require one camera and one intended setup.
            var bp = Assert.Single(setups);
            Assert.Equal("BP100", bp.TractorName);
            var cam = Assert.Single(bp.CameraSetup);
            Assert.Equal((1, 0, 50, false, false), (cam.CamConnector, cam.HeightPosition, cam.OAD, cam.TractorAttachment, cam.Lift));
            Assert.Equal((EWheelType.Rim, 200.0, false), (bp.WheelSetup[0].Wheeltype, bp.WheelSetup[0].Track, bp.WheelSetup[0].TractorAddOn));
            Assert.Equal((EWheelType.Pneumatic, 220.5, true), (bp.WheelSetup[1].Wheeltype, bp.WheelSetup[1].Track, bp.WheelSetup[1].TractorAddOn));

            // WheelIdx 2 in the file is the second wheel of the list
            var intended = Assert.Single(bp.IntendedSetup);
            Assert.Equal((300, "PVC", "P60", true), (intended.DN, intended.Material, Assert.Single(intended.WheelSetup).WheelName, Assert.Single(intended.Lift)));
        }
    }
}
