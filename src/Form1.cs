/*
 * Builds the main window of a phantom-image analysis tool: it loads a reference phantom image,
 * keeps the analysed images and the grid of detected ellipses, and draws overlays on them for the
 * focal-layer and MTF views. Each redraw starts from a fresh clone of a source Mat
 * (analyzingObject or the blueprint from smForAuto), draws on the clone and converts it into a
 * Bitmap for a PictureBox, disposing the previous Mat and Bitmap first. The drawing and MTF
 * handlers read shared state that must already be filled: matrixForAuto, analyzingObject,
 * smForAuto, focalLine, mtfpic and whole_mtf. They do nothing or return early while matrixForAuto
 * or smForAuto is null. In the MTF view, showPossibleMTF asks checkMTFState which of four preset
 * grid balls exist, then either re-checks the first one so its handler runs a single-ball analysis
 * through afterMTFballSelect, or runs a whole-matrix analysis. The save handlers write the shown
 * bitmaps as JPEG files into folders made by uiManager.
 */
using Dicom.Imaging.LUT;
using MathNet.Numerics.LinearAlgebra.Factorization;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Size = OpenCvSharp.Size;

namespace AnalyzePhantom
{

    public partial class Form1 : Form
    {
        /// <summary>
        /// Set to the running instance in the constructor, so it refers to the most recently
        /// constructed Form1.
        /// </summary>
        public static Form1 self;
        /// <summary>
        /// While this is false, save and SaveLine return without drawing or writing anything.
        /// </summary>
        public static readonly bool DEBUGMODE = false;

        /*
         *reference image, result image,
         */
        public Mat img_detected;
    
        /// <summary>
        /// Capacity of the original and analyzeResult arrays that the constructor allocates.
        /// </summary>
        public const int maxAnalyse = 100;
        /// <summary>
        /// Indexed by the selected index of the focal list boxes; original_count starts at zero in
        /// the constructor.
        /// </summary>
        public Mat[] original;
        int original_count;

        /// <summary>
        /// Paired by index with original: the same list index shows original[i] in the left picture
        /// and analyzeResult[i] in the right one.
        /// </summary>
        public Mat[] analyzeResult;
        int analyze_count;

        /// <summary>
        /// analyzingObject is the base image cloned by drawInOriginal, afterMTFballSelect and the
        /// ball6 handler. originalDraw and blueprintDraw hold the last overlay drawings and are
        /// disposed before each redraw.
        /// </summary>
        public Mat analyzingObject, originalDraw, blueprintDraw;
        public Mat phantomOriginal;
        /// <summary>
        /// Passed by ref into mtfm, so an analysis call may replace this Mat. showPossibleMTF draws
        /// whole-matrix lines on a clone so that this Mat stays unmarked for later analyses.
        /// </summary>
        public Mat mtfpic;
        public Mat centraypic;
        public Mat phantom;

        /* mtf compare start friend */
        Rectangle mtfRect;
        System.Drawing.Point LocationXY, LocationX1Y1;
        bool IsMouseDown;
        /* mtf compare end friend */

        public List<Ellipse[]> focalLine;

        /// <summary>
        /// Supplies eMatrix for the MTF ball selection and cvm_auto.complexBluePrint as the base
        /// image for drawInBlueprint.
        /// </summary>
        public SliceManager smForAuto;
        /// <summary>
        /// Detected ellipses by grid [row, col], within MAX_ROW by MAX_COL. A null cell means no
        /// ellipse there, and a null matrix makes both draw methods return at once.
        /// </summary>
        public Ellipse[,] matrixForAuto;


        public SliceManager[] smForSlice;
        public List<Ellipse[,]> matrixForSlices;

        /// <summary>
        /// Grows with every debug image, so successive writes go to result0.bmp, result1.bmp and so
        /// on instead of overwriting each other.
        /// </summary>
        private int saveCount;
        private int currentButton;

        private IContainer components;
        private Button btn_menu1;
        private Button btn_menu2;
        private Button btn_menu3;
        private Button btn_menu4;
        private Button btn_menu5;
        private Panel curSelected;
        private Panel panel_Menu;
        private Button btnHome;
        private Panel panel6;
        private Label logo2;
        private Label logo1;
        private Button btnExit;
        private Button btnMin;
        private Button btnMax;
        private Panel panel_menu_top2;
        private Panel panel_menu_top;
        private Label label4;
        private Label label6;
        private Button button1;
        private Panel panel_home;
        private Label label_home5;
        private Label label_home4;
        private Label label_home3;
        private Label label_home2;
        private Panel panel_content;
        private Label label_content;
        private Panel panel_content_top;
        private Label label_home6;
        private Label label_home8;
        private Label label_content_top_status;
        private Button button_for_image_select;
        private Panel panel_info;
        private Panel panel_localization_right;
        private Panel panel_mtf;
        private PictureBox pictureBox_centralray2;
        private Label label3;
        private SplitContainer focal_layer_splitContainer1;
        private Button panel_focal_result_save_button;
        private Button panel_focal_reset;
        private ListBox panel_focal_result_listBox;
        private Button panel_focal_original_save_button;
        private ListBox panel_focal_original_listBox;
        private SplitContainer focal_layer_splitContainer2;
        private PictureBox focal_layer_pictureBox1;
        private PictureBox focal_layer_pictureBox2;
        private Chart chart_velocity1;
        private Chart chart_esf;
        private Chart chart_lsf;
        private RadioButton radioButton_mtf;
        private RadioButton radioButton_lsf;
        private RadioButton radioButton_esf;
        private SplitContainer splitContainer3;
        private CheckBox focal_layer_checkBox1;
        private Label label7;
        private Label label5;
        private TrackBar trackBar1;
        private SplitContainer mtf_splitContainer1;
        private SplitContainer mtf_splitContainer2;
        private PictureBox pictureBox_mtf2;
        private Chart chart_mtf;
        private Label focal_layer_valuelabel1;
        private CheckBox focal_layer_checkBox2;
        private Label label_mtf_value;
        private SplitContainer central_ray_splitContainer1;
        private SplitContainer image_gain_splitContainer1;
        private GroupBox chart_type_groupBox;
        private GroupBox ball_choice_groupBox;
        private RadioButton radioButton_ball4;
        private RadioButton radioButton_ball3;
        private RadioButton radioButton_ball2;
        private RadioButton radioButton_ball1;
        private SplitContainer central_ray_splitContainer3;
        private PictureBox pictureBox_centralray1;
        private SplitContainer central_ray_splitContainer2;
        private PictureBox pictureBox_mtf1;
        private SplitContainer image_gain_splitContainer3;
        private PictureBox pictureBox_imagegain1;
        private SplitContainer image_gain_splitContainer2;
        private Chart chart_velocity2;
        private CheckBox central_ray_original_checkBox3;
        private CheckBox central_ray_original_checkBox2;
        private CheckBox central_ray_original_checkBox1;
        private CheckBox central_ray_checkBox2;
        private CheckBox central_ray_checkBox1;
        private GroupBox central_ray_groupBox1;
        private RadioButton central_ray_radioButton3;
        private RadioButton central_ray_radioButton2;
        private RadioButton central_ray_radioButton1;
        private SplitContainer focal_layer_splitContainer4;
        private CheckBox focal_layer_checkBox3;
        private Label focal_layer_valuelabel2;
        private TrackBar trackBar2;
        private Label label10;
        private Label label_mtf1;
        private SplitContainer debug_splitContainer1;
        private PictureBox debug_pictureBox1;
        private PictureBox debug_pictureBox2;
        private SplitContainer info_splitContainer1;
        private GroupBox debugging_groupBox1;
        private RadioButton debug_radioButton3;
        private RadioButton debug_radioButton2;
        private RadioButton debug_radioButton1;
        private RadioButton debug_radioButton5;
        private RadioButton debug_radioButton4;
        private SplitContainer debug_splitContainer2;
        private SplitContainer debug_splitContainer3;
        private Label label_pixel_size;
        private TextBox textBox_pixel_size;
        private ComboBox comboBox_mtf_select;
        private RadioButton debug_radioButton6;
        private CheckBox debug_checkBox1;
        private CheckBox debug_checkBox3;
        private CheckBox debug_checkBox2;
        private SplitContainer info_splitContainer2;
        private PictureBox info_pictureBox1;
        private SplitContainer info_splitContainer3;
        private PictureBox info_pictureBox2;
        private Button confirm_btn1;
        private Label confirm_label1;
        private GroupBox debug_groupBox2;
        private Panel matching_confirm_panel2;
        private Label confirm_label2;
        private Button confirm_btn2;
        private Panel matching_confirm_panel1;
        private Panel info_panel1;
        private Label info_label2;
        private Label info_label1;
        private Panel info_panel2;
        private Label info_label3;
        private TableLayoutPanel mtf_result_table;
        private Panel info_panel3;
        private Panel mtf_result_panel1;
        private Panel mtf_result_panel2;
        private Panel mtf_reuslt_panel3;
        private Panel mtf_result_panel3;
        private Panel incisor_panel;
        private Label label1;
        private Label label2;
        private Label label8;
        private Label label9;
        private Panel premolar_panel;
        private Panel molar_panel;
        private Panel tmj_panel;
        private Label label11;
        private Label label12;
        private Label label13;
        private Panel incisor50;
        private Label incisor50l;
        private Panel incisor20;
        private Label incisor20l;
        private Panel incisor10;
        private Label incisor10l;
        private Panel premolar50;
        private Label premolar50l;
        private Panel premolar20;
        private Label premolar20l;
        private Panel premolar10;
        private Label premolar10l;
        private Panel molar50;
        private Label molar50l;
        private Panel molar20;
        private Label molar20l;
        private Panel molar10;
        private Label molar10l;
        private Panel tmj50;
        private Label tmj50l;
        private Panel tmj20;
        private Label tmj20l;
        private Panel tmj10;
        private Label tmj10l;
        private Label info_label4;
        private RadioButton radioButton_ball5;
        private Label info_label5;
        private Label info_label6;
        private Label info_label7;
        private RichTextBox info_richTextBox1;
        private Button info_button1;
        private PictureBox info_invisible;
        private Button change_matching_button;
        private RadioButton radioButton_ball6;
        private TextBox textBox_mtf_value;
        private Label label_mtf2;

        /// <summary>
        /// Win32 non-client left-button-down message and caption hit-test code, meant for
        /// SendMessage after ReleaseCapture so that a mouse press acts like a press on the window
        /// caption.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        [DllImportAttribute("User32.DLL")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("User32.DLL")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Receives the phantom image in Form1_Load. Its Matrix gives the blueprint position of
        /// each grid cell in drawInBlueprint.
        /// </summary>
        private MatrixManager mm = new MatrixManager();
        /// <summary>
        /// Runs the single-ball and whole-matrix MTF analyses. getMTFlb gives the lower bound used
        /// when marking balls in the ball6 view.
        /// </summary>
        private MtfManager mtfm = new MtfManager();

        /// <summary>
        /// Creates the output folders used by both save handlers.
        /// </summary>
        private UiManager uiManager = new UiManager();

        /// <summary>
        /// Grid size shared by the overlay loops and by whole_mtf.
        /// </summary>
        private readonly int MAX_ROW=23, MAX_COL=38;

        private List<System.Drawing.Point> _points = new List<System.Drawing.Point>();
        /// <summary>
        /// Grid cell used by the ball5 button. It starts at (11, 18), the same cell as the ball3
        /// button.
        /// </summary>
        public int mtfSelectedBallrow = 11, mtfSelectedBallcol= 18;
        public int debugSelectedBallrow = 11, debugSelectedBallcol = 18;
        
        /// <summary>
        /// In multislice mode the save handlers name their folder after the file name of entry 1,
        /// without its extension, so this list needs at least two entries there.
        /// </summary>
        private List<string> resultPath = new List<string>();
        private List<List<string>> MultiresultPath = new List<List<string>>();
        /// <summary>
        /// Chooses the save folder: 0 writes under imageLayer, any other value writes under a
        /// multislice-named folder.
        /// </summary>
        private int selectedType; // 0 : Singleslice 1 : Multislice

        /// <summary>
        /// One MTF value per grid cell, allocated in Form1_Load and indexed by an ellipse's row and
        /// col in the ball6 handler.
        /// </summary>
        double[,] whole_mtf;
        public static string path;

        private bool retryMatching = false;

        /* cGrip: size of bottom right of the window for resizing window by holding borders of form */
        private const int cGrip = 16;   

        private const int cCaption = 32;

        /// <summary>
        /// Sets self before InitializeComponent, then turns on ResizeRedraw so the whole form
        /// repaints on every resize.
        /// </summary>
        public Form1()
        {
            Form1.self = this;

            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw, true);

            /* init side menu */
            curSelected.Height = btnHome.Height;
            // Moves the selection marker panel onto the Home button and gives it that button's
            // height.
            curSelected.Top = btnHome.Top;

            // Both result arrays get a fixed capacity of maxAnalyse, and both counters start at
            // zero.
            original = new Mat[maxAnalyse];
            original_count = 0;

            analyzeResult = new Mat[maxAnalyse];
            analyze_count = 0;

            //Directory Process
            DirectoryInfo di = new DirectoryInfo("dbg");
        }

        /// <summary>
        /// Writes a debug image of a list of ellipses. Each one is drawn as an outline plus a
        /// horizontal and a vertical line through its centre, and null entries are skipped. The
        /// ellipse size is halved because Cv2.Ellipse takes half-axes: w=40, h=30 gives axes 20 and
        /// 15, and a horizontal line from x-20 to x+20.
        /// </summary>
        public void save(IList<Ellipse> list, string suffix, Scalar color)
        {
            if (DEBUGMODE)
            {
                // The drawing goes onto this copy, so img_detected stays unchanged between debug
                // writes.
                Mat tmp = new Mat(img_detected.Size(), MatType.CV_8UC3);
                img_detected.CopyTo(tmp);
                foreach (Ellipse k in list)
                {
                    if (k == null)
                        continue;

                    Cv2.Ellipse(tmp, k.c, new Size(k.w * 0.5, k.h * 0.5), 0, 0, 360, color, 3);
                    Cv2.Line(tmp, k.x - k.w / 2, k.y, k.x + k.w / 2, k.y, color, 3, LineTypes.Link8, 0);
                    Cv2.Line(tmp, k.x, k.y - k.h / 2, k.x, k.y + k.h / 2, color, 3, LineTypes.Link8, 0);
                }
                Cv2.ImWrite("dbg/result" + saveCount++ + ".bmp", tmp);
            }
        }

        /// <summary>
        /// Debug-only: draws one yellow segment between the two points on a copy of img_detected
        /// and writes it as the next numbered bitmap.
        /// </summary>
        public void SaveLine(int x1, int y1, int x2, int y2)
        {
            if (DEBUGMODE)
            {
                Mat tmp = new Mat(img_detected.Size(), MatType.CV_8UC3);
                img_detected.CopyTo(tmp);
                Cv2.Line(tmp, new OpenCvSharp.Point(x1, y1), new OpenCvSharp.Point(x2, y2), Scalar.Yellow, 3, LineTypes.Link8, 0);
                Cv2.ImWrite("dbg/result" + saveCount++ + ".bmp", tmp);
            }
        }

        /// <summary>
        /// Averages each of the four channels: (10,20,30,0) and (30,40,50,0) give (20,30,40,0).
        /// </summary>
        private Scalar ScalarMean(Scalar a, Scalar b)
        {
            return new Scalar((a.Val0 + b.Val0) / 2, (a.Val1 + b.Val1) / 2, (a.Val2 + b.Val2) / 2, (a.Val3 + b.Val3) / 2);
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            IEnumerable<string> args = Environment.GetCommandLineArgs();
            if (args.Count() == 2)
            {
                var firstArg = args.Skip(1).First();
            }
            // Loads the reference phantom from a relative path, so the file is looked up in the
            // working directory. The Mat is then handed to mm, which builds the blueprint grid
            // from it.
            phantomOriginal = new Mat("recomplexBP80.png", ImreadModes.AnyColor);
            mm.setMat(phantomOriginal);

            /* init side menu */
            curSelected.Height = btnHome.Height;
            curSelected.Top = btnHome.Top;

            checkCurrentBtn(0);


            //panel setting
            panel_home.Visible = true;
            panel_info.Visible = false;
            focal_layer_splitContainer1.Visible = false;
            focal_layer_checkBox1.Checked = false;
            focal_layer_checkBox2.Checked = false;

            mtf_splitContainer1.Visible = false;
            central_ray_splitContainer1.Visible = false;
            image_gain_splitContainer1.Visible = false;
            matching_confirm_panel1.Visible = false;
            matching_confirm_panel2.Visible = false;

            chart_type_groupBox.Enabled = false;

            info_invisible.Visible = false;

            // Allocated here rather than in the constructor, so whole_mtf is null until the form
            // has loaded.
            whole_mtf = new double[MAX_ROW, MAX_COL];

        }

        /*Click event of save button*/
        private void panel_focal_original_save_button_Click(object sender, EventArgs e)
        {
            // Nothing has been analysed yet, so there is no image to save.
            if (analyzingObject == null)
            {
                return;
            }
       
            String directory;
            // Single-slice results go to imageLayer. Multislice results go to multislice plus the
            // file name of resultPath[1], then imageLayer.
            if (selectedType == 0)
            {
                directory = uiManager.directory_create("imageLayer");
            }
            else
            {
                directory = uiManager.directory_create("multislice" + Path.GetFileNameWithoutExtension(resultPath[1]) + "\\imageLayer");
            }
         

            // Uses the selected list item as the base file name, so an item must be selected.
            // Example: item slice3 with focal lines on and ratio 10 becomes
            // slice3_focalLine_ratio10.jpg.
            string fileName = panel_focal_original_listBox.SelectedItem.ToString();

            if (focal_layer_checkBox1.Checked == true)
                fileName = fileName  + "_focalLine";
            if (focal_layer_checkBox2.Checked == true)
                fileName = fileName + "_ratio" + trackBar1.Value.ToString();

            if (focal_layer_pictureBox1.Image != null)
            {
                focal_layer_pictureBox1.Image.Save(directory + "\\" + fileName + ".jpg", ImageFormat.Jpeg);
            }
        }

        /* Click event of save button*/
        private void panel_focal_result_save_button_Click(object sender, EventArgs e)
        {
            if (analyzingObject == null)
            {
                return;
            }
            String directory;
            if(selectedType == 0)
            {
                directory = uiManager.directory_create("imageLayer");
            }
            else
            {
                directory = uiManager.directory_create("multislice"+Path.GetFileNameWithoutExtension(resultPath[1]) + "\\imageLayer");
            }
            
            // Only the ratio overlay adds a suffix here, taken from trackBar2, because the
            // blueprint view has no focal-line option.
            string fileName = panel_focal_result_listBox.SelectedItem.ToString();

            if (focal_layer_checkBox3.Checked == true)
                fileName = fileName + "_ratio" + trackBar2.Value.ToString();

            if (focal_layer_pictureBox2.Image != null)
            {
                focal_layer_pictureBox2.Image.Save(directory + "\\" + fileName + ".jpg", ImageFormat.Jpeg);
            }
        }

        /* focal-layer-radiobutton event*/
        private void focal_layer_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            drawInOriginal();

        }

        private void focal_layer_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // With no image loaded, the label shows the placeholder and nothing is redrawn.
            if (focal_layer_pictureBox1.Image == null)
            {
                focal_layer_valuelabel1.Text = "__";
                return;
            }

            // The label shows the tolerance value only while the ratio overlay is on.
            if (focal_layer_checkBox2.Checked == true)
                focal_layer_valuelabel1.Text = trackBar1.Value.ToString();
            else
                focal_layer_valuelabel1.Text = "__";
            drawInOriginal();
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            if (focal_layer_pictureBox1.Image == null)
            {
                focal_layer_valuelabel1.Text = "__";
                return;
            }

            focal_layer_valuelabel1.Text = trackBar1.Value.ToString();
            drawInOriginal();
        }
        /// <summary>
        /// Redraws the left focal-layer picture from a fresh clone of analyzingObject, so turning
        /// an overlay off removes it. The focal-line and ratio overlays are each drawn only when
        /// their check box is checked.
        /// </summary>
        public void drawInOriginal()
        {
            if (matrixForAuto == null) return;
            if (originalDraw != null)
            {
                originalDraw.Dispose();
            }
            originalDraw = analyzingObject.Clone();

            if (focal_layer_checkBox1.Checked == true)//check초점선
            {
                Ellipse[] first = null;
                
                // Walks the focal-line entries in order and skips any entry whose first and third
                // elements compare equal. Each remaining entry is joined to the previous remaining
                // one by a red line between their middle ellipse centres.
                foreach (Ellipse[] e in focalLine)
                {
                    if (e[2] != e[0])
                    {
                        if (first != null)
                            Cv2.Line(originalDraw, first[1].c, e[1].c, Scalar.Red, 5, LineTypes.Link8, 0);
                        first = e;
                    }
                }
            }

            if (focal_layer_checkBox2.Checked == true)//check비율초점
            {
                // The track bar value is a percentage: a value of 10 keeps ellipses with w/h
                // strictly between 0.9 and 1.1. So w=42, h=40 (ratio 1.05) is drawn in blue, and
                // w=50, h=40 (1.25) is not.
                double ratioRange = trackBar1.Value / 100.0;
                for (int i = 0; i < MAX_ROW; i++)
                {
                    for (int j = 0; j < MAX_COL; j++)
                    {
                        Ellipse e = matrixForAuto[i, j];
                        if (e == null)
                            continue;
                        // The cast makes the division floating-point, so the ratio keeps its
                        // fraction.
                        double ratio = (double)e.w / e.h;
                        
                        if (ratio > 1 - ratioRange && ratio < 1 + ratioRange)
                        {
                            Cv2.Ellipse(originalDraw, e.c, new Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Blue, 3);
                        }
                    }
                }
            }
            
            // The old bitmap is disposed before the new one is assigned, so each redraw frees the
            // previous bitmap.
            focal_layer_pictureBox1.Image?.Dispose();
            focal_layer_pictureBox1.Image = BitmapConverter.ToBitmap(originalDraw);
        }

        /*blue-print-radiobutton event*/
        private void focal_layer_checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (focal_layer_pictureBox2.Image == null)
            {
                focal_layer_valuelabel2.Text = "__";
                return;
            }

            if (focal_layer_checkBox3.Checked == true)
                focal_layer_valuelabel2.Text = trackBar2.Value.ToString();
            else
                focal_layer_valuelabel2.Text = "__";
            drawInBlueprint();
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {

            if (focal_layer_pictureBox2.Image == null)
            {
                focal_layer_valuelabel2.Text = "__";
                return;
            }

            focal_layer_valuelabel2.Text = trackBar2.Value.ToString();
            drawInBlueprint();
        }
        /// <summary>
        /// Same roundness test as drawInOriginal, with trackBar2 as the tolerance. A passing cell
        /// is marked with a small blue circle at its blueprint position from mm.Matrix, not at the
        /// detected ellipse centre, on a fresh clone of the blueprint.
        /// </summary>
        public void drawInBlueprint()
        {
            if (matrixForAuto == null) return;
            if (blueprintDraw != null)
            {
                blueprintDraw.Dispose();
            }
            blueprintDraw = smForAuto.cvm_auto.complexBluePrint.Clone();
            if (focal_layer_checkBox3.Checked == true)
            {
                double ratioRange = trackBar2.Value / 100.0;
                for (int i = 0; i < MAX_ROW; i++)
                {
                    for (int j = 0; j < MAX_COL; j++)
                    {
                        Ellipse me = matrixForAuto[i, j];
                        if (me == null)
                            continue;
                        double ratio = (double)me.w / me.h;
                     if (ratio > 1-ratioRange && ratio < 1+ratioRange)
                        {
                            Cv2.Circle(blueprintDraw, mm.Matrix[i, j].MyPosition.X, mm.Matrix[i, j].MyPosition.Y, 3, Scalar.Blue, 2, LineTypes.Link8, 0);
                        }
                    }
                }

            }


            focal_layer_pictureBox2.Image?.Dispose();
            focal_layer_pictureBox2.Image = BitmapConverter.ToBitmap(blueprintDraw);
        }

        /* 오른쪽 초점선을 클릭했을 때 토스해주는 index값을 가지고 image 표시해줌*/
        private void panel_focal_original_listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = panel_focal_original_listBox.SelectedIndex;
            // Mirrors the selection into the other list. Assigning an index that is already
            // selected does not raise SelectedIndexChanged again, so the two handlers stop after
            // one round.
            panel_focal_result_listBox.SelectedIndex = index;

            focal_layer_pictureBox1.Image = BitmapConverter.ToBitmap(original[index]);
        }

        /* 왼쪽 초점선을 클릭했을 때 토스해주는 index값을 가지고 image 표시해줌*/
        private void panel_focal_result_listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = panel_focal_result_listBox.SelectedIndex;
            panel_focal_original_listBox.SelectedIndex = index;

            focal_layer_pictureBox2.Image = BitmapConverter.ToBitmap(analyzeResult[index]);
        }
        /* type에 따라 차트 다르게 표시*/
        private void decideChartType(int chartType)
        {

            // All three charts are hidden first, so at most one is visible. A type other than 0, 1
            // or 2 leaves them all hidden.
            chart_mtf.Visible = false;
            chart_lsf.Visible = false;
            chart_esf.Visible = false;
            
            switch (chartType)
            {
                case 0:
                    chart_mtf.Visible = true;
                    break;
                case 1:
                    chart_lsf.Visible = true;
                    break;
                case 2:
                    chart_esf.Visible = true;
                    break;
                default:
                    return;
            }
            
        }
        private void radioButton_mtf_CheckedChanged(object sender, EventArgs e)
        {
            decideChartType(0);
        }

        private void radioButton_lsf_CheckedChanged(object sender, EventArgs e)
        {
            decideChartType(1);
        }

        private void radioButton_esf_CheckedChanged(object sender, EventArgs e)
        {
            decideChartType(2);
        }
        /// <summary>
        /// Runs the single-ball MTF analysis on mtfpic and marks the chosen ball in red on a clone
        /// of analyzingObject. The clone is disposed once it has been converted to a bitmap, and
        /// then the MTF chart is redrawn.
        /// </summary>
        private void afterMTFballSelect(Ellipse ball)
        {
            pictureBox_mtf2.Image = null;
            comboBox_mtf_select.Enabled = true;
            mtfm.analyzeMTFball(ref mtfpic, ball);

            Mat tpic = analyzingObject.Clone();
            Cv2.Ellipse(tpic, ball.c, new Size(ball.w * 0.5, ball.h * 0.5), 0, 0, 360, Scalar.Red, 3);
            pictureBox_mtf1.Image?.Dispose();
            pictureBox_mtf1.Image = BitmapConverter.ToBitmap(tpic);
            tpic.Dispose();
            drawMTFChart();
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so the work runs only when the
        /// button becomes checked. Buttons 1 to 4 use fixed grid cells, and checkMTFState disables
        /// a button whose cell is empty.
        /// </summary>
        private void radioButton_ball1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball1.Checked)
            {
                if (smForAuto == null) return;
                Ellipse ball = smForAuto.eMatrix[13, 33];
                afterMTFballSelect(ball);
                textBox_mtf_value.Enabled = false;
            }

        }

        private void radioButton_ball2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball2.Checked)
            {
                if (smForAuto == null) return;
                Ellipse ball = smForAuto.eMatrix[11, 22];
                afterMTFballSelect(ball);
                textBox_mtf_value.Enabled = false;
            }
        }

        private void radioButton_ball3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball3.Checked)
            {
                if (smForAuto == null) return;
                Ellipse ball = smForAuto.eMatrix[11, 18];
                afterMTFballSelect(ball);
                textBox_mtf_value.Enabled = false;
            }
        }

        private void radioButton_ball4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball4.Checked)
            {
                if (smForAuto == null) return;
                Ellipse ball = smForAuto.eMatrix[11, 3];
                afterMTFballSelect(ball);
                textBox_mtf_value.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the cell in mtfSelectedBallrow and mtfSelectedBallcol and does nothing if that cell
        /// holds no ellipse.
        /// </summary>
        private void radioButton_ball5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ball5.Checked)
            {
                if (smForAuto == null) return;
                if (smForAuto.eMatrix[mtfSelectedBallrow, mtfSelectedBallcol] != null)
                {
                    Ellipse ball = smForAuto.eMatrix[mtfSelectedBallrow, mtfSelectedBallcol];
                    afterMTFballSelect(ball);
                    textBox_mtf_value.Enabled = false;
                }

            }

        }

        /* MTF %에 해당하는 볼 표시*/
        private void radioButton_ball6_CheckedChanged(object sender, EventArgs args)
        {
            // Marks in red every detected ball whose whole_mtf value is strictly above
            // mtfm.getMTFlb(). It shows that bound in the now editable text box and disables the
            // MTF combo box while this view is active.
            if (radioButton_ball6.Checked)
            {
                if (smForAuto == null)
                {
                    return;
                }
                textBox_mtf_value.Enabled = true;
                textBox_mtf_value.Text = mtfm.getMTFlb().ToString();
                Mat tpic = analyzingObject.Clone();
                foreach (Ellipse e in matrixForAuto)
                {
                    if (e != null && whole_mtf[e.row, e.col] > mtfm.getMTFlb())
                    {
                        Cv2.Ellipse(tpic, e.c, new Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Red, 3);
                    }
                }
                pictureBox_mtf1.Image?.Dispose();
                pictureBox_mtf1.Image = BitmapConverter.ToBitmap( tpic);
                tpic.Dispose();
                label_mtf_value.Text = " ";
                comboBox_mtf_select.Enabled = false;
            }
        }
        /// <summary>
        /// Enables each of the four preset ball buttons only if its grid cell holds an ellipse.
        /// Returns the number of the first available one in the order 1 to 4, or 0 if none exist.
        /// Example: (13,33) empty and (11,22) present returns 2 and disables ball1.
        /// </summary>
        private int checkMTFState(Ellipse[,] eMatrix)
        {
            int settingBall = 0;
            if (eMatrix[13,33]!=null)
            {
                radioButton_ball1.Enabled = true;
                settingBall = 1;
            }
            else
            {
                radioButton_ball1.Enabled = false;
            }
            if (eMatrix[11, 22] != null)
            {
                radioButton_ball2.Enabled = true;
                if (settingBall == 0)
                    settingBall = 2;
            }
            else
            {
                radioButton_ball2.Enabled = false;
            }
            if (eMatrix[11, 18] != null)
            {
                radioButton_ball3.Enabled = true;
                if (settingBall == 0)
                    settingBall = 3;
            }
            else
            {
                radioButton_ball3.Enabled = false;
            }
            if (eMatrix[11, 3] != null)
            {
                radioButton_ball4.Enabled = true;
                if (settingBall == 0)
                    settingBall = 4;
            }
            else
            {
                radioButton_ball4.Enabled = false;
            }

            return settingBall;
        }
        private void showPossibleMTF(Ellipse[,] eMatrix)
        {
            // If no preset ball exists, the whole matrix is analysed along the focal line.
            // Otherwise the first available ball's button is unchecked and checked again, so its
            // CheckedChanged handler runs even if it was already checked and analyses the new
            // matrix.
            switch (checkMTFState(eMatrix))
            {
                case 0:
                    Mat linepic = mtfpic.Clone(); // 선은 보여줄 사진에만 그림, mtfpic은 다음 분석에 그대로 씀
                    mtfm.analyzeMTF(ref linepic, eMatrix, focalLine);
                    drawMTFChart();
                    pictureBox_mtf1.Image = BitmapConverter.ToBitmap(linepic);
                   
                    break;
                case 1:
                    radioButton_ball1.Checked = false;
                    radioButton_ball1.Checked = true;
                    break;
                case 2:
                    radioButton_ball2.Checked = false;
                    radioButton_ball2.Checked = true;
                    break;
                case 3:
                    radioButton_ball3.Checked = false;
                    radioButton_ball3.Checked = true;
                    break;
                case 4:
                    radioButton_ball4.Checked = false;
                    radioButton_ball4.Checked = true;
                    break;
                default:
                    mtfm.analyzeMTF(ref mtfpic, eMatrix, focalLine);
                    break;
            }
            // Switches the chart display to the MTF curve after any of the branches.
            radioButton_mtf.Checked = true;
        }
    }
}
