using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.ComponentModel;
using System.IO;

namespace _2253Player
{
    /// <summary>
    /// This class implements the user interface of the GUI.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The display window sits where StatusBar is placed in the XAML (14, 76); the status bar
        /// moves down by the frame height while previewing.
        /// </summary>
        public const int DISP_OFFSET_X = 14;
        public const int DISP_OFFSET_Y = 76;
        public const int STATUS_OFFSET_NORMAL = 76;
        /// <summary>
        /// 76 plus the 141-pixel settings bar.
        /// </summary>
        public const int STATUS_OFFSET_SETTINGS = 217;
        /// <summary>
        /// TopControls is this much wider than its background: 333 = 320 + 13.
        /// </summary>
        public const int TOP_OFFSET_X = 13;
        /// <summary>
        /// Exit button left is width minus this; for 320 that is 293.793, its XAML position.
        /// </summary>
        public const double EXIT_OFFSET_X = 26.207;
        public const int DEFAULT_WIDTH = 320;

        private DisplayWin disp = new DisplayWin(0, 0);
        int m_width = 320;
        int m_height = 240;

        string m_RecFilename;
        DispatcherTimer m_StsTimer;

        /// <summary>
        /// Stream indices: 0 is preview and 1 is record; the S2253 calls pass them as literal last
        /// arguments.
        /// </summary>
        public const int PREVIEW = 0, RECORD = 1;
        /// <summary>
        /// Constructor, initializes the GUI and calls setup()
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            setup();
        }

        /// <summary>
        /// Opens the default S2253 device, sets up the display window, and checks for devices.
        /// </summary>
        private void setup()
        {
            int ndev = 0;
            UInt32 serialNum = 0;

            Sensoray.S2253.Open(0);
            Sensoray.S2253.GetNumDevices(ref ndev);


            /* Get serial number of 2253 */
            if (ndev == 0)
            {
                MessageBox.Show("No 2253s found.  Application will now close.");
                Dispatcher.BeginInvoke(new Action(Close)); 
            }
            else
            {
                Sensoray.S2253.GetSerialNumber(ref serialNum, 0);
                m_RecFilename = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\clip1.mp4";
                // Startup values mirror the XAML defaults: NTSC, 320x240 on both streams, line-in
                // audio, and record stream 1 as H.264 at 2500 kbps with audio. Preview stream 0 is
                // UYVY.
                Sensoray.S2253.SetVidSys(Sensoray.S2253.MID2253_VIDSYS.MID2253_VIDSYS_NTSC, 0);
                Sensoray.S2253.SetImageSize(DEFAULT_WIDTH, 240, 0, 0);
                Sensoray.S2253.SetImageSize(DEFAULT_WIDTH, 240, 0, 1);
                Sensoray.S2253.SetStreamType(Sensoray.S2253.MID2253_STREAMTYPE.MID2253_STYPE_UYVY, 0, 0);
                Sensoray.S2253.SetStreamType(Sensoray.S2253.MID2253_STREAMTYPE.MID2253_STYPE_H264, 0, 1);
                Sensoray.S2253.SetBitrate(2500, 0, 1);
                Sensoray.S2253.SetRecordMode(Sensoray.S2253.MID2253_RECMODE.MID2253_RECMODE_AV, 0, 1);
                Sensoray.S2253.SetMp4Mode(Sensoray.S2253.MID2253_MP4MODE.MID2253_MP4MODE_STANDARD, 0, 1);
                Sensoray.S2253.SetAudioInput(Sensoray.S2253.MID2253_AUDIO_INPUT.MID2253_AUDIO_LINE, 0);

                /* Display window is used to display the video */
                disp.Initialize();

                // Must follow disp.Initialize, which is what makes disp.Handle non-zero.
                Sensoray.S2253.SetStreamWindow(disp.Handle, 0, 0);

                disp.Activated += new EventHandler(disp_Activated);

                /* Hide few elements at startup*/
                BtnStpPreview.Visibility = Visibility.Hidden;
                BtnStpRecord.Visibility = Visibility.Hidden;
                BtnSettingsHide.Visibility = Visibility.Hidden;
                /* Move the StatusBar a little bit to the top.  Everything's offset by a few pixels that won't line up without doing this*/
                Canvas.SetTop(StatusBar, STATUS_OFFSET_NORMAL);
                
                SettingsBar.Visibility = Visibility.Hidden;
                TxtFilename.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\clip1.mp4";

                /* Start the status update timer */
                m_StsTimer = new DispatcherTimer();
                m_StsTimer.Interval = TimeSpan.FromMilliseconds(900);
                m_StsTimer.Tick += new EventHandler(m_StsTimer_Tick);
                m_StsTimer.Start();
            }
        }


        /// <summary>
        /// Event handler triggered when the DisplayWin gains focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void disp_Activated(object sender, EventArgs e)
        {
            // Activation goes back to this window so focus stays with its controls rather than the
            // control-less video window.
            this.Activate();
        }

        /// <summary>
        /// Event handler that is triggered when the left mouse button is depressed.  Informs the operating system that a drag event has been captured and moves the mouse.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Both windows go topmost during the drag so the video window, following through
            // OnLocationChanged, stays above other windows with this one; it is cleared once
            // DragMove returns on button release.
            disp.Topmost = true;
            this.Topmost = true;
            this.DragMove();
            disp.Topmost = false;
            this.Topmost = false;
        }

        /// <summary>
        /// Event triggered when this window is closed.  Stops the stream preview and record operations, closes the S2253 device, and closes the display window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            Sensoray.S2253.StopStream(0, 0);
            Sensoray.S2253.StopStream(0, 1);
            Sensoray.S2253.Close(0);
            // disp is a separate top-level window; while it exists, even hidden, the application
            // does not shut down under the default last-window-closed rule.
            disp.Close();
        }

        /// <summary>
        /// Called when the preview button is clicked.  Hides a few of the controls on the top bar and displays the effect of animating the display window.  Then starts preview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnPreviewClick(object sender, RoutedEventArgs e)
        {
            BtnPreview.Visibility = Visibility.Hidden;
            BtnStpPreview.Visibility = Visibility.Visible;
            BtnSettings.IsEnabled = false;
            TopControls.Width = m_width + TOP_OFFSET_X;
            TopBkgnd.Width = m_width;
            Canvas.SetLeft(btnExit, m_width - EXIT_OFFSET_X);
            StatusBar.Width = m_width;
            StatusBkgnd.Width = m_width;
            disp.Width = m_width;
            disp.Height = 4;
            disp.Left = this.Left + DISP_OFFSET_X;
            disp.Top = this.Top + DISP_OFFSET_Y;
            disp.Show();
            // m_height / 50 is integer division: 240 rows give a step of 4, 480 give 9. Heights
            // grow from 5 in those steps while the status bar follows the bottom edge.
            double step = m_height / 50;
            int _step = Convert.ToInt32(Math.Ceiling(step));
            for (int i = 5; i < m_height; i = i + _step)
            {
                disp.Height = i;
                Canvas.SetTop(StatusBar, STATUS_OFFSET_NORMAL + i);
            }
            // The loop stops short of m_height, so the final size and status position are set
            // exactly here.
            disp.Height = m_height;
            Canvas.SetTop(StatusBar, STATUS_OFFSET_NORMAL + m_height);
            // Video preview starts after the window reaches full size. Audio preview follows the
            // Record setting.
            Sensoray.S2253.StartPreview(0, 0);

            if (RdbVideoAndAudio.IsChecked == true)
            {
                Sensoray.S2253.StartAudioPreview(0);
            }
            
        }

        /// <summary>
        /// Event handler called when the window moves.  Used to move the display window at the same time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLocationChanged(object sender, EventArgs e)
        {
            // Same offsets as in OnBtnPreviewClick, so the video window stays below the top bar
            // while this window moves.
            disp.Left = this.Left + DISP_OFFSET_X;
            disp.Top = this.Top + DISP_OFFSET_Y;

        }

        /// <summary>
        /// Event called when pressing the exit button in the GUI.  Closes this window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExitClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event called when clicking the record button.  Verifies that the file does not already exist so as not to overwrite it without consent.  Then starts recording until the stop button is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onBtnRecordClick(object sender, RoutedEventArgs e)
        {
            // Loops until the name is new or overwriting is accepted. Yes re-checks the name after
            // the dialog, unchanged if the dialog was cancelled; Cancel or closing the box returns
            // without recording.
            while (true)
            {
                if (File.Exists(m_RecFilename))
                {
                    string msg = String.Format("The file {0} already exists. Would you like to specify a new file name?  Click yes to select a new file name, click no to overwrite or click cancel to abort.", m_RecFilename);
                    MessageBoxResult mbr = MessageBox.Show(msg, "Confirm overwrite or rename", MessageBoxButton.YesNoCancel);
                    if (mbr == MessageBoxResult.Yes)
                    {
                        changeFilename();
                        continue;
                    }
                    else if (mbr == MessageBoxResult.Cancel)
                        return;
                    else
                        break;  // Overwrite
                }
                else
                    break;   // No file
            }
            int ret = Sensoray.S2253.StartRecord(m_RecFilename, 1, 0, 1);

            BtnRecord.Visibility = Visibility.Hidden;
            BtnStpRecord.Visibility = Visibility.Visible;
            BtnSettings.IsEnabled = false;
        }

        /// <summary>
        /// Event called when the left mouse button is released.  Used to finish a  window drag event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            disp.Topmost = false;
            this.Topmost = false;
        }

        /// <summary>
        /// The status timer.  Used to check the status of both preview and record by using a message in the API.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_StsTimer_Tick(object sender, EventArgs e)
        {

            Sensoray.S2253.MID2253STATUS sts;
            string Messages = "";
            // Stream 0 is the preview stream and reports bIsRunning; stream 1 is the record stream
            // and reports bIsRecording and the file size in MB.
            Sensoray.S2253.GetStatus(out sts, 0, 0);
            if (sts.bIsRunning)
                Messages += "Previewing";
            Sensoray.S2253.GetStatus(out sts, 0, 1);
            if (sts.bIsRecording)
            {
                if(Messages.Length > 0)
                    Messages += " and ";
                Messages += String.Format("Recording [{0} MB]", sts.iFileSize);
            }
            if (Messages.Length > 0)
            {
                StatusText.Text = Messages;
                // While anything is active the text toggles every tick, blinking at the 900 ms
                // timer period.
                if(StatusText.IsVisible)
                    StatusText.Visibility = Visibility.Hidden;
                else
                    StatusText.Visibility = Visibility.Visible;
            }
            else
            {
                StatusText.Visibility = Visibility.Visible;
                StatusText.Text = "Idle";
                // Settings is disabled when preview or record starts and comes back only here,
                // once neither stream reports activity.
                BtnSettings.IsEnabled = true;
            }
            Sensoray.S2253.RepaintWindow(disp.HDC, 0, 0);
        }

        /// <summary>
        /// Called when the preview stop button is pressed.  Turns preview off and reverts the GUI to the way it was before pressing the preview button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnStpPreviewClick(object sender, RoutedEventArgs e)
        {
            // Settings is re-enabled later by the status timer, not here.
            disp.Hide();
            Canvas.SetTop(StatusBar, STATUS_OFFSET_NORMAL);
            Sensoray.S2253.StopAudioPreview(0);
            Sensoray.S2253.StopStream(0, 0);
            BtnPreview.Visibility = Visibility.Visible;
            BtnStpPreview.Visibility = Visibility.Hidden;
            // Restores the 320-wide layout: 333 = 320 + TOP_OFFSET_X and 293.793 = 320 -
            // EXIT_OFFSET_X.
            TopControls.Width = 333;
            TopBkgnd.Width = 320;
            Canvas.SetLeft(btnExit, 293.793);
            StatusBar.Width = 320;
            StatusBkgnd.Width = 320;
        }

        /// <summary>
        /// Called when the record stop button is pressed.  Stops record, switches buttons.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onBtnStpRecordClick(object sender, RoutedEventArgs e)
        {
            Sensoray.S2253.StopStream(0, 1);
            BtnRecord.Visibility = Visibility.Visible;
            BtnStpRecord.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Called when the settings button is pressed.  Displays a few extra options used for video settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSettingsClicked(object sender, RoutedEventArgs e)
        {
            Canvas.SetTop(StatusBar, STATUS_OFFSET_SETTINGS);   // Move the StatusBar downwards to accomodate for the settings bar
            SettingsBar.Visibility =Visibility.Visible;
            BtnPreview.IsEnabled = false;
            BtnRecord.IsEnabled = false;
            BtnSettings.Visibility = Visibility.Hidden;
            BtnSettingsHide.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Called when the 'back' arrow is clicked on the settings bar. Saves the current record and preview settings and restores the GUI back to normal.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnSettingsHideClicked(object sender, RoutedEventArgs e)
        {
            // Settings reach the device only here, when the settings bar is closed. These radio
            // buttons are not three-state, so IsChecked holds true or false.
            Sensoray.S2253.SetVidSys((RdbNTSC.IsChecked.Value) ? Sensoray.S2253.MID2253_VIDSYS.MID2253_VIDSYS_NTSC : Sensoray.S2253.MID2253_VIDSYS.MID2253_VIDSYS_PAL, 0);
            
            // Both streams get the slider value; Convert.ToUInt32 rounds to the nearest whole
            // kbps, halves to even.
            Sensoray.S2253.SetBitrate(Convert.ToUInt32(SldBitrate.Value), 0, 1); // Record Bitrate Setting
            Sensoray.S2253.SetBitrate(Convert.ToUInt32(SldBitrate.Value), 0, 0); // Preview Bitrate Setting

            Sensoray.S2253.SetStreamType((RdbH264.IsChecked.Value) ? Sensoray.S2253.MID2253_STREAMTYPE.MID2253_STYPE_H264 : Sensoray.S2253.MID2253_STREAMTYPE.MID2253_STYPE_UYVY, 0, 1);
            Sensoray.S2253.SetRecordMode((RdbVideoAndAudio.IsChecked.Value) ? Sensoray.S2253.MID2253_RECMODE.MID2253_RECMODE_AV : Sensoray.S2253.MID2253_RECMODE.MID2253_RECMODE_VIDEO,0,1);
            Sensoray.S2253.SetAudioInput((RdbAudioLineIn.IsChecked.Value )? Sensoray.S2253.MID2253_AUDIO_INPUT.MID2253_AUDIO_LINE : Sensoray.S2253.MID2253_AUDIO_INPUT.MID2253_AUDIO_MIC,0);

            // Each size item must read as three digits, a separator and three digits: "720x576"
            // gives width 720 from characters 0-2 and height 576 from characters 4-6.
            m_width = Int32.Parse(CmbSize.Text.Substring(0, 3));
            m_height = Int32.Parse(CmbSize.Text.Substring(4, 3));
            Sensoray.S2253.SetImageSize(m_width, m_height, 0, 1);
            Sensoray.S2253.SetImageSize(m_width, m_height, 0, 0);
            
            BtnSettings.Visibility=Visibility.Visible;
            BtnSettingsHide.Visibility = Visibility.Hidden;  
            SettingsBar.Visibility = Visibility.Hidden;     
            Canvas.SetTop(StatusBar, STATUS_OFFSET_NORMAL);
            BtnPreview.IsEnabled = true;
            BtnRecord.IsEnabled = true;
        }

        /// <summary>
        /// Updates the label near the video bitrate slider bar to values nearer to the actual bitrate.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSldBitrateValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // ValueChanged fires while InitializeComponent applies the XAML value of 2500, before
            // LblBitrate exists. IsInitialized stays false until then. {0:0} shows whole kbps,
            // e.g. 2500.6 as 2501.
            if (this.IsInitialized)
                LblBitrate.Content = String.Format("{0:0} kbps", SldBitrate.Value);
        }

        /// <summary>
        /// Called when the filename browse button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnBrowseRecordFileNameClick(object sender, RoutedEventArgs e)
        {
            changeFilename();
        }

        /// <summary>
        /// Opens a dialog box that allows the user to either browse for a file to use as output or lets them type it in.
        /// </summary>
        private void changeFilename()
        {
            Microsoft.Win32.OpenFileDialog outputBrowse = new Microsoft.Win32.OpenFileDialog();
            outputBrowse.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            outputBrowse.FileName = "clip1";
            outputBrowse.DefaultExt = ".mp4";
            outputBrowse.Filter = "MPEG files (.mp4)|*.mp4";
            // The dialog picks an output name, so a file that does not exist yet is accepted; a
            // name typed without an extension gets .mp4.
            outputBrowse.CheckFileExists = false;

            if (outputBrowse.ShowDialog() == true)
            {
                TxtFilename.Text = outputBrowse.FileName;
                m_RecFilename = outputBrowse.FileName; // Set the filename
            }

        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            

        }

        
     
       

    }
}
