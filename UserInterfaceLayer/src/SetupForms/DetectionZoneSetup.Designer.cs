namespace UserInterfaceLayer.SetupForms
{
    partial class DetectionZoneSetup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetectionZoneSetup));
            this.grpDetectionZoneLength = new System.Windows.Forms.GroupBox();
            this.lblMeter5 = new System.Windows.Forms.Label();
            this.lblMeter4 = new System.Windows.Forms.Label();
            this.lblMeter3 = new System.Windows.Forms.Label();
            this.lblMeter2 = new System.Windows.Forms.Label();
            this.lblMeter1 = new System.Windows.Forms.Label();
            this.cmbDetectionZone5 = new System.Windows.Forms.ComboBox();
            this.cmbDetectionZone4 = new System.Windows.Forms.ComboBox();
            this.cmbDetectionZone3 = new System.Windows.Forms.ComboBox();
            this.cmbDetectionZone2 = new System.Windows.Forms.ComboBox();
            this.cmbDetectionZone1 = new System.Windows.Forms.ComboBox();
            this.lblTotalDetectionLengthValue = new System.Windows.Forms.Label();
            this.lblTotalDetectionLengthUsed = new System.Windows.Forms.Label();
            this.lblDetectionZone5 = new System.Windows.Forms.Label();
            this.lblDetectionZone4 = new System.Windows.Forms.Label();
            this.lblDetectionZone3 = new System.Windows.Forms.Label();
            this.lblDetectionZone2 = new System.Windows.Forms.Label();
            this.lblDetectionZone1 = new System.Windows.Forms.Label();
            this.grpQuickZoneDetectionLength = new System.Windows.Forms.GroupBox();
            this.rdbDetectionQuickZone60m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone45m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone30m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone10m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone25m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone5m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone20m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone4m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone15m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZone3m = new System.Windows.Forms.RadioButton();
            this.rdbDetectionQuickZoneNone = new System.Windows.Forms.RadioButton();
            this.lblDetectionZoneWidth = new System.Windows.Forms.Label();
            this.lblMeter6 = new System.Windows.Forms.Label();
            this.cmbDetectionZoneWidth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTriggerOutputLength = new System.Windows.Forms.Label();
            this.cmbTriggerOutputLength = new System.Windows.Forms.ComboBox();
            this.lblBuzzerStarting = new System.Windows.Forms.Label();
            this.cmbBuzzerStarting = new System.Windows.Forms.ComboBox();
            this.btnDetectionZoneSetupApply = new System.Windows.Forms.Button();
            this.btnDetectionZoneSetupCancel = new System.Windows.Forms.Button();
            this.grpDetectionZoneLength.SuspendLayout();
            this.grpQuickZoneDetectionLength.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetectionZoneLength
            // 
            this.grpDetectionZoneLength.Controls.Add(this.lblMeter5);
            this.grpDetectionZoneLength.Controls.Add(this.lblMeter4);
            this.grpDetectionZoneLength.Controls.Add(this.lblMeter3);
            this.grpDetectionZoneLength.Controls.Add(this.lblMeter2);
            this.grpDetectionZoneLength.Controls.Add(this.lblMeter1);
            this.grpDetectionZoneLength.Controls.Add(this.cmbDetectionZone5);
            this.grpDetectionZoneLength.Controls.Add(this.cmbDetectionZone4);
            this.grpDetectionZoneLength.Controls.Add(this.cmbDetectionZone3);
            this.grpDetectionZoneLength.Controls.Add(this.cmbDetectionZone2);
            this.grpDetectionZoneLength.Controls.Add(this.cmbDetectionZone1);
            this.grpDetectionZoneLength.Controls.Add(this.lblTotalDetectionLengthValue);
            this.grpDetectionZoneLength.Controls.Add(this.lblTotalDetectionLengthUsed);
            this.grpDetectionZoneLength.Controls.Add(this.lblDetectionZone5);
            this.grpDetectionZoneLength.Controls.Add(this.lblDetectionZone4);
            this.grpDetectionZoneLength.Controls.Add(this.lblDetectionZone3);
            this.grpDetectionZoneLength.Controls.Add(this.lblDetectionZone2);
            this.grpDetectionZoneLength.Controls.Add(this.lblDetectionZone1);
            this.grpDetectionZoneLength.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grpDetectionZoneLength.Location = new System.Drawing.Point(10, 7);
            this.grpDetectionZoneLength.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpDetectionZoneLength.Name = "grpDetectionZoneLength";
            this.grpDetectionZoneLength.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpDetectionZoneLength.Size = new System.Drawing.Size(268, 262);
            this.grpDetectionZoneLength.TabIndex = 0;
            this.grpDetectionZoneLength.TabStop = false;
            this.grpDetectionZoneLength.Text = "Detection Zone Length";
            // 
            // lblMeter5
            // 
            this.lblMeter5.AutoSize = true;
            this.lblMeter5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMeter5.Location = new System.Drawing.Point(242, 194);
            this.lblMeter5.Name = "lblMeter5";
            this.lblMeter5.Size = new System.Drawing.Size(18, 15);
            this.lblMeter5.TabIndex = 17;
            this.lblMeter5.Text = "m";
            // 
            // lblMeter4
            // 
            this.lblMeter4.AutoSize = true;
            this.lblMeter4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMeter4.Location = new System.Drawing.Point(242, 154);
            this.lblMeter4.Name = "lblMeter4";
            this.lblMeter4.Size = new System.Drawing.Size(18, 15);
            this.lblMeter4.TabIndex = 16;
            this.lblMeter4.Text = "m";
            // 
            // lblMeter3
            // 
            this.lblMeter3.AutoSize = true;
            this.lblMeter3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMeter3.Location = new System.Drawing.Point(242, 114);
            this.lblMeter3.Name = "lblMeter3";
            this.lblMeter3.Size = new System.Drawing.Size(18, 15);
            this.lblMeter3.TabIndex = 15;
            this.lblMeter3.Text = "m";
            // 
            // lblMeter2
            // 
            this.lblMeter2.AutoSize = true;
            this.lblMeter2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMeter2.Location = new System.Drawing.Point(242, 74);
            this.lblMeter2.Name = "lblMeter2";
            this.lblMeter2.Size = new System.Drawing.Size(18, 15);
            this.lblMeter2.TabIndex = 14;
            this.lblMeter2.Text = "m";
            // 
            // lblMeter1
            // 
            this.lblMeter1.AutoSize = true;
            this.lblMeter1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMeter1.Location = new System.Drawing.Point(242, 34);
            this.lblMeter1.Name = "lblMeter1";
            this.lblMeter1.Size = new System.Drawing.Size(18, 15);
            this.lblMeter1.TabIndex = 13;
            this.lblMeter1.Text = "m";
            // 
            // cmbDetectionZone5
            // 
            this.cmbDetectionZone5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectionZone5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDetectionZone5.FormatString = "n1";
            this.cmbDetectionZone5.FormattingEnabled = true;
            this.cmbDetectionZone5.IntegralHeight = false;
            this.cmbDetectionZone5.Location = new System.Drawing.Point(148, 186);
            this.cmbDetectionZone5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDetectionZone5.Name = "cmbDetectionZone5";
            this.cmbDetectionZone5.Size = new System.Drawing.Size(90, 23);
            this.cmbDetectionZone5.TabIndex = 11;
            this.cmbDetectionZone5.SelectionChangeCommitted += new System.EventHandler(this.cmbDetectionZone_SelectionChangeCommitted);
            this.cmbDetectionZone5.Click += new System.EventHandler(this.cmbDetectionZone_Click);
            // 
            // cmbDetectionZone4
            // 
            this.cmbDetectionZone4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectionZone4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDetectionZone4.FormatString = "n1";
            this.cmbDetectionZone4.FormattingEnabled = true;
            this.cmbDetectionZone4.IntegralHeight = false;
            this.cmbDetectionZone4.Location = new System.Drawing.Point(148, 146);
            this.cmbDetectionZone4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDetectionZone4.Name = "cmbDetectionZone4";
            this.cmbDetectionZone4.Size = new System.Drawing.Size(90, 23);
            this.cmbDetectionZone4.TabIndex = 10;
            this.cmbDetectionZone4.SelectionChangeCommitted += new System.EventHandler(this.cmbDetectionZone_SelectionChangeCommitted);
            this.cmbDetectionZone4.Click += new System.EventHandler(this.cmbDetectionZone_Click);
            // 
            // cmbDetectionZone3
            // 
            this.cmbDetectionZone3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectionZone3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDetectionZone3.FormatString = "n1";
            this.cmbDetectionZone3.FormattingEnabled = true;
            this.cmbDetectionZone3.IntegralHeight = false;
            this.cmbDetectionZone3.Location = new System.Drawing.Point(148, 106);
            this.cmbDetectionZone3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDetectionZone3.Name = "cmbDetectionZone3";
            this.cmbDetectionZone3.Size = new System.Drawing.Size(90, 23);
            this.cmbDetectionZone3.TabIndex = 9;
            this.cmbDetectionZone3.SelectionChangeCommitted += new System.EventHandler(this.cmbDetectionZone_SelectionChangeCommitted);
            this.cmbDetectionZone3.Click += new System.EventHandler(this.cmbDetectionZone_Click);
            // 
            // cmbDetectionZone2
            // 
            this.cmbDetectionZone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectionZone2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDetectionZone2.FormatString = "n1";
            this.cmbDetectionZone2.FormattingEnabled = true;
            this.cmbDetectionZone2.IntegralHeight = false;
            this.cmbDetectionZone2.Location = new System.Drawing.Point(148, 66);
            this.cmbDetectionZone2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDetectionZone2.Name = "cmbDetectionZone2";
            this.cmbDetectionZone2.Size = new System.Drawing.Size(90, 23);
            this.cmbDetectionZone2.TabIndex = 8;
            this.cmbDetectionZone2.SelectionChangeCommitted += new System.EventHandler(this.cmbDetectionZone_SelectionChangeCommitted);
            this.cmbDetectionZone2.Click += new System.EventHandler(this.cmbDetectionZone_Click);
            // 
            // cmbDetectionZone1
            // 
            this.cmbDetectionZone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectionZone1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDetectionZone1.FormatString = "n1";
            this.cmbDetectionZone1.FormattingEnabled = true;
            this.cmbDetectionZone1.IntegralHeight = false;
            this.cmbDetectionZone1.Location = new System.Drawing.Point(148, 26);
            this.cmbDetectionZone1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDetectionZone1.Name = "cmbDetectionZone1";
            this.cmbDetectionZone1.Size = new System.Drawing.Size(90, 23);
            this.cmbDetectionZone1.TabIndex = 7;
            this.cmbDetectionZone1.SelectionChangeCommitted += new System.EventHandler(this.cmbDetectionZone_SelectionChangeCommitted);
            this.cmbDetectionZone1.Click += new System.EventHandler(this.cmbDetectionZone_Click);
            // 
            // lblTotalDetectionLengthValue
            // 
            this.lblTotalDetectionLengthValue.AutoSize = true;
            this.lblTotalDetectionLengthValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotalDetectionLengthValue.Location = new System.Drawing.Point(187, 230);
            this.lblTotalDetectionLengthValue.Name = "lblTotalDetectionLengthValue";
            this.lblTotalDetectionLengthValue.Size = new System.Drawing.Size(42, 15);
            this.lblTotalDetectionLengthValue.TabIndex = 6;
            this.lblTotalDetectionLengthValue.Text = "10.0 m";
            // 
            // lblTotalDetectionLengthUsed
            // 
            this.lblTotalDetectionLengthUsed.AutoSize = true;
            this.lblTotalDetectionLengthUsed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotalDetectionLengthUsed.Location = new System.Drawing.Point(16, 230);
            this.lblTotalDetectionLengthUsed.Name = "lblTotalDetectionLengthUsed";
            this.lblTotalDetectionLengthUsed.Size = new System.Drawing.Size(158, 15);
            this.lblTotalDetectionLengthUsed.TabIndex = 5;
            this.lblTotalDetectionLengthUsed.Text = "Total Detection Length Used:";
            // 
            // lblDetectionZone5
            // 
            this.lblDetectionZone5.AutoSize = true;
            this.lblDetectionZone5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionZone5.Location = new System.Drawing.Point(19, 189);
            this.lblDetectionZone5.Name = "lblDetectionZone5";
            this.lblDetectionZone5.Size = new System.Drawing.Size(97, 15);
            this.lblDetectionZone5.TabIndex = 4;
            this.lblDetectionZone5.Text = "Detection Zone 5";
            // 
            // lblDetectionZone4
            // 
            this.lblDetectionZone4.AutoSize = true;
            this.lblDetectionZone4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionZone4.Location = new System.Drawing.Point(19, 149);
            this.lblDetectionZone4.Name = "lblDetectionZone4";
            this.lblDetectionZone4.Size = new System.Drawing.Size(97, 15);
            this.lblDetectionZone4.TabIndex = 3;
            this.lblDetectionZone4.Text = "Detection Zone 4";
            // 
            // lblDetectionZone3
            // 
            this.lblDetectionZone3.AutoSize = true;
            this.lblDetectionZone3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionZone3.Location = new System.Drawing.Point(19, 109);
            this.lblDetectionZone3.Name = "lblDetectionZone3";
            this.lblDetectionZone3.Size = new System.Drawing.Size(97, 15);
            this.lblDetectionZone3.TabIndex = 2;
            this.lblDetectionZone3.Text = "Detection Zone 3";
            // 
            // lblDetectionZone2
            // 
            this.lblDetectionZone2.AutoSize = true;
            this.lblDetectionZone2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionZone2.Location = new System.Drawing.Point(19, 69);
            this.lblDetectionZone2.Name = "lblDetectionZone2";
            this.lblDetectionZone2.Size = new System.Drawing.Size(97, 15);
            this.lblDetectionZone2.TabIndex = 1;
            this.lblDetectionZone2.Text = "Detection Zone 2";
            // 
            // lblDetectionZone1
            // 
            this.lblDetectionZone1.AutoSize = true;
            this.lblDetectionZone1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionZone1.Location = new System.Drawing.Point(19, 29);
            this.lblDetectionZone1.Name = "lblDetectionZone1";
            this.lblDetectionZone1.Size = new System.Drawing.Size(97, 15);
            this.lblDetectionZone1.TabIndex = 0;
            this.lblDetectionZone1.Text = "Detection Zone 1";
            // 
            // grpQuickZoneDetectionLength
            // 
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone60m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone45m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone30m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone10m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone25m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone5m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone20m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone4m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone15m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZone3m);
            this.grpQuickZoneDetectionLength.Controls.Add(this.rdbDetectionQuickZoneNone);
            this.grpQuickZoneDetectionLength.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grpQuickZoneDetectionLength.Location = new System.Drawing.Point(292, 7);
            this.grpQuickZoneDetectionLength.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpQuickZoneDetectionLength.Name = "grpQuickZoneDetectionLength";
            this.grpQuickZoneDetectionLength.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpQuickZoneDetectionLength.Size = new System.Drawing.Size(231, 262);
            this.grpQuickZoneDetectionLength.TabIndex = 12;
            this.grpQuickZoneDetectionLength.TabStop = false;
            this.grpQuickZoneDetectionLength.Text = "Quick Zones Detection Area Length";
            // 
            // rdbDetectionQuickZone60m
            // 
            this.rdbDetectionQuickZone60m.AutoSize = true;
            this.rdbDetectionQuickZone60m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone60m.Location = new System.Drawing.Point(141, 208);
            this.rdbDetectionQuickZone60m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone60m.Name = "rdbDetectionQuickZone60m";
            this.rdbDetectionQuickZone60m.Size = new System.Drawing.Size(51, 19);
            this.rdbDetectionQuickZone60m.TabIndex = 10;
            this.rdbDetectionQuickZone60m.Text = "60 m";
            this.rdbDetectionQuickZone60m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone60m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone45m
            // 
            this.rdbDetectionQuickZone45m.AutoSize = true;
            this.rdbDetectionQuickZone45m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone45m.Location = new System.Drawing.Point(141, 165);
            this.rdbDetectionQuickZone45m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone45m.Name = "rdbDetectionQuickZone45m";
            this.rdbDetectionQuickZone45m.Size = new System.Drawing.Size(51, 19);
            this.rdbDetectionQuickZone45m.TabIndex = 9;
            this.rdbDetectionQuickZone45m.Text = "45 m";
            this.rdbDetectionQuickZone45m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone45m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone30m
            // 
            this.rdbDetectionQuickZone30m.AutoSize = true;
            this.rdbDetectionQuickZone30m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone30m.Location = new System.Drawing.Point(141, 122);
            this.rdbDetectionQuickZone30m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone30m.Name = "rdbDetectionQuickZone30m";
            this.rdbDetectionQuickZone30m.Size = new System.Drawing.Size(51, 19);
            this.rdbDetectionQuickZone30m.TabIndex = 8;
            this.rdbDetectionQuickZone30m.Text = "30 m";
            this.rdbDetectionQuickZone30m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone30m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone10m
            // 
            this.rdbDetectionQuickZone10m.AutoSize = true;
            this.rdbDetectionQuickZone10m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone10m.Location = new System.Drawing.Point(48, 166);
            this.rdbDetectionQuickZone10m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone10m.Name = "rdbDetectionQuickZone10m";
            this.rdbDetectionQuickZone10m.Size = new System.Drawing.Size(51, 19);
            this.rdbDetectionQuickZone10m.TabIndex = 4;
            this.rdbDetectionQuickZone10m.Text = "10 m";
            this.rdbDetectionQuickZone10m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone10m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone25m
            // 
            this.rdbDetectionQuickZone25m.AutoSize = true;
            this.rdbDetectionQuickZone25m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone25m.Location = new System.Drawing.Point(141, 79);
            this.rdbDetectionQuickZone25m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone25m.Name = "rdbDetectionQuickZone25m";
            this.rdbDetectionQuickZone25m.Size = new System.Drawing.Size(51, 19);
            this.rdbDetectionQuickZone25m.TabIndex = 7;
            this.rdbDetectionQuickZone25m.Text = "25 m";
            this.rdbDetectionQuickZone25m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone25m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone5m
            // 
            this.rdbDetectionQuickZone5m.AutoSize = true;
            this.rdbDetectionQuickZone5m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone5m.Location = new System.Drawing.Point(48, 123);
            this.rdbDetectionQuickZone5m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone5m.Name = "rdbDetectionQuickZone5m";
            this.rdbDetectionQuickZone5m.Size = new System.Drawing.Size(45, 19);
            this.rdbDetectionQuickZone5m.TabIndex = 3;
            this.rdbDetectionQuickZone5m.Text = "5 m";
            this.rdbDetectionQuickZone5m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone5m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone20m
            // 
            this.rdbDetectionQuickZone20m.AutoSize = true;
            this.rdbDetectionQuickZone20m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone20m.Location = new System.Drawing.Point(141, 36);
            this.rdbDetectionQuickZone20m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone20m.Name = "rdbDetectionQuickZone20m";
            this.rdbDetectionQuickZone20m.Size = new System.Drawing.Size(51, 19);
            this.rdbDetectionQuickZone20m.TabIndex = 6;
            this.rdbDetectionQuickZone20m.Text = "20 m";
            this.rdbDetectionQuickZone20m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone20m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone4m
            // 
            this.rdbDetectionQuickZone4m.AutoSize = true;
            this.rdbDetectionQuickZone4m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone4m.Location = new System.Drawing.Point(48, 80);
            this.rdbDetectionQuickZone4m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone4m.Name = "rdbDetectionQuickZone4m";
            this.rdbDetectionQuickZone4m.Size = new System.Drawing.Size(45, 19);
            this.rdbDetectionQuickZone4m.TabIndex = 2;
            this.rdbDetectionQuickZone4m.Text = "4 m";
            this.rdbDetectionQuickZone4m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone4m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone15m
            // 
            this.rdbDetectionQuickZone15m.AutoSize = true;
            this.rdbDetectionQuickZone15m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone15m.Location = new System.Drawing.Point(48, 209);
            this.rdbDetectionQuickZone15m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone15m.Name = "rdbDetectionQuickZone15m";
            this.rdbDetectionQuickZone15m.Size = new System.Drawing.Size(51, 19);
            this.rdbDetectionQuickZone15m.TabIndex = 5;
            this.rdbDetectionQuickZone15m.Text = "15 m";
            this.rdbDetectionQuickZone15m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone15m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZone3m
            // 
            this.rdbDetectionQuickZone3m.AutoSize = true;
            this.rdbDetectionQuickZone3m.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZone3m.Location = new System.Drawing.Point(48, 37);
            this.rdbDetectionQuickZone3m.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZone3m.Name = "rdbDetectionQuickZone3m";
            this.rdbDetectionQuickZone3m.Size = new System.Drawing.Size(45, 19);
            this.rdbDetectionQuickZone3m.TabIndex = 1;
            this.rdbDetectionQuickZone3m.Text = "3 m";
            this.rdbDetectionQuickZone3m.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZone3m.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // rdbDetectionQuickZoneNone
            // 
            this.rdbDetectionQuickZoneNone.AutoSize = true;
            this.rdbDetectionQuickZoneNone.Checked = true;
            this.rdbDetectionQuickZoneNone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbDetectionQuickZoneNone.Location = new System.Drawing.Point(178, 20);
            this.rdbDetectionQuickZoneNone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdbDetectionQuickZoneNone.Name = "rdbDetectionQuickZoneNone";
            this.rdbDetectionQuickZoneNone.Size = new System.Drawing.Size(54, 19);
            this.rdbDetectionQuickZoneNone.TabIndex = 0;
            this.rdbDetectionQuickZoneNone.TabStop = true;
            this.rdbDetectionQuickZoneNone.Text = "None";
            this.rdbDetectionQuickZoneNone.UseVisualStyleBackColor = true;
            this.rdbDetectionQuickZoneNone.Visible = false;
            this.rdbDetectionQuickZoneNone.Click += new System.EventHandler(this.rdbDetectionQuickZone_Clicked);
            // 
            // lblDetectionZoneWidth
            // 
            this.lblDetectionZoneWidth.AutoSize = true;
            this.lblDetectionZoneWidth.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDetectionZoneWidth.Location = new System.Drawing.Point(42, 289);
            this.lblDetectionZoneWidth.Name = "lblDetectionZoneWidth";
            this.lblDetectionZoneWidth.Size = new System.Drawing.Size(129, 15);
            this.lblDetectionZoneWidth.TabIndex = 13;
            this.lblDetectionZoneWidth.Text = "Detection Zone Width: ";
            // 
            // lblMeter6
            // 
            this.lblMeter6.AutoSize = true;
            this.lblMeter6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMeter6.Location = new System.Drawing.Point(254, 294);
            this.lblMeter6.Name = "lblMeter6";
            this.lblMeter6.Size = new System.Drawing.Size(18, 15);
            this.lblMeter6.TabIndex = 19;
            this.lblMeter6.Text = "m";
            // 
            // cmbDetectionZoneWidth
            // 
            this.cmbDetectionZoneWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectionZoneWidth.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDetectionZoneWidth.FormattingEnabled = true;
            this.cmbDetectionZoneWidth.IntegralHeight = false;
            this.cmbDetectionZoneWidth.Location = new System.Drawing.Point(190, 286);
            this.cmbDetectionZoneWidth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDetectionZoneWidth.Name = "cmbDetectionZoneWidth";
            this.cmbDetectionZoneWidth.Size = new System.Drawing.Size(58, 23);
            this.cmbDetectionZoneWidth.TabIndex = 18;
            this.cmbDetectionZoneWidth.SelectionChangeCommitted += new System.EventHandler(this.cmbDetectionZoneWidth_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(506, 294);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 15);
            this.label1.TabIndex = 22;
            this.label1.Text = "m";
            // 
            // lblTriggerOutputLength
            // 
            this.lblTriggerOutputLength.AutoSize = true;
            this.lblTriggerOutputLength.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTriggerOutputLength.Location = new System.Drawing.Point(295, 289);
            this.lblTriggerOutputLength.Name = "lblTriggerOutputLength";
            this.lblTriggerOutputLength.Size = new System.Drawing.Size(130, 15);
            this.lblTriggerOutputLength.TabIndex = 20;
            this.lblTriggerOutputLength.Text = "Trigger Output Length: ";
            this.lblTriggerOutputLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTriggerOutputLength
            // 
            this.cmbTriggerOutputLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTriggerOutputLength.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbTriggerOutputLength.FormatString = "n1";
            this.cmbTriggerOutputLength.FormattingEnabled = true;
            this.cmbTriggerOutputLength.IntegralHeight = false;
            this.cmbTriggerOutputLength.Location = new System.Drawing.Point(442, 286);
            this.cmbTriggerOutputLength.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTriggerOutputLength.Name = "cmbTriggerOutputLength";
            this.cmbTriggerOutputLength.Size = new System.Drawing.Size(58, 23);
            this.cmbTriggerOutputLength.TabIndex = 21;
            this.cmbTriggerOutputLength.SelectionChangeCommitted += new System.EventHandler(this.cmbTriggerOutputLength_SelectionChangeCommitted);
            // 
            // lblBuzzerStarting
            // 
            this.lblBuzzerStarting.AutoSize = true;
            this.lblBuzzerStarting.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBuzzerStarting.Location = new System.Drawing.Point(307, 322);
            this.lblBuzzerStarting.Name = "lblBuzzerStarting";
            this.lblBuzzerStarting.Size = new System.Drawing.Size(118, 15);
            this.lblBuzzerStarting.TabIndex = 23;
            this.lblBuzzerStarting.Text = "Buzzer Starting Zone:";
            this.lblBuzzerStarting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBuzzerStarting
            // 
            this.cmbBuzzerStarting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerStarting.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbBuzzerStarting.FormattingEnabled = true;
            this.cmbBuzzerStarting.Location = new System.Drawing.Point(442, 319);
            this.cmbBuzzerStarting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbBuzzerStarting.Name = "cmbBuzzerStarting";
            this.cmbBuzzerStarting.Size = new System.Drawing.Size(58, 23);
            this.cmbBuzzerStarting.TabIndex = 24;
            this.cmbBuzzerStarting.SelectionChangeCommitted += new System.EventHandler(this.cmbBuzzerStarting_SelectionChangeCommitted);
            // 
            // btnDetectionZoneSetupApply
            // 
            this.btnDetectionZoneSetupApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDetectionZoneSetupApply.Location = new System.Drawing.Point(176, 352);
            this.btnDetectionZoneSetupApply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDetectionZoneSetupApply.Name = "btnDetectionZoneSetupApply";
            this.btnDetectionZoneSetupApply.Size = new System.Drawing.Size(89, 25);
            this.btnDetectionZoneSetupApply.TabIndex = 26;
            this.btnDetectionZoneSetupApply.Text = "Apply";
            this.btnDetectionZoneSetupApply.UseVisualStyleBackColor = true;
            this.btnDetectionZoneSetupApply.Click += new System.EventHandler(this.btnDetectionZoneSetupApply_Click);
            // 
            // btnDetectionZoneSetupCancel
            // 
            this.btnDetectionZoneSetupCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDetectionZoneSetupCancel.Location = new System.Drawing.Point(271, 352);
            this.btnDetectionZoneSetupCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDetectionZoneSetupCancel.Name = "btnDetectionZoneSetupCancel";
            this.btnDetectionZoneSetupCancel.Size = new System.Drawing.Size(89, 25);
            this.btnDetectionZoneSetupCancel.TabIndex = 27;
            this.btnDetectionZoneSetupCancel.Text = "Cancel";
            this.btnDetectionZoneSetupCancel.UseVisualStyleBackColor = true;
            this.btnDetectionZoneSetupCancel.Click += new System.EventHandler(this.btnDetectionZoneSetupCancel_Click);
            // 
            // DetectionZoneSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 388);
            this.Controls.Add(this.btnDetectionZoneSetupCancel);
            this.Controls.Add(this.btnDetectionZoneSetupApply);
            this.Controls.Add(this.lblBuzzerStarting);
            this.Controls.Add(this.cmbBuzzerStarting);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTriggerOutputLength);
            this.Controls.Add(this.cmbTriggerOutputLength);
            this.Controls.Add(this.lblMeter6);
            this.Controls.Add(this.lblDetectionZoneWidth);
            this.Controls.Add(this.cmbDetectionZoneWidth);
            this.Controls.Add(this.grpQuickZoneDetectionLength);
            this.Controls.Add(this.grpDetectionZoneLength);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetectionZoneSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "UserInterfaceLayer.SetupForms.DetectionZoneSetup";
            this.Text = "Setup - Detection Zone";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DetectionZoneSetup_FormClosed);
            this.Load += new System.EventHandler(this.DetectionZoneSetup_Load);
            this.grpDetectionZoneLength.ResumeLayout(false);
            this.grpDetectionZoneLength.PerformLayout();
            this.grpQuickZoneDetectionLength.ResumeLayout(false);
            this.grpQuickZoneDetectionLength.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox grpDetectionZoneLength;
        private System.Windows.Forms.ComboBox cmbDetectionZone1;
        private System.Windows.Forms.Label lblTotalDetectionLengthValue;
        private System.Windows.Forms.Label lblTotalDetectionLengthUsed;
        private System.Windows.Forms.Label lblDetectionZone5;
        private System.Windows.Forms.Label lblDetectionZone4;
        private System.Windows.Forms.Label lblDetectionZone3;
        private System.Windows.Forms.Label lblDetectionZone2;
        private System.Windows.Forms.Label lblDetectionZone1;
        private System.Windows.Forms.ComboBox cmbDetectionZone5;
        private System.Windows.Forms.ComboBox cmbDetectionZone4;
        private System.Windows.Forms.ComboBox cmbDetectionZone3;
        private System.Windows.Forms.ComboBox cmbDetectionZone2;
        private System.Windows.Forms.GroupBox grpQuickZoneDetectionLength;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone15m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone3m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone60m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone45m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone30m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone10m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone25m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone5m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone20m;
        private System.Windows.Forms.RadioButton rdbDetectionQuickZone4m;
        private System.Windows.Forms.Label lblMeter5;
        private System.Windows.Forms.Label lblMeter4;
        private System.Windows.Forms.Label lblMeter3;
        private System.Windows.Forms.Label lblMeter2;
        private System.Windows.Forms.Label lblMeter1;
        private System.Windows.Forms.Label lblDetectionZoneWidth;
        private System.Windows.Forms.Label lblMeter6;
        private System.Windows.Forms.ComboBox cmbDetectionZoneWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTriggerOutputLength;
        private System.Windows.Forms.ComboBox cmbTriggerOutputLength;
        private System.Windows.Forms.Label lblBuzzerStarting;
        private System.Windows.Forms.ComboBox cmbBuzzerStarting;
        private System.Windows.Forms.Button btnDetectionZoneSetupApply;
        private System.Windows.Forms.Button btnDetectionZoneSetupCancel;
        public System.Windows.Forms.RadioButton rdbDetectionQuickZoneNone;
    }
}
