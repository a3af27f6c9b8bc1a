/*
 * View-model for the measurement hardware page. It tracks the DIO24 board and the Argus4
 * calibration: the constants K1 and K2 and a serial number. Init subscribes to board status
 * changes, pushes the board state to the view, and loads the calibration from configuration.
 * OnLoadArgusCalib lets the user pick a .KAL file, takes the serial from the file name and K1 and
 * K2 from the first two lines, then writes the path and values back to configuration. The view
 * only receives the initial state if View is set before Init; the property setters forward to the
 * view whenever one is attached.
 */
using System;
using System.Globalization;
using System.IO;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Measurement;
using Spring.Context.Support;

namespace MIRAVEL.Gui.Hardware
{
    public class VmHardwareMeasurement : IVmHardwareMeasurement
    {
        /// <summary>
        /// Overwritten from configuration in OnLoadArgusCalib before the dialog uses it.
        /// </summary>
        private string m_calibFilePath = @"c:\";
        /// <summary>
        /// A negative serial counts as absent; Init's validity check requires a value of 0 or more.
        /// </summary>
        private int m_Argus4Serial = -1;
        private int m_LisyBoardNumber = 1;
        /// <summary>
        /// Configuration keys for the calibration file path, K1, K2 and the serial, read in Init
        /// and OnLoadArgusCalib and written after a successful load.
        /// </summary>
        private const string c_ConfigElementArgus4CalibFilePath = "KIAS.Gui.Hardware.Argus4CalibFilePath";
        private const string c_ConfigElementArgus4K1 = "KIAS.Gui.Hardware.Argus4K1";
        private const string c_ConfigElementArgus4K2 = "KIAS.Gui.Hardware.Argus4K2";
        private const string c_ConfigElementArgusSN = "KIAS.Gui.Hardware.Argus4SN";

        private IViHardwareMeasurement m_View;
        private bool m_LisyBoardAvailable;
        private bool m_LisyBoardActive;
        private bool m_Argus4CalibValid;
        private double m_Argus4CalibK1;
        private double m_Argus4CalibK2;
        private IConfigurationManager m_ConfigManager;

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public void Init()
        {
            if (Dio24 != null)
            {
                // Removing the handler before adding it means repeated Init calls leave exactly
                // one subscription.
                Dio24.OnStatusChanged -= Dio24_OnStatusChanged;
                Dio24.OnStatusChanged += Dio24_OnStatusChanged;
                if (View != null)
                {
                    // Availability is read from the board object directly; the active flag comes
                    // from this view-model's own state.
                    View.LisyBoardActive = LisyBoardActive;
                    View.LisyBoardAvailable = Dio24.BoardAvailable;
                }
            }
            else
            {
                if (View != null)
                {
                    View.LisyBoardActive = false;
                    View.LisyBoardAvailable = false;
                }
            }

            // The defaults of 0.0 and -1 make missing entries fail the validity check below.
            m_Argus4CalibK1 =
                (double)ConfigManager.GetValue(c_ConfigElementArgus4K1, 0.0);
            m_Argus4CalibK2 =
                (double)ConfigManager.GetValue(c_ConfigElementArgus4K2, 0.0);
            m_Argus4Serial =
                (int)ConfigManager.GetValue(c_ConfigElementArgusSN, -1);
            // For example K1 = 1.5 with K2 = 0.0 fails the check. A failing check leaves
            // m_Argus4CalibValid as it was rather than setting it to false.
            if (m_Argus4CalibK1 != 0.0 && m_Argus4CalibK2 != 0.0
                               && m_Argus4Serial >= 0)
            {
                m_Argus4CalibValid = true;
                if (View != null)
                {
                    // The serial is padded to six digits; 1234 shows as "#001234".
                    View.Argus4Serial = $"#{m_Argus4Serial:000000}";
                }
            }
        }

        /// <summary>
        /// Raised by the board object; mirrors the board availability into the view when one is
        /// attached.
        /// </summary>
        private void Dio24_OnStatusChanged(object sender, EventArgs e)
        {
            // The availability is read from the Dio24 property, not from the sender argument.
            m_LisyBoardAvailable = Dio24.BoardAvailable;
            if (View != null)
            {
                View.LisyBoardAvailable = m_LisyBoardAvailable;
            }
        }

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public IViHardwareMeasurement View
        {
            get => m_View;
            set => m_View = value;
        }

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public IDIO24 Dio24 { get; set; }

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public bool LisyBoardAvailable
        {
            get => m_LisyBoardAvailable;
            set
            {
                m_LisyBoardAvailable = value;
                if (View != null)
                {
                    View.LisyBoardAvailable = value;
                }
            }
        }


        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public bool LisyBoardActive
        {
            get => m_LisyBoardActive;
            set
            {
                m_LisyBoardActive = value;
                if (View != null)
                {
                    View.LisyBoardActive = value;
                }
            }
        }

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public int LisyBoardNumber
        {
            get => m_LisyBoardNumber;
            set => m_LisyBoardNumber = value;
        }

        public void OnLisyBoardActiveChanged()
        {
            if (View != null)
            {
                // The view's current state becomes the new active flag. True initialises the board
                // with LisyBoardNumber, which starts at 1; false only sets the board's Active to
                // false.
                m_LisyBoardActive = View.LisyBoardActive;
                if (View.LisyBoardActive)
                {
                    try
                    {
                        AppCursor.ShowHourglass();
                        Dio24.Initialize(LisyBoardNumber);
                    }
                    finally
                    {
                        // The arrow cursor is restored even when Initialize throws; the exception
                        // still leaves this method.
                        AppCursor.ShowArrow();
                    }
                }
                else
                {
                    Dio24.Active = false;
                }
            }
        }

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public void OnLoadArgusCalib()
        {
            // The open-file dialog is taken from the Spring application context under the object
            // name "DialogOpenFile".
            var dialog =
                (IDialogOpenFile)((ContextRegistry.GetContext())
                                          .GetObject("DialogOpenFile"));
            dialog.Filter = resMessageText.CalibFile
                            + @" (*.KAL)|*.KAL";

            // The last calibration path stored in configuration replaces the field's default, with
            // C:\ used when none is stored.
            m_calibFilePath = (string)ConfigManager.GetValue(
                                               c_ConfigElementArgus4CalibFilePath,
                                               @"C:\");

            dialog.Title = resMessageText.OpenCalibFile;

            dialog.InitialDirectory = m_calibFilePath;
            string fileName = null;
            // If the dialog is cancelled, fileName stays null and the method does nothing further.
            if (dialog.Show())
            {
                fileName = dialog.FileName;
            }

            if (string.IsNullOrEmpty(fileName) == false && File.Exists(fileName))
            {
                string sn;

                var fileWithOutExtension = Path.GetFileNameWithoutExtension(fileName);
                var extension = Path.GetExtension(fileName);
                // A name shorter than two characters becomes its own prefix and then fails the
                // "NR" check.
                var prefix = fileWithOutExtension.Length >= 2
                                 ? fileWithOutExtension.Substring(0, 2)
                                 : fileWithOutExtension;

                // The extension and the prefix are compared ignoring case. For example,
                // "Nr012345.kal" passes; removing "Nr" leaves "012345", which parses to 12345.
                if (extension.Equals(".KAL", StringComparison.InvariantCultureIgnoreCase) &&
                    prefix.Equals("NR", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Only the spellings NR, Nr and nr are removed, wherever they occur in the
                    // name.
                    sn = fileWithOutExtension.Replace("NR", "");
                    sn = sn.Replace("Nr", "");
                    sn = sn.Replace("nr", "");

                    // TryParse writes straight into m_Argus4Serial, so a rejected name still sets
                    // it to 0 in memory. Configuration is not touched on this path.
                    if (!int.TryParse(sn, out m_Argus4Serial))
                    {
                        MessageDialog.Instance.ShowMessageBox(
                            EDlgIcons.Error,
                            resMessageText.InvalidArgus4CalibFile,
                            resMessageText.InvalidFileName,
                            EMessageDialogButtons.OK);
                        return;
                    }
                }
                else
                {
                    MessageDialog.Instance.ShowMessageBox(
                        EDlgIcons.Error,
                        resMessageText.InvalidArgus4CalibFile,
                        resMessageText.InvalidFileName,
                        EMessageDialogButtons.OK);
                    return;
                }

                var readerDMS = File.OpenText(fileName);
                try
                {
                    // The first line holds K1, the second K2, both with a dot as decimal separator
                    // whatever the system culture. A missing or malformed line throws out of this
                    // method after the reader is closed; both are parsed before either is stored,
                    // so a bad file leaves the calibration in memory as it was.
                    var k1String = readerDMS.ReadLine();
                    var k2String = readerDMS.ReadLine();
                    var k1 =
                        double.Parse(k1String,
                                     CultureInfo.InvariantCulture);
                    m_Argus4CalibK2 =
                        double.Parse(k2String,
                                     CultureInfo.InvariantCulture);
                    m_Argus4CalibK1 = k1;
                    m_Argus4CalibValid = true;
                    if (View != null)
                    {
                        // The view shows the serial text exactly as it appears in the file name,
                        // without the six-digit padding that Init uses.
                        View.Argus4Serial = "#" + sn;
                    }
                }
                finally
                {
                    readerDMS.Close();
                }

                // Configuration is written only after both lines parsed. The full path of the
                // chosen file is stored under the path key.
                m_calibFilePath = Path.GetFullPath(fileName);
                ConfigManager.SetValue(c_ConfigElementArgus4CalibFilePath,
                                       m_calibFilePath);
                ConfigManager.SetValue(c_ConfigElementArgus4K1,
                                       m_Argus4CalibK1);
                ConfigManager.SetValue(c_ConfigElementArgus4K2,
                                       m_Argus4CalibK2);
                ConfigManager.SetValue(c_ConfigElementArgusSN,
                                       m_Argus4Serial);
            }
        }

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public bool Argus4CalibValid => m_Argus4CalibValid;

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public double Argus4CalibK1 => m_Argus4CalibK1;

        /// <summary>
        ///     Overriden from <see cref="IVmHardwareMeasurement" />
        /// </summary>
        public double Argus4CalibK2 => m_Argus4CalibK2;

        /// <summary>
        /// Get the configuration settings manager.
        /// </summary>
        public IConfigurationManager ConfigManager
        {
            get
            {
                // Until a manager is assigned, the first read takes ConfigurationManager.Instance
                // and keeps it for later calls.
                if (m_ConfigManager == null)
                {
                    m_ConfigManager = ConfigurationManager.Instance;
                }
                return m_ConfigManager;
            }
            set => m_ConfigManager = value;
        }
    }
}
