using Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace UserInterfaceLayer.ViewForms
{
    /// <summary>
    /// The user control for displaying the current detection zone configuration either from the config file or from the user input.
    /// </summary>
    public partial class DetectionZoneView : Form
    {
        private DetectionZoneConfiguration detectionZoneConfiguration;

        private int fontVAlignment = 5;
        private int xMarginForBoxes = 25;
        private int yMarginForBoxes = 110;
        private int xCoordinateForLabels = 410;
        private int maximumHeightValue = 385;
        private int maximumWidthValue = 370;
        private int imageWidth = 112;
        private int imageStartHeight = 25;
        private float scale = 1;
        public int sensorFoV = 140;

        private bool Ignore_WM_MOVE = false;
        private bool refreshNeeded = false;
        private List<Color> zoneColours = new List<Color>();

        /// <summary>
        /// Constructor
        /// </summary>
        public DetectionZoneView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load detection zone configuration.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetectionZoneView_Load(object sender, EventArgs e)
        {
            var m = MdiParent as MainForm;
            // This reads the static configuration on MainForm. Paint dereferences it, so it must
            // be set before the first paint.
            detectionZoneConfiguration = MainForm.detectionZoneConfiguration;

            // The form must be an MDI child of MainForm, or this line throws. The subscription is
            // removed in FormClosed.
            m.ConfigurationChanged += this.ParentForm_ConfigurationChanged;

            //configure zone colours
            zoneColours.Add(Color.Red);
            // Index i colours zone i + 1, starting with red nearest the sensor. The list needs one
            // colour per drawn zone.
            zoneColours.Add(Color.Orange);
            zoneColours.Add(Color.Yellow);
            zoneColours.Add(Color.YellowGreen);
            zoneColours.Add(Color.Green);

            //set location for picture
            pbSensorImage.Location = new Point(((maximumWidthValue / 2) - (imageWidth / 2)) + xMarginForBoxes, imageStartHeight);


            //initialise view
            Initialise();
        }

        /// <summary>
        /// Event handler for listening on event launched from MainForm when config file is loaded. 
        /// </summary>
        /// <param name="loadedFromConfig"></param>
        private void ParentForm_ConfigurationChanged(bool loadedFromConfig)
        {
            Initialise();
        }

        /// <summary>
        /// Method for initializing the detection zone settings to either a loaded config file or config values defined in the MainForm.
        /// </summary>
        private void Initialise()
        {
            // The configuration is read again because MainForm may have replaced it since Load.
            detectionZoneConfiguration = MainForm.detectionZoneConfiguration;

            // The length shown is the sum of every entry, formatted to one decimal place.
            lblDetectionAreaLengthValue.Text = $"{detectionZoneConfiguration.DetectionZoneLengths.Sum():n1} m";
            lblDetectionAreaWidthValue.Text = $"{detectionZoneConfiguration.DetectionZoneWidth:n1} m";
            lblTriggerOutputLengthValue.Text = $"{detectionZoneConfiguration.TriggerOutputLength:n1} m";
            lblBuzzerStartingZoneValue.Text = detectionZoneConfiguration.BuzzerStartingZone.ToString();

            // Refresh repaints at once, so the drawing picks up the new values.
            this.Refresh();
        }

        /// <summary>
        /// Remove ConfigurationChanged event at chart Form disposal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetectionZoneView_FormClosed(object sender, FormClosedEventArgs e)
        {
            (this.MdiParent as MainForm).ConfigurationChanged -= ParentForm_ConfigurationChanged;
        }

        public void DetectionZoneView_Paint(object sender, PaintEventArgs e)
        {

            // The sum is truncated to whole metres before it is used as the divisor, and a total
            // below 1 gives a divisor of zero. With five 6 m zones the total is 30, and each zone
            // normalises to 6/30 * 385 = 77 px.
            float totalLengthMeters = (int)(detectionZoneConfiguration.DetectionZoneLengths.Sum());
            List<float> zoneLengths = new List<float>();
            // DetectionZoneLengths must hold at least five entries. Only indexes 0 to 4 are drawn,
            // but the total above sums every entry.
            for (int i = 0; i != 5; i++)
            {
                zoneLengths.Add(detectionZoneConfiguration.DetectionZoneLengths[i]);
            }

            //calculate normalised lengths
            List<int> normalisedLengths = new List<int>();
            for (int i = 0; i != 5; i++)
            {
                normalisedLengths.Add((int)Math.Round(detectionZoneConfiguration.DetectionZoneLengths[i] / totalLengthMeters * 100.0f * maximumHeightValue / 100));
            }

            //calculate normalised detection width and correct for rounding error
            int detectionZoneWidth = (int)(Math.Round(detectionZoneConfiguration.DetectionZoneWidth / totalLengthMeters * 100.0f) * maximumHeightValue / 100.0);

            //scale the zones to fit the frame
            float scaleLength = maximumHeightValue / (float)normalisedLengths.Sum();
            // The smaller of the two factors is used so the stacked zones fit 385 px high and the
            // width fits 370 px. For 30 m by 10 m the width is round(33.3) * 385 / 100 = 127 px,
            // scaleWidth is 2.91 and scaleLength is 1, so scale is 1.
            float scaleWidth = maximumWidthValue / (float)detectionZoneWidth;
            if (scaleLength < scaleWidth)
            {
                scale = scaleLength;
            }
            else
            {
                scale = scaleWidth;
            }

            //recalculate detection zones width with the new scale
            detectionZoneWidth = (int)(detectionZoneWidth * scale);

            //float must be a multiple of  32 bits=  4 bytes
            while (detectionZoneWidth % 4 != 0)
            {
                // This pads the width up to the next multiple of 4 and adds at most 3 px. For
                // example, 127 becomes 128.
                detectionZoneWidth = detectionZoneWidth + 1;
            }


            //X coordinate for drawing zones
            int xCoordinatePixels = maximumWidthValue / 2 - detectionZoneWidth / 2 + xMarginForBoxes;

            //Y coordinate for first detection zone
            int runningTotalHeight = yMarginForBoxes;

            /// <summary>
            /// Method for drawing a detection zone rectangle of detection zone.
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <param name="width"></param>
            /// <param name="height"></param>
            /// <param name="zoneNumber"></param>
            /// <param name="zoneLength"></param>
            /// <param name="colour"></param>
            void DrawZone(int x, int y, int width, int height, int zoneNumber, float zoneLength, Color colour)
            {
                Brush brush = new SolidBrush(colour);
                e.Graphics.FillRectangle(brush, new Rectangle(x, y, width, height));
                TextRenderer.DrawText(e.Graphics, $"{zoneLength:n1} m   Detection Zone {zoneNumber + 1}", this.Font, new Point(xCoordinateForLabels, runningTotalHeight - fontVAlignment + height / 2), Color.Black);
                brush.Dispose();
            }

            /// <summary>
            /// Method for drawing beam width of lidar.
            /// </summary>
            void DrawBeamAtSensorFoV()
            {
                int xStartCoordinatePixels = (maximumWidthValue / 2) + xMarginForBoxes;
                int sensorPositionX = xStartCoordinatePixels;
                int yStartCoordinatePixels = yMarginForBoxes;
                int leftBeamX = xStartCoordinatePixels - (detectionZoneWidth / 2 + 1);          
                // The half angle is worked out in integer degrees, so FoV 140 gives 20 and an odd
                // FoV loses its half degree. tan(20°) * 64 px puts the beam edge about 23 px below
                // the top of the zones.
                int leftBeamY = yMarginForBoxes + (int)(Math.Tan(((180 - sensorFoV) / 2) * Math.PI / 180) * (detectionZoneWidth/2));
                int leftBeamYSensorWidth = yStartCoordinatePixels;
               
                    
                int rightBeamX = xStartCoordinatePixels + (detectionZoneWidth / 2 + 2);
                int rightBeamY = (int)(Math.Tan(((180 - sensorFoV) / 2) * Math.PI / 180) * (detectionZoneWidth / 2)) + yMarginForBoxes;
                int rightBeamYSensorWidth = yStartCoordinatePixels;
                
               

                SolidBrush brush = new SolidBrush(Color.White);
                // The white triangles cover the zone corners that lie outside the beam. They must
                // be painted after the zones and before the outlines.
                e.Graphics.FillPolygon(brush, new[] { new Point(sensorPositionX, yStartCoordinatePixels), new Point(leftBeamX, leftBeamY), new Point(leftBeamX, leftBeamYSensorWidth) });
                e.Graphics.FillPolygon(brush, new[] { new Point(sensorPositionX, yStartCoordinatePixels), new Point(rightBeamX, rightBeamY), new Point(rightBeamX, rightBeamYSensorWidth) });
                brush.Dispose();

                Pen myPen = new Pen(Color.Black, 1);
                e.Graphics.DrawLine(myPen, new Point(sensorPositionX, yStartCoordinatePixels), new Point(leftBeamX+1, leftBeamY));
                e.Graphics.DrawLine(myPen, new Point(sensorPositionX, yStartCoordinatePixels), new Point(rightBeamX-2, rightBeamY));
                myPen.Dispose();
            }

            /// <summary>
            /// Method for drawing a interaction zone outline.
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <param name="width"></param>
            /// <param name="height"></param>
            void DrawOutline(int x, int y, int width, int height)
            {
                Pen myPen = new Pen(Color.Black, 1);
                e.Graphics.DrawRectangle(myPen, new Rectangle(x, y, width, height));
                myPen.Dispose();
            }

            /// <summary>
            /// Method for drawing blind zone
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <param name="width"></param>
            /// <param name="height"></param>
            void DrawBlindZone(int x, int y, int width, int height)
            {
                SolidBrush brush = new SolidBrush(Color.White);
                e.Graphics.FillRectangle(brush, new Rectangle(x, y, width, height));
                brush.Dispose();
            }


            // Each zone's top and height are kept so the outlines can be drawn again after the
            // white overlays.
            List<Values> DetectionZoneStart = new List<Values>();

            //draw zones
            for (int i = 0; i < 5; i++)
            {
                int height = (int)Math.Round(normalisedLengths[i] * scale);
                DrawZone(xCoordinatePixels, runningTotalHeight, detectionZoneWidth, height, i, zoneLengths[i], zoneColours[i]);
                DetectionZoneStart.Add(new Values { BoxHeight = height, StartHeight = runningTotalHeight });
                // DrawZone places its label from runningTotalHeight and not from y, so the total
                // must only advance after the zone is drawn.
                runningTotalHeight += height;
            }

            // The order matters: zones first, then the beam mask, then the blind zone, then the
            // outlines.
            DrawBeamAtSensorFoV();
            //draw blind zone
            DrawBlindZone(xCoordinatePixels, runningTotalHeight + 1, detectionZoneWidth + 2, 50);

            //draw detection zones outline (must be done last to show colour correctly)
            foreach (var values in DetectionZoneStart)
            {
                DrawOutline(xCoordinatePixels, (int)values.StartHeight, detectionZoneWidth, (int)values.BoxHeight);
            }
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // WM_MOVE messages that arrive during a drag are ignored. A move outside a drag
                // marks the parent for a refresh, which runs when the next drag starts. The parent
                // is also refreshed when a drag ends.
                case 0x0231: //WM_ENTERSIZEMOVE
                    Ignore_WM_MOVE = true;
                    //refresh charting window if needed
                    if (refreshNeeded)
                    {
                        (MdiParent as MainForm).Refresh();
                        refreshNeeded = false;
                    }
                    break;
                case 0x0232: //WM_EXITSIZEMOVE
                    Ignore_WM_MOVE = false;
                    (MdiParent as MainForm).Refresh();
                    break;
                case 0x0003: //WM_MOVE
                    if (!Ignore_WM_MOVE) //moving is triggered multiple during sizing.
                    {
                        refreshNeeded = true;
                    }
                    break;

            }

            // Every message still goes to the base handler, so moving and sizing behave normally.
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

      
    }
}
