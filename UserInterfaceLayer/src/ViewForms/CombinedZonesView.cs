/*
 * Shows the detection and blind zone settings as a scaled drawing with summary labels, and redraws
 * it whenever the MDI parent raises its configuration-changed event. Load subscribes to that event
 * and calls Initialise, which re-reads the parent's static configurations, fills the labels and
 * forces a repaint; closing the form unsubscribes. The Paint handler turns the five zone lengths
 * and both widths into pixel boxes that fit a 370 by 385 area starting at y 110. It fills the
 * boxes in colour, whitens the corners outside the sensor's view and the selected blind cells,
 * then outlines each zone. WndProc defers parent repaints until a window drag begins or ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Models;
using System.Drawing;
using System.Drawing.Text;

namespace UserInterfaceLayer.ViewForms
{
    public partial class CombinedZonesView : Form
    {
        public static int[] errorCorrection = new int[5];
        public static int[] berrorCorrection = new int[5];
        /// <summary>
        /// Both configurations come from MainForm's static fields and are fetched again by every
        /// Initialise call.
        /// </summary>
        private BlindZoneConfiguration blindZoneConfiguration;
        private DetectionZoneConfiguration detectionZoneConfiguration;
        private readonly int fontVAlignment = 5;
        private readonly int xMarginForBoxes = 25;
        private readonly int yMarginForBoxes = 110;
        private readonly int xCoordinateForLabels = 410;
        /// <summary>
        /// All zones together span 385 pixels of height, and the width is capped at 370; boxes are
        /// centred on x = 370 / 2 + 25 = 210.
        /// </summary>
        private readonly int maximumHeightValue = 385;
        private readonly int maximumWidthValue = 370;
        private readonly int imageWidth = 112;
        private readonly int imageStartHeight = 20;
        /// <summary>
        /// Set on each paint to the smaller of the height and width fit ratios, and applied to
        /// every box height and width.
        /// </summary>
        private float scale = 1;
        /// <summary>
        /// Sensor field of view in degrees, used for the sloped lines drawn from the top centre of
        /// the first zone.
        /// </summary>
        public int sensorFoV = 140;
        /// <summary>
        /// True between the start and end of a move or size loop, so moves made by dragging do not
        /// set refreshNeeded.
        /// </summary>
        private bool Ignore_WM_MOVE;
        /// <summary>
        /// Set by a move that happens outside a drag, and cleared when the next drag starts and
        /// repaints the parent.
        /// </summary>
        private bool refreshNeeded;
        /// <summary>
        /// Indexed by zone number, so the paint loop needs all five entries added in Load.
        /// </summary>
        private List<Color> zoneColours = new List<Color>();

        public CombinedZonesView()
        {
            InitializeComponent();
        }

        private void CombinedZonesView_Load(object sender, EventArgs e)
        {
            // The cast requires the form to be shown as an MDI child of MainForm.
            var m = (MainForm)MdiParent;
            blindZoneConfiguration = MainForm.blindZoneConfiguration;
            detectionZoneConfiguration = MainForm.detectionZoneConfiguration;
            m.ConfigurationChanged += ParentForm_ConfigurationChanged;
            zoneColours.Add(Color.Red);
            zoneColours.Add(Color.Orange);
            zoneColours.Add(Color.Yellow);
            zoneColours.Add(Color.YellowGreen);
            zoneColours.Add(Color.Green);

            // 370 / 2 - 112 / 2 + 25 = 154, so the image centre (154 + 56 = 210) lines up with the
            // centre of the zone boxes.
            pbSensorImage.Location =
                new Point(maximumWidthValue / 2 - imageWidth / 2 + xMarginForBoxes, imageStartHeight);
            Initialise();
        }

        /// <summary>
        /// The loadedFromConfig flag is ignored; every change triggers a full reload and redraw.
        /// </summary>
        private void ParentForm_ConfigurationChanged(bool loadedFromConfig)
        {
            Initialise();
        }

        private void Initialise()
        {
            blindZoneConfiguration = MainForm.blindZoneConfiguration;
            detectionZoneConfiguration = MainForm.detectionZoneConfiguration;

            // The n1 format gives one decimal place with the current culture's separators, e.g. 30
            // becomes "30.0 m".
            lblDetectionAreaLengthValue.Text = $@"{detectionZoneConfiguration.DetectionZoneLengths.Sum():n1} m";

            lblDetectionAreaWidthValue.Text = $@"{detectionZoneConfiguration.DetectionZoneWidth:n1} m";

            lblTriggerOutputLengthValue.Text = $@"{detectionZoneConfiguration.TriggerOutputLength:n1} m";

            lblBuzzerStartingZoneValue.Text = detectionZoneConfiguration.BuzzerStartingZone.ToString();

            // Refresh repaints at once, so the Paint handler runs with the values just read.
            Refresh();
        }

        private void CombinedZonesView_FormClosed(object sender, FormClosedEventArgs e)
        {
            var m = (MainForm)MdiParent;
            // Removing the handler stops the parent from calling Initialise on this closed form.
            m.ConfigurationChanged -= ParentForm_ConfigurationChanged;
        }

        public void CombinedZonesView_Paint(object sender, PaintEventArgs e)
        {
            void DrawZone(int x, int y, int width, int height, int zoneNumber, float zoneLength, Color colour)
            {
                Brush sbzone = new SolidBrush(colour);
                e.Graphics.FillRectangle(sbzone, new Rectangle(x, y, width, height));
                TextRenderer.DrawText(e.Graphics, $@"{zoneLength:n1} m   Detection Zone {zoneNumber + 1}", Font,
                    new Point(xCoordinateForLabels, y - fontVAlignment + height / 2),
                    Color.Black);
                sbzone.Dispose();
            }
            // The rectangle is shifted down one pixel, so callers pass StartHeight - 1 to land the
            // outline on the box top.
            void DrawOutline(int x, int y, int width, int height)
            {
                Pen pen = new Pen(Color.Black, 1);
                e.Graphics.DrawRectangle(pen, new Rectangle(x, y+1, width, height));
                pen.Dispose();
            }
            void DrawBlindZone(int x, int y, int width, int height)
            {
                Brush sbar = new SolidBrush(Color.White);
                e.Graphics.FillRectangle(sbar, new Rectangle(x, y, width, height));
                sbar.Dispose();
            }

            // The sum is truncated to a whole number, e.g. 30.5 m becomes 30.
            float totalLength = (int)detectionZoneConfiguration.DetectionZoneLengths.Sum();
            var zoneLengths = new List<float>();

            for (int i = 0; i != 5; i++)
            {
                zoneLengths.Add(detectionZoneConfiguration.DetectionZoneLengths[i]);
            }

            var lengthRatios = new List<float>();

            for (int i = 0; i != 5; i++)
            {
                // Each zone's share of 385 pixels; with lengths 6, 6, 6, 6, 6 and a total of 30,
                // every zone gets 77 pixels.
                lengthRatios.Add(
                    detectionZoneConfiguration.DetectionZoneLengths[i] / totalLength * 100 *
                    maximumHeightValue / 100);
            }

            var blindLengthRatios = new List<float>();

            for (int i = 0; i != 5; i++)
            {
                // Blind lengths are divided by the detection total, so blind rows use the same
                // pixels per metre as the zones.
                blindLengthRatios.Add(blindZoneConfiguration.BlindZoneLengths[i] / totalLength * maximumHeightValue);
            }

            // The width is first rounded to a whole percent of the length: a width of 10 against
            // 30 gives 33%, then 33 * 385 / 100 = 127 pixels.
            int detectionAreaWidth = (int)(Math.Round(detectionZoneConfiguration.DetectionZoneWidth / totalLength * 100) * maximumHeightValue / 100d);
            int blindAreaWidth = (int)(Math.Round(blindZoneConfiguration.BlindZoneWidth / totalLength * 100) * maximumHeightValue / 100d);

            // This undoes the truncation of totalLength: for a total of 30.5 the ratios sum to
            // about 391.4, giving 0.984, so the zones fill exactly 385 pixels.
            float heightRatio = maximumHeightValue / (float)lengthRatios.Sum();
            float widthRatio = maximumWidthValue / (float)detectionAreaWidth;

            // The smaller ratio keeps both dimensions inside the area: a 127-pixel width gives a
            // scale of 1, while a width of 50 against 30 gives 642 pixels and a scale of about
            // 0.576.
            scale = heightRatio < widthRatio ? heightRatio : widthRatio;
            detectionAreaWidth = (int)(detectionAreaWidth * scale);
            blindAreaWidth = (int)(blindAreaWidth * scale);

            // Widths are rounded up to a multiple of 4, e.g. 127 becomes 128, so the blind area
            // splits into four whole-pixel columns.
            while (detectionAreaWidth % 4 != 0)
            {
                detectionAreaWidth++;
            }
            while (blindAreaWidth % 4 != 0)
            {
                blindAreaWidth++;
            }

            var detectionValues = new List<Values>();
            // Start heights accumulate from y 110, so each zone begins where the previous one
            // ends.
            float currentHeightStart = yMarginForBoxes;
            for (int i = 0; i < 5; i++)
            {
                detectionValues.Add(new Values
                {
                    BoxHeight = lengthRatios[i] * scale,
                    StartHeight = currentHeightStart
                });
                currentHeightStart += lengthRatios[i] * scale;
            }

            var blindValues = new List<Values>();
            float blindStartHeight = yMarginForBoxes;
            for (int i = 0; i < 5; i++)
            {
                blindValues.Add(new Values
                {
                    BoxHeight = blindLengthRatios[i] * scale,
                    StartHeight = blindStartHeight
                });
                blindStartHeight += blindLengthRatios[i] * scale;
            }

            for (int i = 0; i < 4; i++)
            {
                // Heights are rebuilt from truncated start positions so that adjacent boxes touch
                // without gaps or overlaps from float rounding.
                detectionValues[i].BoxHeight = (int)detectionValues[i + 1].StartHeight - (int)detectionValues[i].StartHeight;
            }

            detectionValues[4].BoxHeight = currentHeightStart - (int)detectionValues[4].StartHeight;

            for (int i = 0; i < 4; i++)
            {
                blindValues[i].BoxHeight =
                    (int)blindValues[i + 1].StartHeight - (int)blindValues[i].StartHeight;
            }

            blindValues[4].BoxHeight = blindStartHeight - (int)blindValues[4].StartHeight;

            int xForBoxes = maximumWidthValue / 2 - detectionAreaWidth / 2 + xMarginForBoxes;

            for (int i = 0; i < 5; i++)
            {
                DrawZone(xForBoxes, (int)detectionValues[i].StartHeight, detectionAreaWidth,
                    (int)detectionValues[i].BoxHeight, i, zoneLengths[i], zoneColours[i]);
            }

            int FoVx1 = maximumWidthValue / 2 + xMarginForBoxes;
            int FoVx2 = FoVx1 - detectionAreaWidth / 2 - 1;
            // The view edge meets the box side at a depth of tan((180 - FoV) / 2) times half the
            // width: for 140 degrees and width 128, tan(20°) * 64 ≈ 23, giving y 133.
            int FoVy2 = (int)(Math.Tan(((180 - sensorFoV) / 2) * Math.PI / 180) * (detectionAreaWidth / 2)) + yMarginForBoxes;
            int FoVx3 = FoVx1 + detectionAreaWidth / 2 + 2;
            int FoVy3 = FoVy2;
            int FoVy4 = yMarginForBoxes;

            Brush sbFoV = new SolidBrush(Color.White);

            // These white triangles cover the coloured corners above each sloped line, on either
            // side of the apex.
            e.Graphics.FillPolygon(sbFoV, new Point[] { new Point(FoVx1, FoVy4), new Point(FoVx2, FoVy2), new Point(FoVx2, FoVy4) });
            e.Graphics.FillPolygon(sbFoV, new Point[] { new Point(FoVx1, FoVy4), new Point(FoVx3, FoVy3), new Point(FoVx3, FoVy4) });
            sbFoV.Dispose();

            Pen pFoVo = new Pen(Color.Black, 1);

            e.Graphics.DrawLine(pFoVo, new Point(FoVx1, FoVy4), new Point(FoVx2 + 1, FoVy2));
            e.Graphics.DrawLine(pFoVo, new Point(FoVx1, FoVy4), new Point(FoVx3 - 2, FoVy3));
            pFoVo.Dispose();

            // This offset from the box's left edge centres the blind area, shifted 2 pixels to the
            // left.
            int bbStartX = detectionAreaWidth / 2 - blindAreaWidth / 2 - 2;


            // Cells are numbered 1 to 20 row by row, four per row, matching the numbers held in
            // BlindCellsSelection.
            int blind = 1;
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (blindZoneConfiguration.BlindCellsSelection.Contains(blind))
                    {
                        // Column j starts j * (blindAreaWidth / 4 + 1) pixels along and is
                        // blindAreaWidth / 4 + 2 pixels wide, so neighbouring cells overlap by one
                        // pixel.
                        int bbStartxx = xForBoxes + bbStartX + j + (blindAreaWidth / 4) * j;
                        DrawBlindZone(bbStartxx, (int)blindValues[i].StartHeight, ((blindAreaWidth + 4) / 4) + 1,
                            (int)blindValues[i].BoxHeight);
                    }
                    blind++;
                }
            }

            


            // Outlines are drawn after the white fills so that every zone border stays visible.
            foreach (var values in detectionValues)
            {
                
                DrawOutline(xForBoxes, (int)values.StartHeight-1, detectionAreaWidth,
                    (int)values.BoxHeight);
            }

            // This 50-pixel white band under the last zone covers any blind cells that reach past
            // its bottom edge.
            DrawBlindZone(xForBoxes, (int)detectionValues[4].StartHeight + (int)detectionValues[4].BoxHeight + 1, detectionAreaWidth + 2, 50);
        }


        //Stops window from shaking when being moved
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x231: //WM_ENTERSIZEMOVE
                    Ignore_WM_MOVE = true;

                    // A move made outside a drag is repainted only when the next drag starts.
                    if (refreshNeeded)
                    {
                        ((MainForm)MdiParent).Refresh();
                        refreshNeeded = false;
                    }

                    break;
                case 0x232: //WM_EXITSIZEMOVE
                    Ignore_WM_MOVE = false;
                    // The drag's own moves set no flag, so the parent is repainted as it ends.
                    ((MainForm)MdiParent).Refresh();
                    break;
                case 3: //WM_MOVE
                    if (!Ignore_WM_MOVE)
                    {
                        //Refresh does not work while window is being dragged
                        refreshNeeded = true;
                    }

                    break;
            }

            base.WndProc(ref m);
        }
    }

    /// <summary>
    /// Holds the pixel top and height of one drawn row; BoxHeight is replaced by whole-pixel
    /// differences after the first pass.
    /// </summary>
    public class Values
    {
        public float StartHeight { get; set; }
        public float BoxHeight { get; set; }
    }
}
