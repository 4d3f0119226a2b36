namespace UserInterfaceLayer.ViewForms;

partial class BlindZoneView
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
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlindZoneView));
        this.pbSensorImage = new System.Windows.Forms.PictureBox();
        this.lblBlindAreaWidthValue = new Label();
        this.lblBlindAreaLengthValue = new System.Windows.Forms.Label();
        this.lblBlindAreaWidth = new System.Windows.Forms.Label();
        this.lblBlindAreaLength = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.pbSensorImage)).BeginInit();
        this.SuspendLayout();
        // 
        // pbSensorImage
        // 
        this.pbSensorImage.BackColor = System.Drawing.Color.Transparent;
        this.pbSensorImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSensorImage.BackgroundImage")));
        this.pbSensorImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbSensorImage.Location = new System.Drawing.Point(142, 105);
        this.pbSensorImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.pbSensorImage.Name = "pbSensorImage";
        this.pbSensorImage.Size = new System.Drawing.Size(112, 72);
        this.pbSensorImage.TabIndex = 28;
        this.pbSensorImage.TabStop = false;
        // 
        // lblBlindAreaWidthValue
        // 
        this.lblBlindAreaWidthValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblBlindAreaWidthValue.Location = new System.Drawing.Point(512, 39);
        this.lblBlindAreaWidthValue.Name = "lblBlindAreaWidthValue";
        this.lblBlindAreaWidthValue.Size = new System.Drawing.Size(42, 15);
        this.lblBlindAreaWidthValue.TabIndex = 26;
        this.lblBlindAreaWidthValue.Text = "10.0 m";
        this.lblBlindAreaWidthValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBlindAreaLengthValue
        // 
        this.lblBlindAreaLengthValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblBlindAreaLengthValue.Location = new System.Drawing.Point(512, 22);
        this.lblBlindAreaLengthValue.Name = "lblBlindAreaLengthValue";
        this.lblBlindAreaLengthValue.Size = new System.Drawing.Size(42, 15);
        this.lblBlindAreaLengthValue.TabIndex = 25;
        this.lblBlindAreaLengthValue.Text = "30.0 m";
        this.lblBlindAreaLengthValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBlindAreaWidth
        // 
        this.lblBlindAreaWidth.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblBlindAreaWidth.Location = new System.Drawing.Point(378, 39);
        this.lblBlindAreaWidth.Name = "lblBlindAreaWidth";
        this.lblBlindAreaWidth.Size = new System.Drawing.Size(130, 15);
        this.lblBlindAreaWidth.TabIndex = 23;
        this.lblBlindAreaWidth.Text = "Blind Area Width";
        // 
        // lblBlindAreaLength
        // 
        this.lblBlindAreaLength.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblBlindAreaLength.Location = new System.Drawing.Point(378, 22);
        this.lblBlindAreaLength.Name = "lblBlindAreaLength";
        this.lblBlindAreaLength.Size = new System.Drawing.Size(130, 15);
        this.lblBlindAreaLength.TabIndex = 22;
        this.lblBlindAreaLength.Text = "Blind Area Length";
        // 
        // BlindZoneView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(566, 562);
        this.Controls.Add(this.pbSensorImage);
        this.Controls.Add(this.lblBlindAreaWidthValue);
        this.Controls.Add(this.lblBlindAreaLengthValue);
        this.Controls.Add(this.lblBlindAreaWidth);
        this.Controls.Add(this.lblBlindAreaLength);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "BlindZoneView";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Tag = "UserInterfaceLayer.ViewForms.BlindZoneView";
        this.Text = "View - Blind Zone";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BlindZoneView_FormClosed);
        this.Load += new System.EventHandler(this.BlindZoneView_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.BlindZoneView_Paint);
        ((System.ComponentModel.ISupportInitialize)(this.pbSensorImage)).EndInit();
        this.ResumeLayout(false);

    }

    private PictureBox pbSensorImage;
    private Label lblBlindAreaWidthValue;
    private Label lblBlindAreaLengthValue;
    private Label lblBlindAreaWidth;
    private Label lblBlindAreaLength;
}
