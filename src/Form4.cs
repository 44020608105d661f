/*
 * Runs a window for pairing balls by hand. The left picture shows the analysed image with its
 * detected ellipses. The right picture shows the phantom drawing, whose ball positions come from
 * mm.Matrix. resultMatrix records, for each drawing row and column, which detected ellipse is
 * paired with that position. start or startFromForm1 loads the images and any existing matches,
 * and the radio buttons set originalMode and blueprintMode. Clicks and drawn line segments fill
 * the current selections, and the save, delete and reset buttons turn those selections into writes
 * to resultMatrix, followed by a redraw of both pictures. button_end_Click hands the matrix back
 * through smResult and the sendSelectionForm4 event.
 */
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Size = OpenCvSharp.Size;

namespace AnalyzePhantom
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Set by start or startFromForm1. Its cvm_auto.em.circles list supplies every candidate
        /// ellipse for clicks and line picks. button_end_Click writes resultMatrix into its eMatrix
        /// before handing it back.
        /// </summary>
        public SliceManager smResult; //원본 + 도면 선택 매치리스트

        /// <summary>
        /// Snapshots made at load time, with detections in blue and existing matches in green.
        /// find_nearby_original_line redraws line picks on a copy of modifyPic.
        /// </summary>
        Mat modifyPic, modifyPhantomPic;
        /// <summary>
        /// Copies of the last pictures built by display_original and display_blueprint.
        /// </summary>
        Mat m_orig, m_blueprint;
        /// <summary>
        /// Unmarked base images. Every redraw starts from a Clone of these, so earlier markings are
        /// wiped rather than piled up.
        /// </summary>
        private Mat originalPic, phantomPic;

        /// <summary>
        /// originalMode is 1 for a single ball, 2 for several balls and 3 for free lines.
        /// blueprintMode is 1 for single, 2 for an arbitrary set, 3 for a whole row and 4 for a
        /// whole column. Only the radio button handlers set them, and every click, save and delete
        /// path reads them.
        /// </summary>
        int originalMode, blueprintMode; //원본볼 선택 type, 도면볼 선택 type
        /// <summary>
        /// Passed back unchanged as the second argument of sendSelectionForm4. Values other than 0
        /// and 1 make button_end_Click raise no event.
        /// </summary>
        int selectionType; //0-자동매칭후재설정, 1-최초재설정

        //수동지정모드
        Ellipse current_single; //원본볼 단일 매칭
        /// <summary>
        /// Set by a left click on the drawing in any blueprint mode, but used for pairing only when
        /// blueprintMode is 1. Saving, deleting or switching modes resets it to null.
        /// </summary>
        CirclePosition current_blueprint_single; //도면볼 단일 매칭
        /// <summary>
        /// Exposes selectionType to the caller. button_end_Click reads it to choose the second
        /// event argument.
        /// </summary>
        public int select //수동매칭을 한 경우 처음부터 다시 분석을 시작할 수 있도록 선택 type -> 매칭정보초기화 기능.
        {
            get 
            {
                return this.selectionType;
            }
            set { this.selectionType = value; }
        } 

        /// <summary>
        /// Only path[0] is read, by start, as the file of the image to analyse. P lets the caller
        /// fill the list before calling start.
        /// </summary>
        private List<string> path = new List<string>();
        public List<string> P
        {
            get { return this.path; }
            set { this.path = value; }
        }
        /// <summary>
        /// Holds the drawing's ball layout after setMat. mm.Matrix is indexed [row, col] within the
        /// same 23×38 bounds as resultMatrix. Every nearest-ball search and blueprint redraw takes
        /// positions from it.
        /// </summary>
        public MatrixManager mm = new MatrixManager();
        /// <summary>
        /// Ellipses picked in originalMode 2, or gathered from line_balls in mode 3 just before a
        /// save or delete. Repeats can build up until Distinct runs at save or delete time.
        /// </summary>
        List<Ellipse> current_balls = new List<Ellipse>(); //원본볼 다중 매칭
        /// <summary>
        /// Indexed by drawing row (0–22) and column (0–37); a cell holds the ellipse paired with
        /// that drawing ball, or null. When an eMatrix is loaded this is the same array object, so
        /// every edit here changes smResult.eMatrix directly. One ellipse may sit in several cells,
        /// and its row and col then name only the cell written last.
        /// </summary>
        Ellipse[,] resultMatrix = new Ellipse[23, 38]; //col

        #region data that is editable while the window is open
        /// <summary>
        /// Matched cells are coloured by column index modulo 7 in both pictures, so a pair shows
        /// the same colour. For example, column 9 gives 9 % 7 = 2, which is Yellow.
        /// </summary>
        private Scalar[] colors =
            new Scalar[] { Scalar.Red, Scalar.Orange, Scalar.Yellow,
                Scalar.LimeGreen, Scalar.LightBlue, Scalar.DarkBlue,
                Scalar.Purple };
        /// <summary>
        /// Drawing balls picked in blueprintMode 2, 3 or 4. Row and column modes replace the whole
        /// list on each click, while mode 2 appends to it.
        /// </summary>
        List<CirclePosition> current_blueprint_balls = new List<CirclePosition>(); //도면볼 다중 매칭

        // The list of points that make up the figure.
        List<Point> Pt1 = new List<Point>();
        /// <summary>
        /// Segment start and end points in pictureBox1 control coordinates, kept in parallel with
        /// line_balls: Pt1[i], Pt2[i] and line_balls[i] describe the same segment. Every add and
        /// remove must therefore touch all three lists at the same index.
        /// </summary>
        List<Point> Pt2 = new List<Point>();

        // The number of the segment being moved.
        int MovingSegment = -1;


        #endregion

        // Some variables used for drawing and moving.
        // Drawing a new line segment.
        bool IsLineDrawing;
        /// <summary>
        /// Ends of the segment being drawn. Both start at the press point, so a click without a
        /// drag gives a zero-length segment.
        /// </summary>
        Point NewPt1, NewPt2;
        // Moving an existing segment.
        /// <summary>
        /// true: Start Point, false: End Point
        /// </summary>
        bool MovingStartEndPoint;
        /// <summary>
        /// Distance from the cursor to the grabbed point at press time. It is added back on each
        /// move so the point keeps its place relative to the cursor instead of jumping to it.
        /// </summary>
        int OffsetX, OffsetY;
        /// <summary>
        /// Serves both as the radius of drawing-ball markers and as the hit tolerance for line
        /// editing.
        /// </summary>
        const int object_radius = 3;
        /// <summary>
        /// Squared tolerance (3 × 3 = 9), so hit tests can compare squared distances without a
        /// square root. A point must be strictly closer than 3 pixels to count as a hit.
        /// </summary>
        const int over_dist_squared = object_radius * object_radius;
        //프리펜 라인모드


        List<List<Ellipse>> line_balls = new List<List<Ellipse>>();

        //UI return
        UiManager uiManager = new UiManager();

        /// <summary>
        /// Signature of the result callback: the edited SliceManager and the selectionType value.
        /// </summary>
        public delegate void sendSelectionHandler(SliceManager retSm, int select);
        /// <summary>
        /// Raised from button_end_Click after Close has been called.
        /// </summary>
        public event sendSelectionHandler sendSelectionForm4;

        /// <summary>
        /// Builds only the controls. Nothing is shown until start or startFromForm1 loads the
        /// images and matches.
        /// </summary>
        public Form4()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Loads the image named in path[0] and the drawing file, runs the editor analysis on the
        /// image, and shows the result. The drawing is read by a relative file name, so it is
        /// looked up in the process working directory.
        /// </summary>
        public void start()
        {
            //비전모듈 돌리기
            originalPic = new Mat(path[0], ImreadModes.AnyColor); //original
            phantomPic = new Mat("phantom5.png", ImreadModes.AnyColor);
            mm.setMat(phantomPic); //phantom

            Size s = originalPic.Size();
            // Cuts the width down to a multiple of 10 by dropping columns on the left. For
            // example, a 1283-pixel-wide image loses its first 3 columns and becomes 1280 wide.
            Rect rect = new Rect(s.Width % 10, 0, s.Width - s.Width % 10, s.Height);
            originalPic = new Mat(originalPic, rect);


            SliceManager sm = new SliceManager();
            // The analysis runs on the cropped Mat, so every ellipse position below is in
            // cropped-image pixels. Its SliceManager becomes smResult.
            sm.RunForEditor(originalPic, 0.5);
            smResult = sm;


            // Working copies, so the load-time markings never touch originalPic and phantomPic.
            modifyPic = originalPic.Clone();
            modifyPhantomPic = phantomPic.Clone();

            foreach (var e in sm.cvm_auto.em.circles)
            {
                if (e != null)
                {
                    // Cv2.Ellipse takes half-axis lengths, so w * 0.5 and h * 0.5 draw the full
                    // detected width and height.
                    Cv2.Ellipse(modifyPic, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Blue, 3);
                }
            }

            if (sm.eMatrix != null)
            {
                // Shares the array rather than copying it, so edits in this form write straight
                // into sm.eMatrix.
                resultMatrix = sm.eMatrix;

                foreach (var e in resultMatrix)
                {
                    if (e != null)
                    {
                        // A half-size green ellipse inside the blue one marks a detection that
                        // already has a match. The green circle on the drawing goes at
                        // mm.Matrix[e.row, e.col], the cell recorded on the ellipse.
                        Cv2.Ellipse(modifyPic, e.c, new OpenCvSharp.Size(e.w * 0.25, e.h * 0.25), 0, 0, 360, Scalar.Green, 2);

                        CirclePosition p = mm.Matrix[e.row, e.col];
                        Cv2.Circle(modifyPhantomPic, p.MyPosition.X, p.MyPosition.Y, object_radius, Scalar.Green, 2);
                    }
                }
            }
            pictureBox1.Image = BitmapConverter.ToBitmap(modifyPic);
            pictureBox2.Image = BitmapConverter.ToBitmap(modifyPhantomPic);
            pictureBox_trash.Visible = false;

            // Setting Checked raises the CheckedChanged handlers when the buttons were not already
            // checked. These set both modes to 1, clear the selections and redraw both pictures
            // through display_original and display_blueprint, replacing the images just assigned.
            this.radioButton_single.Checked = true;
            this.radioButton_singleCircle.Checked = true;
        }

        /// <summary>
        /// Same set-up as start, but with an image and SliceManager the caller already has. No
        /// image file is read, no cropping is done and no analysis runs; only the drawing file is
        /// loaded.
        /// </summary>
        public void startFromForm1(Mat original, SliceManager smOriginal)
        {
            this.originalPic = original;
            this.phantomPic = new Mat("phantom5.png", ImreadModes.AnyColor);
            this.mm.setMat(phantomPic);
            this.modifyPic = this.originalPic.Clone();
            this.modifyPhantomPic = phantomPic.Clone();

            foreach (var e in smOriginal.cvm_auto.em.circles)
            {
                if (e != null)
                {
                    Cv2.Ellipse(modifyPic, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Blue, 3);
                }
            }

            if (smOriginal.eMatrix != null)
            {
                // As in start, the array is shared, not copied.
                resultMatrix = smOriginal.eMatrix;

                foreach (var e in resultMatrix)
                {
                    if (e != null)
                    {
                        Cv2.Ellipse(modifyPic, e.c, new OpenCvSharp.Size(e.w * 0.25, e.h * 0.25), 0, 0, 360, Scalar.Green, 2);

                        CirclePosition p = mm.Matrix[e.row, e.col];
                        Cv2.Circle(modifyPhantomPic, p.MyPosition.X, p.MyPosition.Y, object_radius, Scalar.Green, 2);
                    }
                }
            }
            this.smResult = smOriginal;

            this.pictureBox1.Image = BitmapConverter.ToBitmap(this.modifyPic);
            this.pictureBox2.Image = BitmapConverter.ToBitmap(this.modifyPhantomPic);
            pictureBox_trash.Visible = false;

            this.radioButton_single.Checked = true;
            this.radioButton_singleCircle.Checked = true;
        }

        /// <summary>
        /// In originalMode 3 a press starts one of three drags, tested in this order: an endpoint
        /// within tolerance, then a segment body, else a new segment. Each branch attaches the
        /// MouseMove and MouseUp handlers for its drag, and that MouseUp handler detaches them
        /// again, so only one drag is active at a time. In other modes the press picks the nearest
        /// detected ellipse.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Start drawing a new segment or moving an existing one.
            if (originalMode == 3)
            {
                // See what we've gotten ourselves into.
                if (MouseIsOverEndPoint(e.Location,
                    out int segment_number, out Point hit_pt))
                {
                    // We're over an endpoint.
                    // Start moving this endpoint.
                    pictureBox1.MouseMove -= pictureBox1_MouseMove_NotDown;
                    // Removing NotDown first does nothing when it isn't attached. Each MouseUp
                    // handler attaches it again.
                    pictureBox1.MouseMove += pictureBox1_MouseMove_MovingEndPoint;
                    pictureBox1.MouseUp += pictureBox1_MouseUp_MovingEndPoint;

                    MovingSegment = segment_number;
                    // True when the grabbed point is the segment's start. If both ends coincide,
                    // the start is the one moved.
                    MovingStartEndPoint = Pt1[segment_number].Equals(hit_pt);

                    // The offset keeps the grabbed point at the same distance from the cursor
                    // while dragging.
                    OffsetX = hit_pt.X - e.X;
                    OffsetY = hit_pt.Y - e.Y;
                }
                else if (MouseIsOverSegment(e.Location,
                    out segment_number))
                {
                    // We're over a segment.
                    // Start moving the segment.
                    pictureBox1.MouseMove -= pictureBox1_MouseMove_NotDown;
                    pictureBox1.MouseMove += pictureBox1_MouseMove_MovingSegment;
                    pictureBox1.MouseUp += pictureBox1_MouseUp_MovingSegment;

                    MovingSegment = segment_number;
                    // The offset is taken from the start point, and the move handler shifts the
                    // end by the same amount, so the segment keeps its length and direction.
                    OffsetX = Pt1[segment_number].X - e.X;
                    OffsetY = Pt1[segment_number].Y - e.Y;
                }
                else
                {
                    // Start drawing.
                    pictureBox1.MouseMove -= pictureBox1_MouseMove_NotDown;
                    pictureBox1.MouseMove += pictureBox1_MouseMove_Drawing;
                    pictureBox1.MouseUp += pictureBox1_MouseUp_Drawing;

                    // Paint draws the red preview only while this flag is set.
                    IsLineDrawing = true;
                    NewPt1 = new Point(e.X, e.Y);
                    NewPt2 = new Point(e.X, e.Y);
                }
                // Line mode never falls through to single-ball picking.
                return;
            }
            //좌표 return (e.location)
            find_nearby_original_point(uiManager.translate_Position(pictureBox1, e.Location));
        }

        /// <summary>
        /// A left click adds to or replaces the drawing selection. A right click takes a ball out
        /// of it. Other buttons do nothing.
        /// </summary>
        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            //1. 좌표 return (e.location)
            if (e.Button == MouseButtons.Left)
            {
                find_nearby_blueprint_point(uiManager.translate_Position(pictureBox2, e.Location), true);
            }
            else if (e.Button == MouseButtons.Right)
            {
                find_nearby_blueprint_point(uiManager.translate_Position(pictureBox2, e.Location), false);
            }
        }

        /// <summary>
        /// Picks the detected ellipse nearest the point and stores it as current_single in every
        /// mode, including mode 2. Mode 1 shows only that ellipse in red. Mode 2 appends it to
        /// current_balls, so clicking the same ball twice adds it twice, then redraws them all.
        /// Each redraw starts from a clean originalPic copy, so the column colours of existing
        /// matches stay hidden until display_original runs again.
        /// </summary>
        private void find_nearby_original_point(Point p) //해당 원본볼 return
        {
            Ellipse tmp = find_nearest_ellipse(p);
            Mat modify = originalPic.Clone();
            current_single = tmp;

            switch (originalMode)
            {
                case 1:
                    Cv2.Ellipse(modify, tmp.c, new OpenCvSharp.Size(tmp.w * 0.5, tmp.h * 0.5), 0, 0, 360, Scalar.Red, 3);
                    // Disposes the bitmap being replaced before assigning the new one.
                    pictureBox1.Image?.Dispose();
                    pictureBox1.Image = BitmapConverter.ToBitmap(modify);
                    break;
                case 2:
                    this.current_balls.Add(tmp);
                    foreach(var item in current_balls)
                    {
                        Cv2.Ellipse(modify, item.c, new OpenCvSharp.Size(item.w * 0.5, item.h * 0.5), 0, 0, 360, Scalar.Red, 3);
                    }
                    pictureBox1.Image?.Dispose();
                    pictureBox1.Image = BitmapConverter.ToBitmap(modify);
                    break;
            }
            modify.Dispose();
        }

        /// <summary>
        /// Updates the drawing selection for one clicked ball and redraws the right picture from a
        /// clean phantomPic copy, so only the current selection shows in red. On a left click, mode
        /// 1 shows just that ball, mode 2 adds it to the list, and modes 3 and 4 replace the list
        /// with the whole row or column. On a right click, mode 1 clears the single selection only
        /// if it is this ball; other modes drop the matching list entry.
        /// </summary>
        private void handle_blueprint_point(CirclePosition selectCircle, bool left_button) //해당 도면볼 return
        {
            Mat modify = phantomPic.Clone();
            if (left_button) //red
            {
                switch (blueprintMode)
                {
                    case 1: //single
                        Cv2.Circle(modify, selectCircle.MyPosition.X, selectCircle.MyPosition.Y, object_radius, Scalar.Red, 3);
                        pictureBox2.Image = BitmapConverter.ToBitmap(modify);
                        break;
                    case 2: //arbit
                        current_blueprint_balls.Add(selectCircle);
                        // Distinct keeps the first occurrence, so clicking an already chosen ball
                        // leaves the order unchanged.
                        current_blueprint_balls = current_blueprint_balls.Distinct().ToList();
                        foreach (var item in current_blueprint_balls)
                        {
                            Cv2.Circle(modify, item.MyPosition.X, item.MyPosition.Y, object_radius, Scalar.Red, 3);
                        }
                        pictureBox2.Image = BitmapConverter.ToBitmap(modify);
                        break;
                    case 3: //row
                        current_blueprint_balls.Clear();
                        // A row spans 38 columns. Entries whose position X is 4 are left out of
                        // both the picture and the list.
                        int r = selectCircle.getRow();
                        for (int i = 0; i < 38; i++)
                        {
                            if (mm.Matrix[r, i].MyPosition.X != 4)
                            {
                                Cv2.Circle(modify, mm.Matrix[r, i].MyPosition.X, mm.Matrix[r, i].MyPosition.Y, object_radius, Scalar.Red, 3);
                                current_blueprint_balls.Add(mm.Matrix[r, i]);
                            }
                        }
                        current_blueprint_balls = current_blueprint_balls.Distinct().ToList();
                        pictureBox2.Image = BitmapConverter.ToBitmap(modify);
                        break;
                    case 4: //col
                        current_blueprint_balls.Clear();
                        // A column spans 23 rows, with the same exclusion rule as the row case.
                        int c = selectCircle.getCol();
                        for (int i = 0; i < 23; i++)
                        {
                            if (mm.Matrix[i, c].MyPosition.X != 4)
                            {
                                Cv2.Circle(modify, mm.Matrix[i, c].MyPosition.X, mm.Matrix[i, c].MyPosition.Y, object_radius, Scalar.Red, 3);
                                current_blueprint_balls.Add(mm.Matrix[i, c]);
                            }
                        }
                        current_blueprint_balls = current_blueprint_balls.Distinct().ToList();
                        pictureBox2.Image = BitmapConverter.ToBitmap(modify);
                        break;
                }
            }
            else //blue
            {
                int selectIndex = 0;
                switch (blueprintMode)
                {
                    case 1: //single
                        // With nothing selected, only the clean drawing is shown.
                        if (current_blueprint_single == null)
                        {
                            pictureBox2.Image = BitmapConverter.ToBitmap(modify);
                            break;
                        }
                        // A right click on the selected ball clears it. A right click elsewhere
                        // keeps the selection and draws it again.
                        if (current_blueprint_single == selectCircle)
                        {
                            current_blueprint_single = null;
                        }
                        else
                        {
                            Cv2.Circle(modify, current_blueprint_single.MyPosition.X, current_blueprint_single.MyPosition.Y, object_radius, Scalar.Red, 3);
                        }
                        pictureBox2.Image = BitmapConverter.ToBitmap(modify);
                        break;
                    default: //list
                        // -1 means no entry was found. The loop draws every other selected ball,
                        // and the removal happens after the loop, so the list isn't changed while
                        // it is being walked. Only the first equal entry is removed.
                        selectIndex = -1;
                        for (int i = 0; i < current_blueprint_balls.Count; i++)
                        {
                            if (current_blueprint_balls[i] == selectCircle)
                            {
                                selectIndex = i;
                                continue;
                            }
                            Cv2.Circle(modify, current_blueprint_balls[i].MyPosition.X, current_blueprint_balls[i].MyPosition.Y, object_radius, Scalar.Red, 3);
                        }
                        if (selectIndex != -1)
                            current_blueprint_balls.RemoveAt(selectIndex);
                        pictureBox2.Image = BitmapConverter.ToBitmap(modify);
                        break;
                }
            }
        }

        /// <summary>
        /// Clamps the point to the drawing image, then scans every non-null mm.Matrix entry for the
        /// smallest straight-line distance. On a tie, the first entry in row-major order wins.
        /// </summary>
        private void find_nearby_blueprint_point(Point p, bool left_button)
        {
            if (p.X < 0) p.X = 0; if (p.X > pictureBox2.Image.Width) p.X = pictureBox2.Image.Width;
            if (p.Y < 0) p.Y = 0; if (p.Y > pictureBox2.Image.Height) p.Y = pictureBox2.Image.Height;

            double minDistance = Double.MaxValue;
            int row = 0, col = 0;
            CirclePosition tmp = mm.Matrix[0, 0];
            for (int i = 0; i < 23; i++)
            {
                for (int j = 0; j < 38; j++)
                {
                    tmp = mm.Matrix[i, j];
                    if (tmp != null)
                    {
                        double distance = Math.Sqrt((p.X - tmp.MyPosition.X) * (p.X - tmp.MyPosition.X) + (p.Y - tmp.MyPosition.Y) * (p.Y - tmp.MyPosition.Y));
                        if (distance < minDistance)
                        {
                            minDistance = distance;
                            row = i; col = j; // 가장 가까운 값 일떄 좌표 갱신
                        }
                    }
                }
            }
            //가장 가까운 놈 선택하고 해당 blue 원 그림
            if (left_button)
            {
                // A left click also makes the nearest ball current_blueprint_single, which mode 1
                // saving and deleting read.
                current_blueprint_single = mm.Matrix[row, col];
                handle_blueprint_point(current_blueprint_single, left_button); 
            }
            else
            {
                // A right click leaves current_blueprint_single as it is, so
                // handle_blueprint_point can compare the clicked ball against it.
                handle_blueprint_point(mm.Matrix[row, col], left_button);
            }
        }

        /// <summary>
        /// Rebuilds the left picture from originalPic: every detection in blue, then each matched
        /// cell's ellipse drawn over it in its column's colour. An ellipse matched to several cells
        /// is painted once per cell, so the cell last in row-major order decides its visible
        /// colour.
        /// </summary>
        private void display_original()
        {
            // This local Mat hides the modifyPic field, which stays unchanged.
            Mat modifyPic = originalPic.Clone();
            foreach (var e in smResult.cvm_auto.em.circles)
            {
                if (e != null)
                {
                    Cv2.Ellipse(modifyPic, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Blue, 3);
                }
            }

            for (int i = 0; i < 23; i++)
            {
                for (int j = 0; j < 38; j++)
                {
                    if (resultMatrix[i, j] != null)
                    {
                        Ellipse e = resultMatrix[i, j];
                        Cv2.Ellipse(modifyPic, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, colors[j % 7], 3);
                    }
                }
            }
            pictureBox1.Image = BitmapConverter.ToBitmap(modifyPic);
            m_orig = modifyPic.Clone();
        }

        /// <summary>
        /// Rebuilds the right picture from phantomPic, with a circle at each matched cell's drawing
        /// position. Colours follow the column in the same way as display_original, so both halves
        /// of a pair share a colour.
        /// </summary>
        private void display_blueprint()
        {

            // Like display_original, this works on a local copy and leaves the modifyPhantomPic
            // field unchanged.
            Mat modifyPhantomPic = phantomPic.Clone();
            for (int i = 0; i < 23; i++)
            {
                for (int j = 0; j < 38; j++)
                {
                    if (resultMatrix[i, j] != null)
                    {
                        Cv2.Circle(modifyPhantomPic, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, object_radius, colors[j % 7], 3);
                    }
                }
            }
            this.pictureBox2.Image = BitmapConverter.ToBitmap(modifyPhantomPic);
            m_blueprint = modifyPhantomPic.Clone();
        }

        /// <summary>
        /// Each image-side mode handler clears every image-side selection and the line ball lists,
        /// then redraws. It doesn't test Checked, so it also runs when its button is cleared by
        /// another one. The trash icon is shown only in line mode.
        /// </summary>
        private void radioButton_single_CheckedChanged(object sender, EventArgs e)
        {
            this.originalMode = 1;
            this.current_single = null;
            if(this.current_balls != null) this.current_balls.Clear();
            this.line_balls_clear();
            display_original();
            this.pictureBox_trash.Visible = false;
        }

        private void radioButton_multiball_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to several balls discards any single pick, so a later save starts from an
            // empty list.
            this.originalMode = 2;
            if (this.modifyPic != null)
            {
                this.pictureBox1.Image = BitmapConverter.ToBitmap(modifyPic.Clone());
            }
            this.current_single = null;
            if(this.current_balls!=null) this.current_balls.Clear();
            this.line_balls_clear();
            display_original();
            this.pictureBox_trash.Visible = false;
        }

        private void radioButton_freeline_CheckedChanged(object sender, EventArgs e)
        {
            // In line mode the trash icon is shown so segments can be dragged onto it and deleted.
            this.originalMode = 3;
            this.current_single = null;
            if (this.current_balls != null) this.current_balls.Clear();
            this.line_balls_clear();
            display_original();
            this.pictureBox_trash.Visible = true;
        }

        /// <summary>
        /// Empties each segment's ball list and then the list of segments. Pt1 and Pt2 are not
        /// touched here; callers that need them empty clear them too.
        /// </summary>
        public void line_balls_clear()
        {
            if (this.line_balls != null)
            {
                for (int i = 0; i < line_balls.Count; i++)
                {
                    line_balls[i].Clear();
                }
                line_balls.Clear();
            }
        }

        /// <summary>
        /// Removes the old matches of the balls about to be saved, so a ball doesn't stay at its
        /// previous cell as well. Mode 1 clears every cell whose ellipse equals current_single, so
        /// a one-to-many match goes entirely. Other modes look only at the first bound entries of
        /// current_balls and clear the one cell named by each ball's row and col. Entries with row
        /// or col -1 have no recorded cell and are skipped. The target cells are not cleared here
        /// because the caller overwrites them.
        /// </summary>
        private void check_before_new_save(int bound)
        {
            switch (originalMode)
            {
                case 1: //single (한 원본볼이 여러 도면볼에 매칭되어 있을 수 있음)
                    for (int r = 0; r < 23; r++)
                        for (int c = 0; c < 38; c++)
                            if (resultMatrix[r, c] != null && resultMatrix[r, c].Equals(current_single))
                                resultMatrix[r, c] = null;
                    break;
                default: //list
                    for (int i = 0; i < bound; i++)
                    {
                        if (current_balls[i].row == -1 || current_balls[i].col == -1)
                            continue;

                        if (resultMatrix[current_balls[i].row, current_balls[i].col] != null)
                            resultMatrix[current_balls[i].row, current_balls[i].col] = null;
                    }
                    break;
            }
        }
        /// <summary>
        /// Turns the current selections into matches. Each write puts the ellipse object itself
        /// into resultMatrix[r, c] and sets its row, col, mapped and matched. The selections are
        /// then cleared and both pictures redrawn.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            switch (originalMode)
            {
                case 1:
                    // One image ball against a set of drawing balls: the ball is written into
                    // every selected cell, a one-to-many match, after a warning when the set has
                    // more than one member.
                    if (blueprintMode != 1)
                    {
                        if (current_single == null || current_blueprint_balls.Count == 0)
                        {
                            MessageBox.Show("매칭할 볼을 선택해주십시오.");
                            break;
                        }
                        current_blueprint_balls = current_blueprint_balls.Distinct().ToList();
                        sort_multiball();
                        if (current_blueprint_balls.Count > 1)
                        {
                            MessageBox.Show("원본영상의 한 볼이 악골도면의 여러 볼과 다중매칭됩니다.");
                        }
                        check_before_new_save(1);
                        foreach (var item in current_blueprint_balls)
                        {
                            int r = item.getRow(); int c = item.getCol(); //도면 볼 row, col
                            resultMatrix[r, c] = current_single;
                            resultMatrix[r, c].row = r; resultMatrix[r, c].col = c;
                            resultMatrix[r, c].mapped = true;
                            resultMatrix[r, c].matched = true;
                        }
                        current_single = null;
                        current_blueprint_balls.Clear();
                        display_original();
                        display_blueprint();
                        break;
                    }
                    else if (current_single == null & current_blueprint_single == null)
                    {
                        MessageBox.Show("매칭할 볼을 선택해주십시오.");
                        break;
                    }
                    else if (current_single == null)
                    {
                        MessageBox.Show("원본영상에서 지정할 볼을 선택해주십시오.");
                        break;
                    }
                    else if (current_blueprint_single == null)
                    {
                        MessageBox.Show("악골도면에서 지정할 볼을 선택해주십시오.");
                        break;
                    }
                    else
                    {
                        // The old cells of current_single are cleared first, so the ball ends up
                        // in exactly one cell.
                        check_before_new_save(1);
                        int r = current_blueprint_single.getRow(); int c = current_blueprint_single.getCol(); //도면 볼 row, col
                        resultMatrix[r, c] = current_single;
                        resultMatrix[r, c].row = r; resultMatrix[r, c].col = c;
                        resultMatrix[r, c].mapped = true;
                        resultMatrix[r, c].matched = true;

                        current_single = null;  current_blueprint_single = null;
                        display_original();
                        display_blueprint();
                        break;
                    }
                case 2:
                    // Pairs the two lists index by index after sorting, using the shorter length.
                    // For example, with 3 image balls and 5 drawing balls, num is 3 and the last
                    // two drawing balls stay unmatched.
                    int num = 0;
                    //중복 볼, 중복 도면볼 제거
                    current_balls = current_balls.Distinct().ToList();
                    current_blueprint_balls = current_blueprint_balls.Distinct().ToList();
                    sort_multiball();
                    if (current_balls.Count < current_blueprint_balls.Count)
                    {
                        num = current_balls.Count;
                    }
                    else
                    {
                        num = current_blueprint_balls.Count;
                    }
                    // The exception: one image ball against several drawing balls is written into
                    // all of them. Here num is 1, so only that ball's old cell is cleared first.
                    if (current_balls.Count == 1 && current_blueprint_balls.Count > 1)
                    {
                        MessageBox.Show("원본영상의 한 볼이 악골도면의 여러 볼과 다중매칭됩니다.");
                        check_before_new_save(num);
                        foreach (var item in current_blueprint_balls)
                        {
                            int r = item.getRow(); int c = item.getCol(); //도면 볼 row, col
                            resultMatrix[r, c] = current_balls[0];
                            resultMatrix[r, c].row = r; resultMatrix[r, c].col = c;
                            resultMatrix[r, c].mapped = true;
                            resultMatrix[r, c].matched = true;
                        }
                    }
                    else
                    {
                        check_before_new_save(num);
                        for (int i = 0; i < num; i++)
                        {
                            int r = current_blueprint_balls[i].getRow(); int c = current_blueprint_balls[i].getCol(); //도면 볼 row, col
                            resultMatrix[r, c] = current_balls[i];
                            resultMatrix[r, c].row = r; resultMatrix[r, c].col = c;
                            resultMatrix[r, c].mapped = true;
                            resultMatrix[r, c].matched = true;
                        }
                    }
                    current_balls.Clear(); current_blueprint_balls.Clear();
                    display_original();
                    display_blueprint();
                    break;
                case 3:
                    // In line mode the balls of all segments are pooled in the order the lines
                    // were drawn, then paired the same way as mode 2, but without the one-to-many
                    // case.
                    foreach (var item in line_balls)
                    {
                        foreach (var it in item)
                        {
                            current_balls.Add(it);
                        }
                    }
                    // Distinct drops balls that more than one segment passes over, so each is
                    // paired once.
                    current_balls = current_balls.Distinct().ToList();
                    /// (단일볼)/(임의다중볼)은 점끼리 매칭,
                    /// (열)은 y.value가 작은 점, (행)은 x.value가 작은 점부터 매칭.
                    current_blueprint_balls = current_blueprint_balls.Distinct().ToList();
                    // sort_multiball may reorder the pooled balls by x or y, depending on
                    // blueprintMode.
                    sort_multiball();
                    num = 0;
                    if (current_balls.Count < current_blueprint_balls.Count)
                    {
                        num = current_balls.Count;
                    }
                    else
                    {
                        num = current_blueprint_balls.Count;
                    }
                    check_before_new_save(num);
                    for (int i = 0; i < num; i++)
                    {
                        int r = current_blueprint_balls[i].getRow(); int c = current_blueprint_balls[i].getCol(); //도면 볼 row, col
                        resultMatrix[r, c] = current_balls[i];
                        resultMatrix[r, c].row = r; resultMatrix[r, c].col = c;
                        resultMatrix[r, c].mapped = true;
                        resultMatrix[r, c].matched = true;
                    }
                    current_balls.Clear();
                    current_blueprint_balls.Clear();
                    // The lines are dropped after saving, so a later save doesn't reuse them.
                    this.Pt1.Clear();
                    this.Pt2.Clear();
                    this.line_balls_clear();
                    display_original();
                    display_blueprint();
                    break;
            }
        }
        /// <summary>
        /// Orders the selections so that index-by-index pairing in button_save_Click lines up by
        /// position. In mode 2, both lists are sorted by x when all drawing balls share a row, and
        /// by y when they share a column. A mixed set keeps click order. Modes 3 and 4 sort only
        /// the image balls, because handle_blueprint_point already built the drawing list in column
        /// or row index order. List.Sort is not stable, so equal keys may come out in any order.
        /// </summary>
        public void sort_multiball()
        {
            switch (blueprintMode)
            {
                case 2: //arbit
                    int temp_row = 0, temp_col = 0;
                    bool row_flag = true, col_flag = true;
                    // With zero or one drawing ball both flags stay true, so both sorts run and
                    // the y sort, done last, decides the order.
                    if (current_blueprint_balls.Count != 0)
                    {
                        temp_row = current_blueprint_balls[0].getRow();
                        temp_col = current_blueprint_balls[0].getCol();
                    }
                    for (int i = 1; i < current_blueprint_balls.Count; i++)
                    {
                        if (current_blueprint_balls[i].getRow() != temp_row)
                        {
                            row_flag = false;
                            break;
                        }
                    }
                    for (int i = 1; i < current_blueprint_balls.Count; i++)
                    {
                        if (current_blueprint_balls[i].getCol() != temp_col)
                        {
                            col_flag = false;
                            break;
                        }
                    }
                    if (row_flag)
                    {
                        current_balls.Sort(compare_x);
                        current_blueprint_balls.Sort(compare_circle_x);
                    }
                    if (col_flag)
                    {
                        current_balls.Sort(compare_y);
                        current_blueprint_balls.Sort(compare_circle_y);
                    }
                    break;
                case 3: //row
                    current_balls.Sort(compare_x);
                    break;
                case 4: //col
                    current_balls.Sort(compare_y);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Comparison delegates for List.Sort, ascending: ellipses by their x or y field, drawing
        /// balls by MyPosition.
        /// </summary>
        public int compare_x(Ellipse a, Ellipse b)
        {
            return a.x.CompareTo(b.x);
        }
        public int compare_y(Ellipse a, Ellipse b)
        {
            return a.y.CompareTo(b.y);
        }
        public int compare_circle_x(CirclePosition a, CirclePosition b)
        {
            return a.MyPosition.X.CompareTo(b.MyPosition.X);
        }
        public int compare_circle_y(CirclePosition a, CirclePosition b)
        {
            return a.MyPosition.Y.CompareTo(b.MyPosition.Y);
        }

        /// <summary>
        /// Writes the matrix into smResult, closes the form, then raises sendSelectionForm4 with
        /// selectionType when it is 0 or 1. Any other value raises nothing. The handler runs after
        /// Close has been called on this form.
        /// </summary>
        private void button_end_Click(object sender, EventArgs e)
        {
            this.smResult.eMatrix = resultMatrix;
            this.Close();

            if(selectionType == 0)
            {
                sendSelectionForm4(this.smResult, 0);
            }
            else if(selectionType == 1)
            {
                sendSelectionForm4(this.smResult, 1);
            }

        }

        /// <summary>
        /// Drops the single selections and redraws all stored matches in their column colours so
        /// the pairs can be checked. The multi-ball lists are kept.
        /// </summary>
        private void button_verify_Click(object sender, EventArgs e)
        {
            current_single = null; 
            current_blueprint_single = null;
            display_original();
            display_blueprint();
        }

        /// <summary>
        /// After Yes, empties every cell of resultMatrix. Because this may be the shared eMatrix
        /// array, smResult loses those matches at once. Both pictures are redrawn whichever answer
        /// was given.
        /// </summary>
        private void button_restart_Click(object sender, EventArgs e)
        {
            var selectedButton = MessageBox.Show("기존 매칭 정보를 삭제합니다.\r 계속 진행하시겠습니까?", "매칭 정보 새로 시작", MessageBoxButtons.YesNo);
            if (selectedButton == DialogResult.Yes)
            {
                for (int i = 0; i < 23; i++)
                {
                    for (int j = 0; j < 38; j++)
                    {
                        if (resultMatrix[i, j] != null)
                        {
                            resultMatrix[i, j] = null;
                        }
                    }
                }
            }
            display_original();
            display_blueprint();
        }

        /// <summary>
        /// Clears matches in two independent passes, first by the selected image balls and then by
        /// the selected drawing balls, so one click can use both selections. Image mode 1 clears
        /// every cell holding current_single. Modes 2 and 3 clear, for each selected ball, only the
        /// cell named by its own row and col. The drawing-side pass clears the selected cells
        /// directly.
        /// </summary>
        private void button_delete_Click(object sender, EventArgs e)
        {//원본볼-도면볼 매칭정보 삭제
            switch (originalMode)
            {
                case 1:
                    if (current_single != null)
                    {
                        Ellipse tmp = null;
                        foreach (var e2 in resultMatrix)
                        {
                            if (e2 != null && e2.Equals(current_single))
                            {
                                tmp = e2;
                                break;
                            }
                        }
                        // Only acts when the ball has a match. check_before_new_save(1) then
                        // clears every cell equal to current_single.
                        if (tmp != null)
                        {
                            check_before_new_save(1); //다중매칭된 자리 모두
                            current_single = null;
                        }
                    }
                    break;
                case 2:
                    if (current_balls != null)
                    {
                        current_balls = current_balls.Distinct().ToList();

                        for (int j = 0; j < current_balls.Count; j++)
                        {
                            Ellipse tmp = null;
                            foreach (var e2 in resultMatrix)
                            {
                                if (e2 != null && e2.Equals(current_balls[j]))
                                {
                                    tmp = e2;
                                    break;
                                }
                            }

                            if (tmp != null)
                            {
                                // The cleared cell comes from the ellipse's own row and col rather
                                // than from where the search found it. For an ellipse in several
                                // cells, that is the cell written last.
                                resultMatrix[tmp.row, tmp.col] = null;
                            }
                        }
                        current_balls.Clear();
                    }
                    break;
                case 3: //line ball 삭제
                    // Line mode pools the balls of every segment the same way as saving does, then
                    // also discards the lines.
                    for (int j = 0; j < line_balls.Count; j++)
                    {
                        for (int z = 0; z < line_balls[j].Count; z++)
                        {
                            current_balls.Add(line_balls[j][z]);
                        }
                    }
                    current_balls = current_balls.Distinct().ToList();

                    for (int j = 0; j < current_balls.Count; j++)
                    {
                        Ellipse tmp = null;
                        foreach (var e2 in resultMatrix)
                        {
                            if (e2 != null && e2.Equals(current_balls[j]))
                            {
                                tmp = e2;
                                break;
                            }
                        }

                        if (tmp != null)
                        {
                            resultMatrix[tmp.row, tmp.col] = null;
                        }
                    }
                    current_balls.Clear();
                    line_balls_clear();
                    this.Pt1.Clear();
                    this.Pt2.Clear();
                    break;
            }

            //도면볼 매칭정보 삭제
            switch (blueprintMode)
            {
                case 1:
                    // Only clears the selection when its cell actually held a match; otherwise the
                    // pick stays.
                    if (current_blueprint_single != null)
                    {
                        int r = current_blueprint_single.getRow();
                        int c = current_blueprint_single.getCol();
                        if (resultMatrix[r, c] != null)
                        {
                            resultMatrix[r, c] = null;
                            current_blueprint_single = null;
                        }
                    }
                    break;
                default: //(임의의 다중볼) | (row) | (col)
                    if (current_blueprint_balls != null)
                    {
                        // Each selected cell is cleared whether or not the image pass above
                        // already emptied it.
                        current_blueprint_balls = current_blueprint_balls.Distinct().ToList();

                        for (int j = 0; j < current_blueprint_balls.Count; j++)
                        {
                            int r = current_blueprint_balls[j].getRow(), c = current_blueprint_balls[j].getCol();
                            if (resultMatrix[r, c] != null)
                            {
                                resultMatrix[r, c] = null;
                                current_blueprint_single = null;
                            }
                        }
                        current_blueprint_balls.Clear();
                    }
                    break;
            }

            display_original();
            display_blueprint();
        }



        /// <summary>
        /// Draws the line-mode overlays in control coordinates on top of the image: segments in
        /// white, an 11×11 circle at each start and a 7×7 circle at each end so the two ends can be
        /// told apart, and the segment being drawn in red. Outside line mode, any repaint discards
        /// the segment points.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Draw the lines.
            if (originalMode == 3) //line selection
            {
                for (int i = 0; i < Pt1.Count; i++)
                {
                    e.Graphics.DrawLine(Pens.White, Pt1[i], Pt2[i]);
                }

                // Draw the object points.
                foreach (Point pt in Pt1)
                {
                    int rad = 5;
                    // rad 5 gives a box starting at pt − 5 with width 2 × 5 + 1 = 11, centred on
                    // the pixel.
                    Rectangle rect = new Rectangle(pt.X - rad, pt.Y - rad, 2 * rad + 1, 2 * rad + 1);
                    e.Graphics.DrawEllipse(Pens.Black, rect);
                }
                foreach (Point pt in Pt2)
                {
                    int rad = 3;
                    Rectangle rect = new Rectangle(pt.X - rad, pt.Y - rad, 2 * rad + 1, 2 * rad + 1);
                    e.Graphics.DrawEllipse(Pens.Black, rect);
                }

                if (IsLineDrawing)
                    e.Graphics.DrawLine(Pens.Red, NewPt1, NewPt2);
            }
            else
            {
                this.Pt1.Clear();
                this.Pt2.Clear();
            }
        }

        // Not actively drawing or moving.
        private void pictureBox1_MouseMove_NotDown(object sender, MouseEventArgs e)
        {
            // Sets the cursor while no button is held: arrow over an endpoint, hand over a
            // segment, cross elsewhere. Endpoints are tested first because they also lie on their
            // own segment.
            Cursor cursor = Cursors.Cross;

            if (MouseIsOverEndPoint(e.Location,
        out int segment_number, out Point pt))
            {
                cursor = Cursors.Arrow;
            }
            else if (MouseIsOverSegment(e.Location, out segment_number))
            {
                cursor = Cursors.Hand;
            }

            // The cursor is assigned only when it changes, not on every move.
            if (pictureBox1.Cursor != cursor)
            {
                pictureBox1.Cursor = cursor;
            }
        }
        //원본볼 라인 관련
        private bool MouseIsOverEndPoint(Point mouse_pt,
            out int segment_number, out Point hit_pt)
        {
            // Returns the first segment in list order whose start or end lies within the
            // tolerance, checking the start before the end. For example, an offset of (2, 2) gives
            // 8 < 9 and hits, while (3, 0) gives 9 and misses. On a miss the outputs are -1 and
            // (-1, -1).
            for (int i = 0; i < Pt1.Count; i++)
            {
                if (FindDistanceToPointSquared(mouse_pt, Pt1[i]) < over_dist_squared)
                {
                    segment_number = i;
                    hit_pt = Pt1[i];
                    return true;
                }
                if (FindDistanceToPointSquared(mouse_pt, Pt2[i]) < over_dist_squared)
                {
                    segment_number = i;
                    hit_pt = Pt2[i];
                    return true;
                }
            }

            segment_number = -1;
            hit_pt = new Point(-1, -1);
            return false;
        }
        private bool MouseIsOverSegment(Point mouse_pt, out int segment_number)
        {
            // Same tolerance, measured to the nearest point of each segment. The first segment
            // within it wins.
            for (int i = 0; i < Pt1.Count; i++)
            {
                PointF closest;
                double dist = FindDistanceToSegmentSquared(mouse_pt, Pt1[i], Pt2[i], out closest);

                if (dist < over_dist_squared)
                {
                    segment_number = i;
                    return true;
                }
            }
            segment_number = -1;
            return false;
        }

        // Actively drawing.
        private void pictureBox1_MouseMove_Drawing(object sender, MouseEventArgs e)
        {
            // Update the second point.
            NewPt2 = new Point(e.X, e.Y);
            // Invalidate makes Paint draw the red preview up to the new point.
            pictureBox1.Invalidate();
        }
        /// <summary>
        /// Stores the segment at the next index of Pt1 and Pt2 and appends its balls to line_balls
        /// at the same index, which keeps the three lists aligned.
        /// </summary>
        private void pictureBox1_MouseUp_Drawing(object sender, MouseEventArgs e)
        {
            // Stop drawing and save the segment.
            IsLineDrawing = false;
            pictureBox1.MouseMove -= pictureBox1_MouseMove_Drawing;
            pictureBox1.MouseMove += pictureBox1_MouseMove_NotDown;
            pictureBox1.MouseUp -= pictureBox1_MouseUp_Drawing;

            Pt1.Add(NewPt1);
            Pt2.Add(NewPt2);
            pictureBox1.Invalidate();
            AddLineBalls(NewPt1, NewPt2); //볼 저장.
        }

        // Actively moving an end point.
        private void pictureBox1_MouseMove_MovingEndPoint(object sender, MouseEventArgs e)
        {
            // Only the grabbed end moves; the other end stays fixed.
            if (MovingStartEndPoint)
            {
                Pt1[MovingSegment] = new Point(e.X + OffsetX, e.Y + OffsetY);
            }
            else
            {
                Pt2[MovingSegment] = new Point(e.X + OffsetX, e.Y + OffsetY);
            }
            pictureBox1.Invalidate();
        }
        /// <summary>
        /// Ends an endpoint drag and recomputes the balls of segment MovingSegment from its new
        /// ends.
        /// </summary>
        private void pictureBox1_MouseUp_MovingEndPoint(object sender, MouseEventArgs e)
        {
            // Return to the "not actively drawing" state.
            pictureBox1.MouseMove += pictureBox1_MouseMove_NotDown;
            pictureBox1.MouseMove -= pictureBox1_MouseMove_MovingEndPoint;
            pictureBox1.MouseUp -= pictureBox1_MouseUp_MovingEndPoint;

            pictureBox1.Invalidate();
            ModifyLineBalls();
        }

        /// <summary>
        /// Moves both ends by the cursor's movement since the last event. If nothing has moved,
        /// there is no change and no repaint.
        /// </summary>
        private void pictureBox1_MouseMove_MovingSegment(object sender, MouseEventArgs e)
        {
            int new_X = e.X + OffsetX;
            int new_Y = e.Y + OffsetY;
            // For example, with the start at (10, 10), offset (0, 0) and the cursor now at (15,
            // 12), dx = 5 and dy = 2, and the end moves by the same (5, 2).
            int dx = new_X - Pt1[MovingSegment].X;
            int dy = new_Y - Pt1[MovingSegment].Y;
            if ((dx == 0) && (dy == 0)) return;

            Pt1[MovingSegment] = new Point(new_X, new_Y);
            Pt2[MovingSegment] =
                new Point(Pt2[MovingSegment].X + dx, Pt2[MovingSegment].Y + dy);
            pictureBox1.Invalidate();
        }
        /// <summary>
        /// Ends a segment drag. Releasing inside the trash icon's width and height, measured from
        /// pictureBox1's top-left corner where the icon sits, asks whether to delete the segment.
        /// Yes removes it from Pt1, Pt2 and line_balls at the same index; No keeps it and
        /// recomputes its balls.
        /// </summary>
        private void pictureBox1_MouseUp_MovingSegment(object sender, MouseEventArgs e)
        {
            // Return to the "not actively drawing" state.
            pictureBox1.MouseMove += pictureBox1_MouseMove_NotDown;
            pictureBox1.MouseMove -= pictureBox1_MouseMove_MovingSegment;
            pictureBox1.MouseUp -= pictureBox1_MouseUp_MovingSegment;

            //if mouse button release event is over trash can
            if ((e.X >= 0 && e.X < this.pictureBox_trash.Width) && (e.Y >= 0 && e.Y < this.pictureBox_trash.Height))
            {
                var selectedButton = MessageBox.Show("해당성분을 삭제하시겠습니까?", "지정 선분 삭제", MessageBoxButtons.YesNo);
                //delete Pt1, Pt2 info
                if (selectedButton == DialogResult.Yes)
                {
                    // DeleteLineBalls relies on MovingSegment still holding this index.
                    Pt1.RemoveAt(MovingSegment);
                    Pt2.RemoveAt(MovingSegment);
                    //re-draw picturebox1
                    this.pictureBox1.Invalidate();

                    DeleteLineBalls();
                }
                else
                {
                    pictureBox1.Invalidate();
                    ModifyLineBalls();
                }
            }
            else
            {
                pictureBox1.Invalidate();
                ModifyLineBalls();
            }
        }

        // Find the squared distance between two points.
        private int FindDistanceToPointSquared(Point pt1, Point pt2)
        {
            // Integer squared distance, compared against over_dist_squared.
            int dx = pt1.X - pt2.X;
            int dy = pt1.Y - pt2.Y;
            return dx * dx + dy * dy;
        }
        // Find the distance from the point to the line segment.
        private double FindDistanceToSegmentSquared(
            Point pt, Point p1, Point p2, out PointF closest)
        {
            // Projects pt onto the line as p1 + t·(p2 − p1) and keeps t within [0, 1] so the
            // nearest point stays on the segment, then returns the squared distance to that point.
            // For example, with p1 (0, 0), p2 (10, 0) and pt (4, 3), t = 40 / 100 = 0.4, the
            // nearest point is (4, 0) and the result is 9, just outside the tolerance. For pt (12,
            // 1), t = 1.2, so p2 is nearest and the result is 4 + 1 = 5.
            float dx = p2.X - p1.X;
            float dy = p2.Y - p1.Y;
            // A zero-length segment would divide by zero below, so it is measured as the single
            // point p1.
            if ((dx == 0) && (dy == 0))
            {
                // It's a point not a line segment.
                closest = p1;
                dx = pt.X - p1.X;
                dy = pt.Y - p1.Y;
                return dx * dx + dy * dy;
            }

            // Calculate the t that minimizes the distance.
            float t = ((pt.X - p1.X) * dx + (pt.Y - p1.Y) * dy) /
                (dx * dx + dy * dy);

            // See if this represents one of the segment's
            // end points or a point in the middle.
            if (t < 0)
            {
                closest = new PointF(p1.X, p1.Y);
                dx = pt.X - p1.X;
                dy = pt.Y - p1.Y;
            }
            else if (t > 1)
            {
                closest = new PointF(p2.X, p2.Y);
                dx = pt.X - p2.X;
                dy = pt.Y - p2.Y;
            }
            else
            {
                closest = new PointF(p1.X + t * dx, p1.Y + t * dy);
                dx = pt.X - closest.X;
                dy = pt.Y - closest.Y;
            }

            return dx * dx + dy * dy;
        }
        /// <summary>
        /// Each drawing-side mode handler resets both drawing selections and redraws the matches,
        /// so picks from another mode never carry over.
        /// </summary>
        private void radioButton_singleCircle_CheckedChanged(object sender, EventArgs e)
        {
            this.blueprintMode = 1;
            this.current_blueprint_single = null;
            this.current_blueprint_balls.Clear();
            display_blueprint();
        }

        private void radioButton_multiCircle_CheckedChanged(object sender, EventArgs e)
        {
            this.blueprintMode = 2;
            this.current_blueprint_balls.Clear();
            this.current_blueprint_single = null;
            display_blueprint();
        }

        private void radioButton_rowCircle_CheckedChanged(object sender, EventArgs e)
        {
            this.blueprintMode = 3;
            this.current_blueprint_single = null;
            this.current_blueprint_balls.Clear();
            display_blueprint();
        }

        private void radioButton_colCircle_CheckedChanged(object sender, EventArgs e)
        {
            this.blueprintMode = 4;
            this.current_blueprint_single = null;
            this.current_blueprint_balls.Clear();
            
            display_blueprint();
        }

        //---------line-------//
        //addMouseEvent관련
        void AddLineBalls(Point pp1, Point pp2)
        {
            // Converts both ends from pictureBox1 control coordinates with
            // uiManager.translate_Position, because the ellipse centres are image pixel positions.
            // It then appends the segment's balls and redraws all line selections.
            Point p1 = uiManager.translate_Position(this.pictureBox1, pp1);
            Point p2 = uiManager.translate_Position(this.pictureBox1, pp2);
            this.line_balls.Add(FindIntermediateBalls(p1, p2));
            find_nearby_original_line();
        }

        /// <summary>
        /// Samples the segment every 5 pixels and takes the nearest detected ellipse at each
        /// sample, plus the nearest to each end. Duplicates are then removed, keeping first-seen
        /// order from p1 towards p2. Vertical segments step in y directly; others step in x by 5 /
        /// √(1 + a²), where a is the slope, so each step covers 5 pixels along the line. A
        /// zero-length segment goes through the vertical branch with no samples and yields one
        /// ball.
        /// </summary>
        List<Ellipse> FindIntermediateBalls(Point p1, Point p2)
        {
            List<Ellipse> temp_ellipse_v = new List<Ellipse>();
            Point p = new Point(); //중간점 1개 담을 변수

            temp_ellipse_v.Add(find_nearest_ellipse(p1));
            int dx = p1.X - p2.X;   //x diff
            if (dx == 0) //수직선
            {
                int dy = p1.Y - p2.Y;
                int sgn = 1;
                if (p1.Y > p2.Y) { sgn = 1; }
                else { sgn = -1; }

                dy = Math.Abs(dy);
                int interval = 5; //n px 마다 중간 점 찾기
                // For example, with p1 (100, 100) and p2 (100, 130), dy = 30 and sgn = -1, so j
                // runs from 1 to 5 and samples y = 105, 110, 115, 120, 125. The loop stops below
                // dy / 5, so no sample lands on p2 itself.
                for (int j = 1; j < dy / interval; j++)
                {
                    p.X = p1.X;
                    p.Y = p1.Y - sgn * (j * (interval));
                    temp_ellipse_v.Add(find_nearest_ellipse(p));
                }
                temp_ellipse_v.Add(find_nearest_ellipse(p2));
            }
            else //대각선
            {
                // Dividing as double keeps the slope fractional; integer division of 40 by 30
                // would give 1.
                double a = (p2.Y - p1.Y) / (double)(p2.X - p1.X);
                int dist = (int)Math.Sqrt((p1.X - p2.X) * (p1.X - p2.X) + (p1.Y - p2.Y) * (p1.Y - p2.Y));
                int interval = 5; //n px 마다 중간 점 찾기
                int sgn = 1;
                if (p1.X > p2.X) { sgn = 1; }
                else { sgn = -1; }
                // For example, with p1 (0, 0) and p2 (30, 40), a = 4/3, dist = 50 and sgn = -1, so
                // x ≈ 5j / (5/3) = 3j and y ≈ 4j. For j = 1 to 9 this gives about (3, 4) through
                // (27, 36). The (int) casts truncate towards zero.
                for (int j = 1; j < dist / interval; j++)
                {
                    p.X = (int)(p1.X - sgn * (j * (interval)) / Math.Sqrt((1 + a * a)));
                    p.Y = (int)(a * (p.X - p1.X) + p1.Y);
                    temp_ellipse_v.Add(find_nearest_ellipse(p));
                }
                temp_ellipse_v.Add(find_nearest_ellipse(p2));
            }
            temp_ellipse_v = temp_ellipse_v.Distinct().ToList(); //중복 제거

            return temp_ellipse_v;
        }

        /// <summary>
        /// Replaces the ball list of segment MovingSegment in place, so line_balls stays aligned
        /// with Pt1 and Pt2, then redraws all line selections.
        /// </summary>
        void ModifyLineBalls()
        {
            Point p1 = uiManager.translate_Position(this.pictureBox1, this.Pt1[MovingSegment]);
            Point p2 = uiManager.translate_Position(this.pictureBox1, this.Pt2[MovingSegment]);
            this.line_balls[this.MovingSegment] = FindIntermediateBalls(p1, p2); //끝점 사이의 볼까지 다시 찾아 이 선분의 볼로 바꿈
            find_nearby_original_line();
        }

        /// <summary>
        /// Removes the same index that was just removed from Pt1 and Pt2, then redraws.
        /// </summary>
        void DeleteLineBalls()
        {
            this.line_balls.RemoveAt(this.MovingSegment);
            find_nearby_original_line();
        }



        /// <summary>
        /// Clamps the point to the shown image's size and returns the non-null detected ellipse
        /// whose centre is nearest by straight-line distance. When two are equally near, the first
        /// one in the list wins.
        /// </summary>
        private Ellipse find_nearest_ellipse(Point p1)
        {
            if (p1.X < 0) p1.X = 0; if (p1.X > pictureBox1.Image.Width) p1.X = pictureBox1.Image.Width;
            if (p1.Y < 0) p1.Y = 0; if (p1.Y > pictureBox1.Image.Height) p1.Y = pictureBox1.Image.Height;

            double minDistance = Double.MaxValue;
            var it = this.smResult.cvm_auto.em.circles[0];
            foreach (var item in smResult.cvm_auto.em.circles)
            {
                if (item != null)
                {
                    double distance = Math.Sqrt((p1.X - item.c.X) * (p1.X - item.c.X) + (p1.Y - item.c.Y) * (p1.Y - item.c.Y));
                    if (distance < minDistance)
                    {
                        minDistance = distance;
                        it = item; // 가장 가까운 값 일떄 좌표 갱신
                    }
                }
            }
            return it;
        }

        //line지정 시 선분과 근접한 볼 찾기
        private void find_nearby_original_line()
        {
            // Redraws the left picture from the modifyPic load-time copy with every line-selected
            // ball in red. The column colours from display_original are not part of this picture.
            Mat modifyPic = this.modifyPic.Clone();
            for (int i = 0; i < line_balls.Count; i++)
            {
                foreach (var item in this.line_balls[i])
                {
                    Cv2.Ellipse(modifyPic, item.c, new OpenCvSharp.Size(item.w * 0.5, item.h * 0.5), 0, 0, 360, Scalar.Red, 3);
                }
            }
            pictureBox1.Image = BitmapConverter.ToBitmap(modifyPic);
        }

    }
}
