/*
 * Shows a small fixed dialog where the user picks a target device from a drop-down. The list is
 * filled from the ConversionBridge with friendly names made by DisplayNameFromModel. Pressing
 * Select maps the chosen name back to a model, re-enables the main form, passes the model to
 * SelectDevice and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalnetra {
    /// <summary>
    /// Pops up a window that allows the user to select a device that it will encoded too.
    /// </summary>
    public class DeviceForm : Form {     
        #region Class Level
        //Components
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpDevice;
        private System.Windows.Forms.Label lblDevice;
        /// <summary>
        /// The DropDownList style stops typing, so Text is always one of the listed names, or empty
        /// when the list has none.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDevice;
        private System.Windows.Forms.Button cmdDevice;
        //Fields
        private Zalnetra.Core.ConversionBridge zalnetraGUI;
        #endregion

        #region Construction
        /// <summary>
        /// Disposes the designer container only when called from Dispose(true); the base Form
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the label, combo box and button in one row of a three-column table. Only the
        /// middle column has a percent size, so the combo box takes the leftover width.
        /// </summary>
        private void InitializeComponent() {
            this.tlpDevice = new System.Windows.Forms.TableLayoutPanel();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cmbDevice = new System.Windows.Forms.ComboBox();
            this.cmdDevice = new System.Windows.Forms.Button();
            this.tlpDevice.SuspendLayout();
            this.SuspendLayout();
			// 
			// tlpDevice
			// 
            this.tlpDevice.ColumnCount = 3;
            this.tlpDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDevice.Controls.Add(this.lblDevice, 0, 0);
            this.tlpDevice.Controls.Add(this.cmbDevice, 1, 0);
            this.tlpDevice.Controls.Add(this.cmdDevice, 2, 0);
            this.tlpDevice.Location = new System.Drawing.Point(8, 8);
            this.tlpDevice.Name = "tlpDevice";
            this.tlpDevice.RowCount = 1;
            this.tlpDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDevice.Size = new System.Drawing.Size(417, 28);
            this.tlpDevice.TabIndex = 0;
			// 
			// lblDevice
			// 
            this.lblDevice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(3, 7);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(41, 13);
            this.lblDevice.TabIndex = 0;
            this.lblDevice.Text = "Device";
			// 
			// cmbDevice
			// 
            this.cmbDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.FormattingEnabled = true;
            this.cmbDevice.Location = new System.Drawing.Point(50, 3);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new System.Drawing.Size(283, 21);
            this.cmbDevice.TabIndex = 1;
			// 
			// cmdDevice
			// 
            this.cmdDevice.Location = new System.Drawing.Point(339, 3);
            this.cmdDevice.Name = "cmdDevice";
            this.cmdDevice.Size = new System.Drawing.Size(75, 22);
            this.cmdDevice.TabIndex = 2;
            this.cmdDevice.Text = "Select";
            this.cmdDevice.UseVisualStyleBackColor = true;
            this.cmdDevice.Click += new System.EventHandler(this.cmdDevice_Click);
			// 
			// DeviceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(432, 44);
			this.Controls.Add(this.tlpDevice);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DeviceForm";
            this.Text = "Select Device";
			this.TopMost = true;
            this.tlpDevice.ResumeLayout(false);
            this.tlpDevice.PerformLayout();
			this.ResumeLayout(false);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Leaves zalnetraGUI null, so listing devices and the Select button need the constructor
        /// that takes the bridge.
        /// </summary>
        public DeviceForm() {
            InitializeComponent();
        }
        public DeviceForm(Zalnetra.Core.ConversionBridge zalnetraGUI) {
            InitializeComponent();

            this.zalnetraGUI = zalnetraGUI;
            // Must fill the list before SelectedIndex is set; with no devices nothing is selected.
            this.PopulateDeviceAvailable(this.zalnetraGUI.GetDeviceDisplayNames());
            if (this.cmbDevice.Items.Count > 0) this.cmbDevice.SelectedIndex = 0;
        }
        private void cmdDevice_Click(object sender, EventArgs e) {
            // Text holds the friendly name produced by DisplayNameFromModel, so ModelFromDisplayName receives that
            // and not a model id.
            string model = this.zalnetraGUI.ModelFromDisplayName(this.cmbDevice.Text);
            this.zalnetraGUI.SetMainFormEnabled(true);
            this.zalnetraGUI.SelectDevice(model);
            this.Close();
        }
        /// <summary>
        /// Items are added in the order GetDeviceDisplayNames returns them.
        /// </summary>
        private void PopulateDeviceAvailable(string[] devices) {
            foreach(string str in devices) {
                this.cmbDevice.Items.Add(this.zalnetraGUI.DisplayNameFromModel(str));
            }
        }
        #endregion
    }
}
