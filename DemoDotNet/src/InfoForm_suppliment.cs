/*
 * Completes the designer-built info dialog with a caption-taking constructor and three setters
 * that write server version, API version and architecture text into its read-only boxes.
 */
using System;
using System.Windows.Forms;

namespace DemoDotNet
{
    public partial class InfoForm : Form
    {
        #region Construction and Destruction

        public InfoForm(String aCaption)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this caption replaces the fixed title set there.
            Text = aCaption;
        }
        #endregion
        #region Public mehods
        public void SetServerVersion(String aVersion)
        {
            VersionServerTextBox.Text = aVersion;
        }

        public void SetAPIVersion(String aVersion)
        {
            VersionAPITextBox.Text = aVersion;
        }

        /// <summary>
        /// Fills the box beside the "Architecture:" label.
        /// </summary>
        public void SetArchitectureVersion(String aArchitecture)
        {
            ServerArchitectureTextBox.Text = aArchitecture;
        }
        #endregion

    }
}
