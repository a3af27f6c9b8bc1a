/*
 * Opens the touch panel in a fresh Shell and checks where its pop-ups appear and what their
 * buttons do to the crawler. The panel form runs on its own thread, so every read of control
 * state, every screen conversion and every click goes through Invoke on that form. The crawler
 * picture's part boxes are read from the view model's private field and shifted to where the
 * picture is drawn, so that clicks land on a chosen part. Pop-up placement is judged in screen
 * coordinates against the part or button it belongs to, and the drive results against system data
 * and the reported speeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Bob;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Common;
using Xunit;

namespace MIRAVEL.Tests.App
{
    /// <summary>The touch panel on the stand-in crawler: its picture's parts and its camera column open their pop-ups beside them.</summary>
    [Collection("Container")]
    public class TouchPanelPictureTests
    {
        /// <summary>The touch panel from the menu (a window on its own thread), once its crawler picture is drawn.</summary>
        internal static BpControlForm OpenTouchPanel(Shell aShell)
        {
            var form = aShell.OpenTouchPanel();
            var picture = (PictureEdit)((Control)form.ViewBobSvg).Controls.Find("pictureEditSvg", true).Single();
            // The image is read on the form's thread; if it never appears, Wait returns false and
            // the test fails here.
            Assert.True(Shell.Wait(() => (bool)form.Invoke(new Func<bool>(() => picture.Image != null))));
            System.Threading.Thread.Sleep(1000);
            return form;
        }

        /// <summary>
        /// RectangleToScreen runs on the form's thread and turns aRect into screen coordinates, so
        /// rectangles from different controls can be compared.
        /// </summary>
        private static Rectangle OnScreen(BpControlForm aForm, Control aControl, Rectangle aRect) =>
            (Rectangle)aForm.Invoke(new Func<Rectangle>(() => aControl.RectangleToScreen(aRect)));

        /// <summary>
        /// Converts the whole client area of aControl.
        /// </summary>
        private static Rectangle OnScreen(BpControlForm aForm, Control aControl) => OnScreen(aForm, aControl, aControl.ClientRectangle);

        [Fact]
        public void AClickOnAPartOfTheCrawlerPictureOpensThatPartsPopUpAboveItAndItsButtonsDriveTheCrawler()
        {
            using (var shell = new Shell())
            {
                var form = OpenTouchPanel(shell);
                var svg = (ucBpControlSvg)form.ViewBobSvg;
                var picture = (PictureEdit)svg.Controls.Find("pictureEditSvg", true).Single();
                // where the view model drew each part, and where the picture is drawn in its box
                var parts = (IDictionary<ESvgId, Rectangle>)typeof(VmBobSvg).GetField("m_BoundingBoxes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(svg.ViewModelSvg);
                var drawn = picture.ViewInfo.PictureRect;
                // The boxes are relative to the drawn image, so each is shifted by where the image
                // sits in its box: a box at (10, 20) with the image drawn at (5, 0) becomes (15,
                // 20).
                Rectangle Part(ESvgId aPart) { var b = parts[aPart]; b.Offset(drawn.Location); return b; }
                void ClickAt(Rectangle aPart) =>
                    form.Invoke(new MethodInvoker(() => svg.OnMouseUp(picture, new MouseEventArgs(MouseButtons.Left, 1, aPart.X + aPart.Width / 2, aPart.Y + aPart.Height / 2, 0))));
                var tractorPopUp = form.ViewBobSvg.ViewTractorPopUp.PopUpMenuPanel;
                var liftPopUp = form.ViewBobSvg.ViewLiftPopUp.PopUpMenuPanel;
                var adapterPopUp = form.ViewBobSvg.ViewCameraAdapterPopUp.PopUpMenuPanel;

                ClickAt(Part(ESvgId.Tractor));
                Assert.True(Shell.Wait(() => tractorPopUp.Visible));
                // Only the clicked part's pop-up may show.
                Assert.False(liftPopUp.Visible || adapterPopUp.Visible);

                var lift = Part(ESvgId.LiftPost);
                ClickAt(lift);
                Assert.True(Shell.Wait(() => liftPopUp.Visible));
                Assert.False(tractorPopUp.Visible || adapterPopUp.Visible);
                var popUp = OnScreen(form, liftPopUp);
                var part = OnScreen(form, picture, lift);
                // The pop-up must lie wholly above the lift post and overlap it horizontally; on
                // failure the message shows both rectangles.
                Assert.True(popUp.Bottom <= part.Top && popUp.Right > part.Left && popUp.Left < part.Right, popUp + " over " + part);

                // its up button lifts the crawler's lift
                var systemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
                int height = systemData.LiftHeight;
                // The pop-up's lift-up button wraps an inner CameraControlButton, and that inner
                // button is the one clicked.
                var up = (SimpleButton)liftPopUp.Controls.Find("cameraButtonLiftUp", true).Single().Controls.Find("CameraControlButton", false).Single();
                form.Invoke(new MethodInvoker(up.PerformClick));
                Assert.True(Shell.Wait(() => systemData.LiftHeight > height));
            }
        }

        [Fact]
        public void TheCruiseControlPopUpDrivesTheCrawlerAtItsSpeedAndItsFasterButtonSpeedsItUp()
        {
            using (var shell = new Shell())
            {
                var form = OpenTouchPanel(shell);
                var bar = (ucBpTractorChassis)form.ViewBobTractorChassis;
                var popUp = (Control)bar.TempomatPopUp;
                // Finds the named wrapper anywhere under aIn, then its direct CameraControlButton
                // child.
                SimpleButton Button(Control aIn, string aName) => (SimpleButton)aIn.Controls.Find(aName, true).Single().Controls.Find("CameraControlButton", false).Single();
                void Click(SimpleButton aButton) => form.Invoke(new MethodInvoker(aButton.PerformClick));
                var faster = Button(popUp, "cameraButtonTempomatFaster");
                var smartPanel = shell.Window.SmartPanel;

                // the bar's cruise-control button opens its pop-up and switches it on: the crawler drives at its value
                Click(Button(bar, "cameraDropDownButtonTempomat"));
                // The pop-up has opened and its faster button is enabled.
                Assert.True(Shell.Wait(() => popUp.Visible && faster.Enabled));
                // Switching cruise control on makes the smart panel report a speed above zero.
                Assert.True(Shell.PumpBeside(form, () => smartPanel.Speed > 0));
                int speed = smartPanel.Speed;
                Click(faster);
                Assert.True(Shell.PumpBeside(form, () => smartPanel.Speed > speed));
                // The panel's length counter must show the same speed as the smart panel.
                Assert.True(Shell.Wait(() => form.ViewBobLengthCounter.Speed == smartPanel.Speed));

                // its on/off button stops the crawler
                Click(Button(popUp, "cameraButtonWithTextTempomat"));
                Assert.True(Shell.PumpBeside(form, () => smartPanel.Speed == 0));
                Assert.True(Shell.Wait(() => form.ViewBobLengthCounter.Speed == 0));
            }
        }

        [Fact]
        public void TheCameraColumnsPopUpOpensBesideTheColumnInBothArrangements()
        {
            using (var shell = new Shell())
            {
                // the stored arrangement (2): the camera column on the left
                var form = OpenTouchPanel(shell);
                var light = (CameraPopUpButton)((Control)form.ViewBobCamera).Controls.Find("cameraPopUpButtonLight", true).Single();
                var button = light.Controls.Find("CameraControlButton", false).Single();
                var arrow = (SimpleButton)light.Controls.Find("ArrowButton", false).Single();
                var popUp = light.PopUpMenuPanel.PopUpMenuPanel;
                // The form's own area on screen; its horizontal middle decides which side the
                // column is on.
                var screen = OnScreen(form, form);
                // the pop-up leaves the light button free, on the side away from the screen's edge
                void OpensBeside(bool aColumnLeft)
                {
                    // The arrow beside the light button opens its pop-up.
                    form.Invoke(new MethodInvoker(arrow.PerformClick));
                    Assert.True(Shell.Wait(() => popUp.Visible));
                    var place = OnScreen(form, popUp);
                    var beside = OnScreen(form, button);
                    // The column counts as left when the button's right edge lies left of the
                    // form's middle.
                    Assert.Equal(aColumnLeft, beside.Right < screen.Left + screen.Width / 2);
                    // With a left column the pop-up must start at or right of the button's right
                    // edge; otherwise it must end at or left of the button's left edge.
                    Assert.True(aColumnLeft ? place.Left >= beside.Right : place.Right <= beside.Left, place + " beside " + beside);
                }
                OpensBeside(true);

                // the camera column to the right, as the MiniLite Pro configuration's box "camera touch right" sets it
                var creator = ContainerProvider.GetInstance<IBpControlFormCreator>();
                try
                {
                    // The creator's arrangement is changed while the panel is open, and a second
                    // passes before the pop-up is opened again, now expected beside a column on
                    // the right.
                    creator.CameraAndWinchControlsArrangement = ETouchPanelControlsArrangement.CAMERA_AND_WINCH_CONTROLS_LEFT;
                    System.Threading.Thread.Sleep(1000);
                    OpensBeside(false);
                }
                finally
                {
                    // The arrangement is set back whether the check passes or not.
                    creator.CameraAndWinchControlsArrangement = ETouchPanelControlsArrangement.CAMERA_AND_WINCH_CONTROLS_RIGHT;
                }
            }
        }
    }
}
