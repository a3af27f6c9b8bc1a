/*
 * Checks that the crawler's camera picture and the DPS indicators set SVG visibility from the
 * crawler's data. Each picture is saved to a temporary file and read back with LINQ to XML, keyed
 * by element id. The constructor registers the real SVG wrapper and camera-light helper types, and
 * registers service system data, in a fresh container.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Bob;
using MIRAVEL.Gui.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Bob.BpControlForm;
using MIRAVEL.Gui.Bob.BpControlForm.SvgIndicators;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;
using Xunit;

namespace MIRAVEL.Tests.Gui
{
    /// <summary>The crawler picture and its indicators follow the crawler's data.</summary>
    [Collection("Container")]
    public class SvgPictureTests
    {
        public SvgPictureTests()
        {
            ContainerProvider.Container = new CompositeServiceLocator();
            ContainerProvider.RegisterType<ISvgDocumentWrapper, SvgDocumentWrapper>();
            ContainerProvider.RegisterType<IVmHelperForCameraLightExt, VmHelperForCameraLightExt>();
            ContainerProvider.RegisterInstance(Fake.Of<IServiceSystemData>(), "ServiceSystemData");
        }

        /// <summary>The visibility attribute of every element with an id, as the picture is written.</summary>
        private static IDictionary<string, string> Visibility(ISvgDocumentWrapper aPicture)
        {
            // Saves to a temporary file and parses it. When ids repeat, the last element's
            // visibility wins. An element without the attribute maps to null.
            var file = Path.GetTempFileName();
            aPicture.Save(file);
            var ids = XDocument.Load(file).Descendants().Where(e => e.Attribute("id") != null)
                               .GroupBy(e => (string)e.Attribute("id"))
                               .ToDictionary(g => g.Key, g => (string)g.Last().Attribute("visibility"));
            File.Delete(file);
            return ids;
        }

        [Fact]
        public void CameraLightsAndLaserOfTheCrawlerShowInTheCameraPartMirroredPicturesSwapTheSideLights()
        {
            // Lighting01 and Lighting03 are on; the others are absent from the dictionary.
            var cameraData = Fake.Of<ICameraData>(new Dictionary<string, object> { ["Lighting01"] = true, ["Lighting03"] = true });
            var crawler = Fake.Of<IBP2Base>(new Dictionary<string, object>
            {
                ["LaserAvailable"] = true, ["Laser"] = true,
                ["GetImplemented<ICameraData>"] = cameraData, ["GetImplemented<ICameraInfo>"] = Fake.Of<ICameraInfo>(),
            });
            // The camera part gets the FrontCamera id, which is the id the modifier is built with.
            var picture = new SvgDocumentWrapper(ESvgUnitType.mm, 10, 10);
            var camera = new SvgDocumentWrapper(ESvgUnitType.mm, 0, 0);
            camera.LoadSvg(new BobSvgProvider().GetTractorCamera(ECameraDevices.Orion2), ESvgUnitType.mm);
            camera.SetId(ESvgId.FrontCamera.ToString());
            picture.AddChild(camera);
            var modifier = new BobCameraSvgModifier(ESvgId.FrontCamera) { Device = crawler };

            // Not mirrored: lights 1 and 3 visible, 2 and 4 hidden, and the laser shown as on.
            modifier.ModifySvgImage(picture, false);
            var shown = Visibility(picture);
            Assert.Equal(new[] { "visible", "hidden", "visible", "hidden" }, new[] { "Lighting1", "Lighting2", "Lighting3", "Lighting4" }.Select(i => shown[i]));
            Assert.Equal("visible", shown["LaserOn"]);

            // Mirrored: side lights swap, so light 1 is hidden and light 2 is shown.
            modifier.ModifySvgImage(picture, true);
            shown = Visibility(picture);
            Assert.Equal("hidden", shown["Lighting1"]);
            Assert.Equal("visible", shown["Lighting2"]);
        }

        [Fact]
        public void LockUnitIndicatorShowsOnlyTheElementOfTheCurrentStateAndAsksForARefresh()
        {
            var indicator = new BopSvgIndicatorDpsLockUnit();
            var refreshes = 0;
            indicator.OnRefresh += () => refreshes++;

            indicator.LockUnitState = ELockUnitState.Open;
            indicator.LockUnitValveState = ELockUnitValveState.Closing;

            var shown = Visibility(indicator.Svg);
            Assert.Equal(new[] { "visible", "hidden", "hidden" }, new[] { "UnitOpen", "UnitClosed", "UnitNeutral" }.Select(i => shown[i]));
            Assert.Equal(new[] { "visible", "hidden" }, new[] { "VentClosing", "VentOpening" }.Select(i => shown[i]));
            // Each of the two state assignments raised one refresh.
            Assert.Equal(2, refreshes);
        }

        [Fact]
        public void WindingTemperatureLabelShowsValueAndUnitOnlyWhileVisible()
        {
            // The label is visible when 85 is set, then hidden before 99 is set. The text keeps 85
            // and the element is written hidden.
            var indicator = new BopCutterMotorWindingTemperature { Unit = "°C", IsTemperatureLabelVisible = true };
            indicator.Temperature = 85;
            indicator.IsTemperatureLabelVisible = false;
            indicator.Temperature = 99;

            Assert.Equal("85°C", indicator.Svg.GetElement("temperatureLabel").AsText().Text);
            Assert.Equal("hidden", Visibility(indicator.Svg)["temperatureLabel"]);
        }
    }
}
