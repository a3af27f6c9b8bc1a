namespace DemoDotNet
{
    public partial class InfoForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
            this.MiravelAddressPanel = new System.Windows.Forms.Panel();
            this.MiravelAddressWebLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MiravelAddressCountryLabel = new System.Windows.Forms.Label();
            this.MiravelAddressCityLabel = new System.Windows.Forms.Label();
            this.MiravelAddressStreetLabel = new System.Windows.Forms.Label();
            this.MiravelAddressNameLabel = new System.Windows.Forms.Label();
            this.MiravelLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.InfoStatusStrip = new System.Windows.Forms.StatusStrip();
            this.CopyrightToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SoftControlInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.ServerArchitectureTextBox = new System.Windows.Forms.TextBox();
            this.ServerArchitectureLabel = new System.Windows.Forms.Label();
            this.VersionAPITextBox = new System.Windows.Forms.TextBox();
            this.VersionServerTextBox = new System.Windows.Forms.TextBox();
            this.VersionAPILabel = new System.Windows.Forms.Label();
            this.VersionServerLabel = new System.Windows.Forms.Label();
            this.MiravelAddressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MiravelLogoPictureBox)).BeginInit();
            this.InfoStatusStrip.SuspendLayout();
            this.SoftControlInfoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MiravelAddressPanel
            // 
            this.MiravelAddressPanel.AutoSize = true;
            this.MiravelAddressPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MiravelAddressPanel.Controls.Add(this.MiravelAddressWebLinkLabel);
            this.MiravelAddressPanel.Controls.Add(this.MiravelAddressCountryLabel);
            this.MiravelAddressPanel.Controls.Add(this.MiravelAddressCityLabel);
            this.MiravelAddressPanel.Controls.Add(this.MiravelAddressStreetLabel);
            this.MiravelAddressPanel.Controls.Add(this.MiravelAddressNameLabel);
            this.MiravelAddressPanel.Location = new System.Drawing.Point(418, 13);
            this.MiravelAddressPanel.Name = "MiravelAddressPanel";
            this.MiravelAddressPanel.Size = new System.Drawing.Size(190, 97);
            this.MiravelAddressPanel.TabIndex = 0;
            // 
            // MiravelAddressWebLinkLabel
            // 
            this.MiravelAddressWebLinkLabel.AutoSize = true;
            this.MiravelAddressWebLinkLabel.Location = new System.Drawing.Point(3, 84);
            this.MiravelAddressWebLinkLabel.Name = "MiravelAddressWebLinkLabel";
            this.MiravelAddressWebLinkLabel.Size = new System.Drawing.Size(69, 13);
            this.MiravelAddressWebLinkLabel.TabIndex = 1;
            this.MiravelAddressWebLinkLabel.TabStop = true;
            this.MiravelAddressWebLinkLabel.Text = "www.miravel.example";
            // 
            // MiravelAddressCountryLabel
            // 
            this.MiravelAddressCountryLabel.AutoSize = true;
            this.MiravelAddressCountryLabel.Location = new System.Drawing.Point(3, 63);
            this.MiravelAddressCountryLabel.Name = "MiravelAddressCountryLabel";
            this.MiravelAddressCountryLabel.Size = new System.Drawing.Size(49, 13);
            this.MiravelAddressCountryLabel.TabIndex = 0;
            this.MiravelAddressCountryLabel.Text = "Germany";
            // 
            // MiravelAddressCityLabel
            // 
            this.MiravelAddressCityLabel.AutoSize = true;
            this.MiravelAddressCityLabel.Location = new System.Drawing.Point(3, 42);
            this.MiravelAddressCityLabel.Name = "MiravelAddressCityLabel";
            this.MiravelAddressCityLabel.Size = new System.Drawing.Size(68, 13);
            this.MiravelAddressCityLabel.TabIndex = 0;
            this.MiravelAddressCityLabel.Text = "D-00000 Sampletown";
            // 
            // MiravelAddressStreetLabel
            // 
            this.MiravelAddressStreetLabel.AutoSize = true;
            this.MiravelAddressStreetLabel.Location = new System.Drawing.Point(3, 21);
            this.MiravelAddressStreetLabel.Name = "MiravelAddressStreetLabel";
            this.MiravelAddressStreetLabel.Size = new System.Drawing.Size(89, 13);
            this.MiravelAddressStreetLabel.TabIndex = 0;
            this.MiravelAddressStreetLabel.Text = "Sample Street 1";
            // 
            // MiravelAddressNameLabel
            // 
            this.MiravelAddressNameLabel.AutoSize = true;
            this.MiravelAddressNameLabel.Location = new System.Drawing.Point(3, 0);
            this.MiravelAddressNameLabel.Name = "MiravelAddressNameLabel";
            this.MiravelAddressNameLabel.Size = new System.Drawing.Size(184, 13);
            this.MiravelAddressNameLabel.TabIndex = 0;
            this.MiravelAddressNameLabel.Text = "MIRAVEL Sample Owner GmbH && Co. KG";
            // 
            // MiravelLogoPictureBox
            // 
            this.MiravelLogoPictureBox.Image = global::DemoDotNet.Properties.Resources.MIRAVEL_Logo_400x100;
            this.MiravelLogoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.MiravelLogoPictureBox.Name = "MiravelLogoPictureBox";
            this.MiravelLogoPictureBox.Size = new System.Drawing.Size(400, 100);
            this.MiravelLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.MiravelLogoPictureBox.TabIndex = 1;
            this.MiravelLogoPictureBox.TabStop = false;
            // 
            // InfoStatusStrip
            // 
            this.InfoStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyrightToolStripStatusLabel});
            this.InfoStatusStrip.Location = new System.Drawing.Point(0, 199);
            this.InfoStatusStrip.Name = "InfoStatusStrip";
            this.InfoStatusStrip.Size = new System.Drawing.Size(624, 22);
            this.InfoStatusStrip.TabIndex = 2;
            // 
            // CopyrightToolStripStatusLabel
            // 
            this.CopyrightToolStripStatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CopyrightToolStripStatusLabel.Name = "CopyrightToolStripStatusLabel";
            this.CopyrightToolStripStatusLabel.Size = new System.Drawing.Size(277, 17);
            this.CopyrightToolStripStatusLabel.Text = "© 2018-2020 MIRAVEL Sample Owner GmbH && Co. KG";
            // 
            // SoftControlInfoGroupBox
            // 
            this.SoftControlInfoGroupBox.Controls.Add(this.ServerArchitectureTextBox);
            this.SoftControlInfoGroupBox.Controls.Add(this.ServerArchitectureLabel);
            this.SoftControlInfoGroupBox.Controls.Add(this.VersionAPITextBox);
            this.SoftControlInfoGroupBox.Controls.Add(this.VersionServerTextBox);
            this.SoftControlInfoGroupBox.Controls.Add(this.VersionAPILabel);
            this.SoftControlInfoGroupBox.Controls.Add(this.VersionServerLabel);
            this.SoftControlInfoGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftControlInfoGroupBox.Location = new System.Drawing.Point(12, 133);
            this.SoftControlInfoGroupBox.Name = "SoftControlInfoGroupBox";
            this.SoftControlInfoGroupBox.Size = new System.Drawing.Size(600, 52);
            this.SoftControlInfoGroupBox.TabIndex = 3;
            this.SoftControlInfoGroupBox.TabStop = false;
            this.SoftControlInfoGroupBox.Text = "MIRAVEL SoftControl";
            // 
            // ServerArchitectureTextBox
            // 
            this.ServerArchitectureTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServerArchitectureTextBox.Location = new System.Drawing.Point(479, 19);
            this.ServerArchitectureTextBox.Name = "ServerArchitectureTextBox";
            this.ServerArchitectureTextBox.ReadOnly = true;
            this.ServerArchitectureTextBox.Size = new System.Drawing.Size(100, 20);
            this.ServerArchitectureTextBox.TabIndex = 5;
            this.ServerArchitectureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ServerArchitectureLabel
            // 
            this.ServerArchitectureLabel.AutoSize = true;
            this.ServerArchitectureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServerArchitectureLabel.Location = new System.Drawing.Point(406, 22);
            this.ServerArchitectureLabel.Name = "ServerArchitectureLabel";
            this.ServerArchitectureLabel.Size = new System.Drawing.Size(67, 13);
            this.ServerArchitectureLabel.TabIndex = 4;
            this.ServerArchitectureLabel.Text = "Architecture:";
            // 
            // VersionAPITextBox
            // 
            this.VersionAPITextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VersionAPITextBox.Location = new System.Drawing.Point(285, 19);
            this.VersionAPITextBox.Name = "VersionAPITextBox";
            this.VersionAPITextBox.ReadOnly = true;
            this.VersionAPITextBox.Size = new System.Drawing.Size(100, 20);
            this.VersionAPITextBox.TabIndex = 3;
            this.VersionAPITextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // VersionServerTextBox
            // 
            this.VersionServerTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VersionServerTextBox.Location = new System.Drawing.Point(92, 19);
            this.VersionServerTextBox.Name = "VersionServerTextBox";
            this.VersionServerTextBox.ReadOnly = true;
            this.VersionServerTextBox.Size = new System.Drawing.Size(100, 20);
            this.VersionServerTextBox.TabIndex = 2;
            this.VersionServerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // VersionAPILabel
            // 
            this.VersionAPILabel.AutoSize = true;
            this.VersionAPILabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VersionAPILabel.Location = new System.Drawing.Point(214, 22);
            this.VersionAPILabel.Name = "VersionAPILabel";
            this.VersionAPILabel.Size = new System.Drawing.Size(65, 13);
            this.VersionAPILabel.TabIndex = 1;
            this.VersionAPILabel.Text = "Version API:";
            // 
            // VersionServerLabel
            // 
            this.VersionServerLabel.AutoSize = true;
            this.VersionServerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VersionServerLabel.Location = new System.Drawing.Point(9, 22);
            this.VersionServerLabel.Name = "VersionServerLabel";
            this.VersionServerLabel.Size = new System.Drawing.Size(77, 13);
            this.VersionServerLabel.TabIndex = 0;
            this.VersionServerLabel.Text = "Version server:";
            // 
            // InfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 221);
            this.Controls.Add(this.SoftControlInfoGroupBox);
            this.Controls.Add(this.InfoStatusStrip);
            this.Controls.Add(this.MiravelLogoPictureBox);
            this.Controls.Add(this.MiravelAddressPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MIRAVEL SoftControl";
            this.MiravelAddressPanel.ResumeLayout(false);
            this.MiravelAddressPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MiravelLogoPictureBox)).EndInit();
            this.InfoStatusStrip.ResumeLayout(false);
            this.InfoStatusStrip.PerformLayout();
            this.SoftControlInfoGroupBox.ResumeLayout(false);
            this.SoftControlInfoGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel MiravelAddressPanel;
        private System.Windows.Forms.LinkLabel MiravelAddressWebLinkLabel;
        private System.Windows.Forms.Label MiravelAddressCountryLabel;
        private System.Windows.Forms.Label MiravelAddressCityLabel;
        private System.Windows.Forms.Label MiravelAddressStreetLabel;
        private System.Windows.Forms.Label MiravelAddressNameLabel;
        private System.Windows.Forms.PictureBox MiravelLogoPictureBox;
        private System.Windows.Forms.StatusStrip InfoStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel CopyrightToolStripStatusLabel;
        private System.Windows.Forms.GroupBox SoftControlInfoGroupBox;
        private System.Windows.Forms.TextBox VersionAPITextBox;
        private System.Windows.Forms.TextBox VersionServerTextBox;
        private System.Windows.Forms.Label VersionAPILabel;
        private System.Windows.Forms.Label VersionServerLabel;
        private System.Windows.Forms.TextBox ServerArchitectureTextBox;
        private System.Windows.Forms.Label ServerArchitectureLabel;
    }
}
