namespace UserInterfaceLayer.ViewForms
{
    partial class DetectionZoneView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetectionZoneView));
            this.lblDetectionAreaLength = new System.Windows.Forms.Label();
            this.lblDetectionAreaWidth = new System.Windows.Forms.Label();
            this.lblTriggerOutputLength = new System.Windows.Forms.Label();
            this.lblDetectionAreaLengthValue = new System.Windows.Forms.Label();
            this.lblDetectionAreaWidthValue = new System.Windows.Forms.Label();
            this.lblTriggerOutputLengthValue = new System.Windows.Forms.Label();
            this.pbSensorImage = new System.Windows.Forms.PictureBox();
            this.lblBuzzerStartingZoneValue = new System.Windows.Forms.Label();
            this.lblBuzzerStartingZone = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensorImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDetectionAreaLength
            // 
            this.lblDetectionAreaLength.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionAreaLength.Location = new System.Drawing.Point(378, 22);
            this.lblDetectionAreaLength.Name = "lblDetectionAreaLength";
            this.lblDetectionAreaLength.Size = new System.Drawing.Size(130, 15);
            this.lblDetectionAreaLength.TabIndex = 15;
            this.lblDetectionAreaLength.Text = "Detection Area Length";
            // 
            // lblDetectionAreaWidth
            // 
            this.lblDetectionAreaWidth.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionAreaWidth.Location = new System.Drawing.Point(378, 39);
            this.lblDetectionAreaWidth.Name = "lblDetectionAreaWidth";
            this.lblDetectionAreaWidth.Size = new System.Drawing.Size(125, 15);
            this.lblDetectionAreaWidth.TabIndex = 16;
            this.lblDetectionAreaWidth.Text = "Detection Area Width";
            // 
            // lblTriggerOutputLength
            // 
            this.lblTriggerOutputLength.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTriggerOutputLength.Location = new System.Drawing.Point(378, 56);
            this.lblTriggerOutputLength.Name = "lblTriggerOutputLength";
            this.lblTriggerOutputLength.Size = new System.Drawing.Size(129, 15);
            this.lblTriggerOutputLength.TabIndex = 17;
            this.lblTriggerOutputLength.Text = "Trigger Output Length";
            // 
            // lblDetectionAreaLengthValue
            // 
            this.lblDetectionAreaLengthValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionAreaLengthValue.Location = new System.Drawing.Point(512, 22);
            this.lblDetectionAreaLengthValue.Name = "lblDetectionAreaLengthValue";
            this.lblDetectionAreaLengthValue.Size = new System.Drawing.Size(42, 15);
            this.lblDetectionAreaLengthValue.TabIndex = 18;
            this.lblDetectionAreaLengthValue.Text = "30.0 m";
            this.lblDetectionAreaLengthValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDetectionAreaWidthValue
            // 
            this.lblDetectionAreaWidthValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionAreaWidthValue.Location = new System.Drawing.Point(512, 39);
            this.lblDetectionAreaWidthValue.Name = "lblDetectionAreaWidthValue";
            this.lblDetectionAreaWidthValue.Size = new System.Drawing.Size(42, 15);
            this.lblDetectionAreaWidthValue.TabIndex = 19;
            this.lblDetectionAreaWidthValue.Text = "10.0 m";
            this.lblDetectionAreaWidthValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTriggerOutputLengthValue
            // 
            this.lblTriggerOutputLengthValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTriggerOutputLengthValue.Location = new System.Drawing.Point(512, 56);
            this.lblTriggerOutputLengthValue.Name = "lblTriggerOutputLengthValue";
            this.lblTriggerOutputLengthValue.Size = new System.Drawing.Size(42, 15);
            this.lblTriggerOutputLengthValue.TabIndex = 20;
            this.lblTriggerOutputLengthValue.Text = "3.00 m";
            this.lblTriggerOutputLengthValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbSensorImage
            // 
            this.pbSensorImage.BackColor = System.Drawing.Color.Transparent;
            this.pbSensorImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSensorImage.BackgroundImage")));
            this.pbSensorImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbSensorImage.Location = new System.Drawing.Point(105, 74);
            this.pbSensorImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbSensorImage.Name = "pbSensorImage";
            this.pbSensorImage.Size = new System.Drawing.Size(112, 72);
            this.pbSensorImage.TabIndex = 21;
            this.pbSensorImage.TabStop = false;
            // 
            // lblBuzzerStartingZoneValue
            // 
            this.lblBuzzerStartingZoneValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBuzzerStartingZoneValue.Location = new System.Drawing.Point(519, 71);
            this.lblBuzzerStartingZoneValue.Name = "lblBuzzerStartingZoneValue";
            this.lblBuzzerStartingZoneValue.Size = new System.Drawing.Size(13, 15);
            this.lblBuzzerStartingZoneValue.TabIndex = 32;
            this.lblBuzzerStartingZoneValue.Text = "3";
            this.lblBuzzerStartingZoneValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBuzzerStartingZone
            // 
            this.lblBuzzerStartingZone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBuzzerStartingZone.Location = new System.Drawing.Point(378, 73);
            this.lblBuzzerStartingZone.Name = "lblBuzzerStartingZone";
            this.lblBuzzerStartingZone.Size = new System.Drawing.Size(123, 15);
            this.lblBuzzerStartingZone.TabIndex = 31;
            this.lblBuzzerStartingZone.Text = "Buzzer Starting Zone";
            // 
            // DetectionZoneView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(583, 561);
            this.Controls.Add(this.lblBuzzerStartingZoneValue);
            this.Controls.Add(this.lblBuzzerStartingZone);
            this.Controls.Add(this.pbSensorImage);
            this.Controls.Add(this.lblTriggerOutputLengthValue);
            this.Controls.Add(this.lblDetectionAreaWidthValue);
            this.Controls.Add(this.lblDetectionAreaLengthValue);
            this.Controls.Add(this.lblTriggerOutputLength);
            this.Controls.Add(this.lblDetectionAreaWidth);
            this.Controls.Add(this.lblDetectionAreaLength);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DetectionZoneView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "UserInterfaceLayer.ViewForms.DetectionZoneView";
            this.Text = "View - Detection Zone";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DetectionZoneView_FormClosed);
            this.Load += new System.EventHandler(this.DetectionZoneView_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DetectionZoneView_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pbSensorImage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Label lblDetectionAreaLength;
        private System.Windows.Forms.Label lblDetectionAreaWidth;
        private System.Windows.Forms.Label lblTriggerOutputLength;
        private System.Windows.Forms.Label lblDetectionAreaLengthValue;
        private System.Windows.Forms.Label lblDetectionAreaWidthValue;
        private System.Windows.Forms.Label lblTriggerOutputLengthValue;
        private System.Windows.Forms.PictureBox pbSensorImage;
        private System.Windows.Forms.Label lblBuzzerStartingZoneValue;
        private System.Windows.Forms.Label lblBuzzerStartingZone;
    }
}
