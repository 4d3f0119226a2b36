namespace UserInterfaceLayer.ViewForms;

using Models;

/// <summary>
/// This is the form that provides the graphical view of the blind zone configuration.
/// This includes a function to automatically calculate the appropriate ratio of the boxes so they 
/// can be viewed at a size that is easy to understand.
/// </summary>
public partial class BlindZoneView : Form
{
    /// <summary>
    /// Local data-type for holding the detection zone configuration.
    /// </summary>
    DetectionZoneConfiguration detectionZoneConfiguration = null!;

    /// <summary>
    /// Local data-type for holding the blind zone configuration.
    /// </summary>
    private BlindZoneConfiguration blindZoneConfiguration = null!;

    /// <summary>
    /// Where the left edge of the boxes should be drawn.
    /// </summary>
    public int xCoordinateForBoxes;

    /// <summary>
    /// The X coordinate of the centre.
    /// </summary>
    public int centre;

    /// <summary>
    /// The height of the first zone/cell.
    /// </summary>
    public int zone1Height;

    /// <summary>
    /// The height of the second zone/cell.
    /// </summary>
    public int zone2Height;

    /// <summary>
    /// The height of the third zone/cell.
    /// </summary>
    public int zone3Height;

    /// <summary>
    /// The height of the fourth zone/cell.
    /// </summary>
    public int zone4Height;

    /// <summary>
    /// The height of the fifth zone/cell.
    /// </summary>
    public int zone5Height;

    /// <summary>
    /// The width of the zones (same as the blind zone value in the Config).
    /// </summary>
    public int zoneWidth;

    /// <summary>
    /// The Blind Zone View's X Coordinate margin. This moves all images and “boxes” to the right.
    /// </summary>
    public int xMarginForBoxes = 15;

    /// <summary>
    /// The Blind Zone View's Y Coordinate margin. This moves all “boxes” down.
    /// </summary>
    public int yMarginForBoxes = 110;

    /// <summary>
    /// The horizontal coordinate of the labels for the “Blind zone x .. m” labels.
    /// </summary>
    public int xCoordinateForLabels = 410;

    /// <summary>
    /// This tells us when to ignore the WM_MOVE that occurs when resizing the Blind Zone View.
    /// </summary>
    private bool Ignore_WM_MOVE = false;

    /// <summary>
    /// If this window has moved, should the main form refresh?
    /// </summary>
    private bool refreshNeeded = false;

    /// <summary>
    /// This is the maximum height value that a zone can have after scaling.
    /// </summary>
    public int maximumHeightValue = 385;

    /// <summary>
    /// This is the maximum width value that a zone can have after scaling.
    /// </summary>
    public int maximumWidthValue = 370;

    /// <summary>
    /// This is the width of the image for the ultrasonic sensor.
    /// </summary>
    int imageWidth = 112;

    /// <summary>
    /// This is the starting height that the sensor image begins.
    /// </summary>
    int imageStartHeight = 25;

    /// <summary>
    /// This is the how big or small the boxes, etc, will scale to accommodate the maximum width and height.
    /// </summary>
    public float scale = 1;

    /// <summary>
    /// Object variable containing the runningPadding value for the width. This assists with the alignment of labels and other visual elements.
    /// </summary>
    public float runningPadding = 0;

    /// <summary>
    ///  Object variable containing the runningPadding value for the height. This assists with the alignment of labels and other visual elements.
    /// </summary>
    public float yRunningPadding = 0;

    /// <summary>
    /// Any padding used.
    /// </summary>
    public int padding = 1;

    /// <summary>
    /// Any padding used for Y values.
    /// </summary>
    public int yPadding = 1;

    /// <summary>
    /// A list of the scaled zone heights calculated.
    /// </summary>
    public List<int> zoneHeights = new();

    /// <summary>
    /// This is the sensor's field of view in degrees, as per its maunal specifications.
    /// </summary>
    public int sensorFoV = 140;

    /// <summary>
    /// Simply a constructor.
    /// </summary>
    public BlindZoneView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// This function is triggered when the this Blind Zone View Form is loaded. It is used to set up the required local data types, subscribe to events, then initilises teh form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BlindZoneView_Load(object sender, EventArgs e)
    {
        var mainForm = MdiParent as MainForm;

        detectionZoneConfiguration = MainForm.detectionZoneConfiguration;
        blindZoneConfiguration = MainForm.blindZoneConfiguration;

        // The form must be an MDI child of MainForm, or this access throws. The handler is removed
        // again in BlindZoneView_FormClosed.
        mainForm!.ConfigurationChanged += ParentForm_ConfigurationChanged;

        //This initializes the blind zone area values with their configuration values.

        Initialise();
    }

    /// <summary>
    /// This function is triggered when the main form's configuration changes. It re-initialises the view.
    /// </summary>
    private void ParentForm_ConfigurationChanged(bool loadedFromConfig)
    {
        Initialise();
    }

    /// <summary>
    /// This function initilises the Blind Zone view and draws the resulting zones and interface.
    /// </summary>
    void Initialise()
    {
        // The configuration objects are fetched again from MainForm on each call, so replaced
        // objects are picked up after a configuration change.
        detectionZoneConfiguration = MainForm.detectionZoneConfiguration;
        blindZoneConfiguration = MainForm.blindZoneConfiguration;

        lblBlindAreaLengthValue.Text = $"{blindZoneConfiguration.BlindZoneLengths.Sum():n1} m";
        lblBlindAreaWidthValue.Text = $"{blindZoneConfiguration.BlindZoneWidth:n1} m";

        // Paint reads zoneHeights and zoneWidth, so they must be recalculated before the repaint;
        // Refresh repaints at once rather than waiting.
        CalculateBoxes();
        this.Refresh();
    }

    /// <summary>
    /// This function is triggered when the Form is painted. It draws the zone cells, their labels and the sensor's field of view lines.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BlindZoneView_Paint(object sender, PaintEventArgs e)
    {
        int runningTotalHeight = yMarginForBoxes, xSpaceForRow = 5, ySpaceForRow = 7, widthBetweenCells;

        Pen blackThin = new Pen(Color.Black, 1), redThin = new Pen(Color.Red, 1);
        SolidBrush myBrush = new(Color.Gray);

        Color fontColor = Color.Black;
        int currentCell = 1;

        // Each cell is a quarter of the width plus padding, so four cells run a little wider than
        // zoneWidth; with 369 that is 93 each, 372 in all.
        widthBetweenCells = zoneWidth / 4 + padding;

        //Graphic code
        yRunningPadding = 0;

        for (int row = 4; row >= 0; row--)
        {
            for (int column = 0; column < 4; column++)
            {
                // The left edge of column 2 is the middle of the four-column grid, where the
                // field-of-view lines start.
                if (column == 2)
                {
                    //Sets the centre.
                    centre = xCoordinateForBoxes + column * widthBetweenCells;
                }
                fontColor = Color.Black;
                // Cells are numbered 1 to 20 from the top-left, left to right and then downwards,
                // and BlindCellsSelection holds these numbers.
                if (blindZoneConfiguration.BlindCellsSelection.Contains(currentCell))
                {
                    // The fill goes before the outline so the black border stays visible over the
                    // grey.
                    e.Graphics.FillRectangle(myBrush, new Rectangle(new Point(xCoordinateForBoxes + column * widthBetweenCells, runningTotalHeight),
                    new Size(widthBetweenCells, zoneHeights[row] + yPadding)));
                    fontColor = Color.White;
                }
                e.Graphics.DrawRectangle(blackThin, new Rectangle(new Point(xCoordinateForBoxes + column * widthBetweenCells, runningTotalHeight), new Size(widthBetweenCells, zoneHeights[row] + yPadding)));

                // From cell 10 the number has two digits, so it is shifted further left; it never
                // shifts back because later cells only get larger numbers.
                if (currentCell > 9)
                {
                    xSpaceForRow = 9;
                }

                TextRenderer.DrawText(e.Graphics, currentCell.ToString(), Font, new Point((xCoordinateForBoxes - xSpaceForRow) + widthBetweenCells * column + widthBetweenCells / 2, runningTotalHeight - ySpaceForRow + yPadding / 2 + zoneHeights[row] / 2), fontColor);

                currentCell++;
            }
            // Row 4 is drawn first, at the top, and reads BlindZoneLengths[0], so the top row is
            // labelled Blind Zone 1 and zoneHeights[row] always pairs with BlindZoneLengths[4 -
            // row].
            TextRenderer.DrawText(e.Graphics, $"{blindZoneConfiguration.BlindZoneLengths[4 - row]:n1} m   Blind Zone {5 - row}", this.Font, new Point(maximumWidthValue + 50, runningTotalHeight - ySpaceForRow + yPadding / 2 + zoneHeights[row] / 2), Color.Black);

            // Each row starts where the previous one ends, so rows touch with no gap.
            runningTotalHeight += zoneHeights[row] + yPadding;
        }

        //Distance lines
        int x1, y1, x2, y2, x3, y3;

        x1 = centre;
        y1 = yMarginForBoxes;
        x2 = centre - zoneWidth / 2 - padding * 2;
        // Each field-of-view edge sits (180 - sensorFoV) / 2 degrees off the horizontal; the
        // division is on ints, so an odd angle is truncated. At 140 that is 20 degrees, and half
        // of a 369 wide grid gives tan(20°) × 184 ≈ 66 pixels below the top margin.
        y2 = (int)(Math.Tan((180 - sensorFoV) / 2 * Math.PI / 180) * (zoneWidth / 2)) + yMarginForBoxes;
        x3 = centre + padding * 2 + zoneWidth / 2;
        y3 = y2;

        e.Graphics.DrawLine(redThin, new Point(x1, y1), new Point(x2 + 1, y2));
        e.Graphics.DrawLine(redThin, new Point(x1, y1), new Point(x3 - 1, y3));

        blackThin.Dispose();
        redThin.Dispose();
        myBrush.Dispose();
    }

    /// <summary>
    /// This function calculates the scaled zones.
    /// </summary>
    void CalculateBoxes()
    {
        // The sum is taken whole, as the label in Initialise shows it, so lengths adding up to
        // less than one metre still give each zone its share.
        float totalBlindZoneLength = blindZoneConfiguration.BlindZoneLengths.Sum(); //This is the total sum of all blind zone lengths. Used for comparisons.

        int maximumValue = 100;

        // Lengths are taken in reverse so that zoneHeights[0] holds BlindZoneLengths[4]; Paint
        // walks rows from 4 down to 0, which undoes the reversal.
        var zone1LengthLocal = blindZoneConfiguration.BlindZoneLengths[4];
        var zone2LengthLocal = blindZoneConfiguration.BlindZoneLengths[3];
        var zone3LengthLocal = blindZoneConfiguration.BlindZoneLengths[2];
        var zone4LengthLocal = blindZoneConfiguration.BlindZoneLengths[1];
        var zone5LengthLocal = blindZoneConfiguration.BlindZoneLengths[0];
        var widthLocal = blindZoneConfiguration.BlindZoneWidth;

        //These are the percentages of the max height for the zone that the total blind zone area length is against the max length that it can be.
        int zone1PercentOfMaxValue = (int)Math.Round(zone1LengthLocal / totalBlindZoneLength * maximumValue);
        int zone2PercentOfMaxValue = (int)Math.Round(zone2LengthLocal / totalBlindZoneLength * maximumValue);
        int zone3PercentOfMaxValue = (int)Math.Round(zone3LengthLocal / totalBlindZoneLength * maximumValue);
        int zone4PercentOfMaxValue = (int)Math.Round(zone4LengthLocal / totalBlindZoneLength * maximumValue);
        int zone5PercentOfMaxValue = (int)Math.Round(zone5LengthLocal / totalBlindZoneLength * maximumValue);
        int zoneWidthPercentOfMaxValue = (int)Math.Round(widthLocal / totalBlindZoneLength * maximumValue);

        //This sets the variables to be used. They are the unscaled representation of what each zone could be relative to the maximum length that they can be drawn on the screen.
        zone1Height = zone1PercentOfMaxValue * maximumHeightValue / maximumValue;
        zone2Height = zone2PercentOfMaxValue * maximumHeightValue / maximumValue;
        zone3Height = zone3PercentOfMaxValue * maximumHeightValue / maximumValue;
        zone4Height = zone4PercentOfMaxValue * maximumHeightValue / maximumValue;
        zone5Height = zone5PercentOfMaxValue * maximumHeightValue / maximumValue;
        // The width is scaled against maximumHeightValue like the heights, so widths and lengths
        // share pixel units and keep their ratio. Example: five 2 m zones and a 10 m width give
        // heights of 77 and a width of 385.
        zoneWidth = zoneWidthPercentOfMaxValue * maximumHeightValue / maximumValue;

        //This checks if the length or width would be the issue for the scaling. As they are both drawn on the screen, the maximum height would always be used against the maximum width. 
        float tempScaleHeight = maximumHeightValue / (float)(zone1Height + zone2Height + zone3Height + zone4Height + zone5Height);
        // In the example the height scale is 385 / 385 = 1 and the width scale 370 / 385 ≈ 0.96,
        // so the width scale is taken. A zoneWidth of 0 gives infinity here, so the height scale
        // is then chosen.
        float tempScaleWidth = maximumWidthValue / (float)zoneWidth;

        //This sets the scale to be used, which would be the smaller value of the height and width. As they are multiplied by each other to scale the boxes up or down, the larger value, if used, would attempt to re-size the boxes/zones to be bigger than the maximum visible screen space. 
        if (tempScaleHeight < tempScaleWidth)
        {
            scale = tempScaleHeight;
        }
        else
        {
            scale = tempScaleWidth;
        }

        //Unfortunate solution to the floating point number held by scale to display properly:


        scale = (float)Math.Round(scale * 100) / 100;

        // Paint indexes zoneHeights[0] to [4], so the list must hold exactly five entries after
        // every recalculation.
        zoneHeights.Clear();

        // Scaled values are truncated, so in the example each row is 73 pixels and the grid can
        // end a few pixels short of maximumHeightValue.
        zoneHeights.Add((int)(zone1Height * scale));
        zoneHeights.Add((int)(zone2Height * scale));
        zoneHeights.Add((int)(zone3Height * scale));
        zoneHeights.Add((int)(zone4Height * scale));
        zoneHeights.Add((int)(zone5Height * scale));

        // zoneWidth is replaced by its scaled value (369 in the example); it is rebuilt from the
        // configuration on each call, so repeated calls do not compound the scale.
        zoneWidth = (int)(zoneWidth * scale);

        //This is the starting coordinate for the left X position.
        xCoordinateForBoxes = (maximumWidthValue / 2) - (zoneWidth / 2) + xMarginForBoxes;

        // Centres the image used for the sensor.
        int widthStart = (maximumWidthValue / 2) - (imageWidth / 2) + xMarginForBoxes;

        pbSensorImage.Location = new Point(widthStart + padding * 2, imageStartHeight);
    }

    /// <summary>
    /// This unsubscribes the form from called functions when the form is closed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BlindZoneView_FormClosed(object sender, FormClosedEventArgs e)
    {
        (MdiParent as MainForm)!.ConfigurationChanged -= ParentForm_ConfigurationChanged;
    }

    /// <summary>
    /// Tracks whether this window has been moved, and refreshes the MDI parent when the next move or size loop begins, and when each loop ends.
    /// </summary>
    /// <param name="m"></param>
    protected override void WndProc(ref Message m)
    {
        switch (m.Msg)
        {
            case 0x0231: //When entering a move or size modal Loop.
                Ignore_WM_MOVE = true;
                // Refresh the parent if the window has been moved (tested via the refreshNeeded variable)
                if (refreshNeeded)
                {
                    (MdiParent as MainForm)!.Refresh();
                    // Cleared so that one move causes a single parent refresh.
                    refreshNeeded = false;
                }
                break;
            case 0x0232: //Exiting a move or size modal Loop.
                Ignore_WM_MOVE = false;
                (MdiParent as MainForm)!.Refresh();
                break;
            case 0x0003: //When a window has been moved.
                if (!Ignore_WM_MOVE)
                {
                    // This block is ignored while a move or size loop is in progress; otherwise the window has moved, so set the flag.
                    refreshNeeded = true;
                }
                break;
        }
        // Base handling always runs, so these messages are only observed, not consumed.
        base.WndProc(ref m);
    }
}
