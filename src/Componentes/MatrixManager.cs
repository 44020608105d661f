/*
 * Keeps a fixed 23-by-38 grid of reference positions built from the pos table, with each cell
 * linked to the nearest cell on each side in its row that is not an empty (X equal to 4) cell. The
 * grid is compared with a grid of detected Ellipse objects of the same shape, which the caller
 * supplies. findTbBb must run on that grid before any drawing method: it fills the per-column top
 * and bottom row indices and the extraTop list, and the drawing methods read them.
 * findBottomPositionOnOriginal maps a top cell to a bottom point by finding, through x values, the
 * nearest bottom cells on either side and then interpolating or extrapolating between them, in
 * image coordinates (type 0) or blueprint coordinates (type 1). The ray methods join each top cell
 * to that point, and the long-ray method also intersects successive rays and stores the crossings
 * in rotCenter for drawRotationalCenterBlueprint.
 */
namespace AnalyzePhantom
{
    using System;
    using System.Collections.Generic;
    using OpenCvSharp;

    /// <summary>
    /// Owns the reference grid and the per-column results of findTbBb, so one instance should be
    /// paired with one detection grid at a time.
    /// </summary>
    public class MatrixManager
    {
        /// <summary>
        /// Indexed [row, column] with the same shape as pos, and every cell is created by init,
        /// including the empty ones.
        /// </summary>
        public CirclePosition[,] Matrix;
        /// <summary>
        /// Target of drawRegion; init sets it to an empty Mat and setMat replaces it.
        /// </summary>
        private Mat bluePrint;

        /// <summary>
        /// For each column, the row of the topmost detected ellipse, or -1 when the column has
        /// fewer than two detections; until findTbBb runs, every entry is 0.
        /// </summary>
        private int[] TbIndex;
        /// <summary>
        /// For each column, the row of the bottommost detected ellipse, under the same -1 rule as
        /// TbIndex.
        /// </summary>
        private int[] BbIndex;
        /// <summary>
        /// Each entry is a two-item list holding [row, column] of an additional top cell; it stays
        /// null until findExtraTop runs, so a foreach over it fails before findTbBb has been
        /// called.
        /// </summary>
        private List<List<int>> extraTop;

        /// <summary>
        /// Created empty by init; none of the methods here add to it.
        /// </summary>
        public List<MatrixManager.LineValue> lineValue;
        public List<Point> cpoints;
        /// <summary>
        /// Filled by drawCentralRayLongBlueprint and recreated only by init, so every call to the
        /// long-ray method appends more intersection points.
        /// </summary>
        public List<Point> rotCenter;

        /// <summary>
        /// MAX_ROW and MAX_COL must match the first two dimensions of pos, because init reads
        /// pos[i, j] for every index inside these bounds.
        /// </summary>
        private readonly int MAX_ROW = 23;
        private readonly int MAX_COL = 38;

        /// <summary>
        /// Reference positions as {X, Y} pairs per [row, column]; any entry with X equal to 4 is
        /// treated as an empty cell by findLeft, findRight and drawFocalLineInBluePrint.
        /// </summary>
        private int[,,] pos = {
            {{934,568},{922,554},{908,542},{898,526},{884,512},{872,496},{862,482},{852,466},{840,450},{830,434},{822,418},{812,402},{802,386},{796,368},{786,350},{780,334},{772,316},{764,298},{758,280},{752,262},{746,242},{738,222},{730,198},{718,168},{706,150},{694,130},{676,112},{658,94},{638,82},{618,70},{582,54},{552,44},{524,40},{496,36},{470,40},{442,44},{410,54},{376,70}},
            {{926,576},{912,562},{902,548},{888,532},{876,518},{864,502},{852,488},{842,472},{830,456},{820,438},{812,422},{802,406},{792,390},{786,372},{776,354},{770,336},{762,320},{754,302},{748,284},{742,264},{736,246},{728,224},{718,202},{708,172},{4,4},  {684,138},{666,118},{650,102},{630,92}, {612,78}, {578,64}, {548,54}, {522,50}, {496,46}, {472,50}, {444,54}, {414,64}, {382,78}},
            {{918,584},{904,570},{894,554},{880,540},{866,524},{854,508},{842,492},{832,478},{820,462},{810,444},{802,426},{792,410},{782,394},{776,376},{766,358},{758,342},{752,324},{744,306},{738,286},{730,268},{724,250},{718,228},{708,206},{698,176},{4,4},  {676,144},{658,126},{642,110},{4,4},  {606,88}, {574,74}, {546,64}, {520,60}, {496,56}, {472,60}, {446,64}, {418,74}, {386,88}},
            {{908,590},{896,576},{884,560},{870,546},{858,530},{846,514},{834,498},{822,484},{810,468},{800,450},{792,432},{782,416},{772,398},{766,380},{756,362},{748,346},{742,328},{734,310},{726,290},{718,272},{714,252},{706,230},{698,210},{688,182},{4,4},  {666,150},{650,134},{636,118},{4,4},  {602,98}, {570,84}, {544,76}, {520,70}, {496,66}, {474,70}, {450,76}, {422,84}, {392,98}},
            {{900,596},{888,582},{876,566},{862,550},{850,536},{838,520},{824,504},{812,490},{800,474},{790,454},{782,436},{772,420},{762,404},{756,384},{746,366},{736,350},{730,330},{724,314},{716,294},{710,274},{702,256},{696,234},{688,212},{676,186},{4,4},  {656,156},{4,4},  {630,126},{4,4},  {596,104},{566,94}, {540,86}, {4,4},  {496,78}, {4,4},  {454,86}, {426,94}, {398,108}},
            {{892,604},{880,590},{866,574},{850,558},{840,542},{828,526},{816,510},{802,494},{792,478},{782,460},{772,442},{762,424},{752,408},{746,390},{736,370},{726,354},{720,334},{712,314},{706,298},{698,278},{692,258},{686,238},{678,216},{666,190},{4,4},  {648,162},{4,4},  {622,134},{4,4},  {590,116},{562,104},{536,96}, {4,4},  {496,88}, {4,4},  {456,96}, {430,104},{402,116}},
            {{884,612},{870,596},{858,582},{842,566},{830,548},{818,534},{806,516},{792,500},{782,484},{772,464},{762,448},{752,428},{742,414},{736,394},{726,374},{716,358},{710,338},{702,320},{696,300},{688,280},{682,262},{674,242},{668,218},{656,194},{4,4},  {640,168},{4,4},  {616,142},{4,4},  {586,126},{558,114},{532,106},{4,4},  {496,98}, {4,4},  {460,106},{434,114},{408,126}},
            {{876,618},{862,604},{850,588},{834,572},{822,554},{810,538},{798,522},{782,506},{772,488},{762,470},{752,452},{742,434},{732,418},{726,398},{716,378},{706,362},{700,342},{692,324},{684,304},{678,284},{672,264},{664,244},{656,222},{646,200},{4,4},  {630,174},{4,4},  {608,152},{4,4},  {580,136},{554,124},{530,116},{4,4},  {496,110},{4,4},  {462,116},{438,126},{412,136}},
            {{868,626},{854,610},{838,596},{826,578},{812,562},{800,544},{788,528},{774,510},{762,492},{754,474},{742,458},{732,438},{722,422},{716,402},{706,384},{696,366},{688,346},{682,326},{674,308},{668,288},{660,268},{654,248},{646,226},{636,204},{4,4},  {620,180},{4,4},  {600,160},{4,4},  {576,144},{550,134},{528,126},{4,4},  {496,120},{4,4},  {466,126},{442,134},{418,144}},
            {{860,632},{846,618},{830,604},{818,584},{804,568},{792,550},{778,534},{766,516},{754,498},{744,480},{732,462},{722,444},{712,426},{706,406},{696,388},{686,370},{678,350},{672,330},{664,312},{656,292},{648,270},{644,252},{636,230},{626,208},{4,4},  {612,186},{4,4},  {592,166},{4,4},  {570,154},{546,144},{524,136},{4,4},  {496,132},{4,4},  {468,136},{446,144},{422,154}},
            {{850,640},{836,624},{822,610},{810,590},{794,574},{782,558},{770,538},{756,522},{746,504},{734,486},{722,468},{712,448},{702,432},{696,410},{686,392},{676,374},{668,354},{660,334},{654,314},{646,294},{638,274},{632,254},{626,234},{616,212},{4,4},  {604,192},{4,4},  {586,176},{4,4},  {564,164},{542,154},{522,146},{4,4},  {496,142},{4,4},  {472,146},{450,154},{428,164}},
            {{842,646},{828,630},{814,616},{798,596},{786,580},{772,564},{760,546},{746,528},{736,510},{724,492},{712,474},{702,454},{692,436},{684,414},{674,396},{666,378},{658,358},{650,338},{642,318},{636,298},{628,278},{622,258},{614,238},{606,216},{4,4},  {592,200},{4,4},  {578,184},{4,4},  {560,172},{538,164},{518,156},{4,4},  {496,152},{4,4},  {474,156},{454,164},{434,174}},
            {{834,654},{820,638},{806,622},{790,602},{776,586},{762,568},{750,552},{736,534},{726,514},{714,498},{702,478},{692,458},{682,440},{674,420},{664,400},{656,382},{646,362},{640,340},{632,320},{624,302},{618,282},{612,260},{604,242},{596,222},{4,4},  {584,204},{4,4},  {572,194},{4,4},  {556,180},{534,174},{516,166},{4,4},  {496,162},{4,4},  {478,166},{458,174},{438,180}},
            {{826,660},{810,644},{798,630},{782,610},{768,592},{754,574},{742,558},{726,540},{716,520},{704,502},{692,482},{682,464},{672,444},{664,424},{654,404},{646,386},{634,366},{628,344},{622,324},{614,306},{606,284},{600,264},{592,244},{586,226},{4,4},  {576,212},{4,4},  {4,4},  {4,4},  {550,190},{532,184},{4,4},  {4,4},  {496,172},{4,4},  {4,4},  {462,184},{444,190}},
            {{818,668},{802,650},{788,634},{774,616},{758,598},{744,582},{732,564},{718,544},{706,526},{694,506},{684,488},{672,468},{662,450},{652,428},{644,408},{634,388},{624,370},{618,348},{612,328},{604,308},{594,286},{590,266},{582,248},{576,230},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {544,200},{528,194},{4,4},  {4,4},  {496,184},{4,4},  {4,4},  {466,194},{448,200}},
            {{810,674},{794,658},{778,640},{764,624},{750,604},{736,588},{722,568},{708,550},{696,532},{684,512},{674,492},{662,474},{652,454},{644,432},{634,414},{624,392},{614,374},{608,352},{600,332},{592,312},{584,290},{578,270},{572,252},{566,236},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {538,210},{4,4},  {4,4},  {4,4},  {496,194},{4,4},  {4,4},  {4,4},  {454,210}},
            {{800,682},{786,664},{770,648},{754,630},{740,612},{728,594},{712,574},{698,556},{686,536},{674,518},{664,498},{652,478},{642,458},{634,438},{624,418},{614,396},{604,378},{598,356},{590,334},{582,314},{574,294},{568,274},{562,256},{556,240},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {534,218},{4,4},  {4,4},  {4,4},  {496,204},{4,4},  {4,4},  {4,4},  {458,218}},
            {{792,690},{778,672},{762,656},{746,636},{732,618},{718,600},{702,580},{688,562},{676,542},{664,522},{654,502},{642,484},{632,462},{624,442},{614,422},{604,400},{594,380},{586,360},{578,338},{572,318},{564,298},{558,276},{550,260},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {528,228},{4,4},  {4,4},  {4,4},  {496,216},{4,4},  {4,4},  {4,4},  {466,228}},
            {{784,696},{768,680},{754,662},{738,642},{722,624},{708,606},{692,586},{678,568},{666,548},{656,528},{644,508},{632,488},{622,466},{614,446},{602,426},{594,404},{584,384},{576,364},{568,342},{560,322},{554,300},{548,280},{540,264},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {522,238},{4,4},  {4,4},  {4,4},  {496,226},{4,4},  {4,4},  {4,4},  {470,238}},
            {{776,704},{760,686},{746,668},{728,648},{714,630},{700,612},{684,592},{670,572},{656,554},{646,534},{634,514},{622,492},{612,472},{602,450},{592,430},{584,408},{574,388},{564,366},{558,344},{550,324},{544,304},{536,282},{530,266},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {518,246},{4,4},  {4,4},  {4,4},  {496,236},{4,4},  {4,4},  {4,4},  {474,246}},
            {{768,710},{752,692},{738,676},{718,656},{704,638},{690,618},{674,598},{662,578},{646,560},{636,540},{624,518},{612,496},{602,476},{592,454},{582,434},{572,412},{564,392},{554,370},{546,348},{540,328},{532,306},{526,286},{518,268},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {496,248},{4,4},  {4,4},  {4,4},  {4,4}},
            {{758,718},{742,700},{728,682},{710,662},{696,644},{682,624},{664,604},{652,584},{636,566},{626,546},{614,522},{602,502},{592,482},{582,460},{572,438},{562,416},{554,396},{544,374},{536,352},{530,330},{522,310},{516,290},{508,272},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {496,258},{4,4},  {4,4},  {4,4},  {4,4}},
            {{750,724},{734,706},{720,688},{702,668},{684,650},{672,630},{656,610},{642,588},{628,570},{616,550},{604,528},{592,506},{582,486},{572,464},{562,442},{552,420},{542,400},{534,378},{526,356},{518,334},{510,312},{4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4},  {4,4}}
        };

        /// <summary>
        /// Allocates the grid before calling init, because init writes into Matrix instead of
        /// creating it.
        /// </summary>
        public MatrixManager()
        {
            this.Matrix = new CirclePosition[MAX_ROW, MAX_COL];
            this.init();
        }

        /// <summary>
        /// Stores the reference without copying it, so drawRegion later paints into the caller's
        /// Mat.
        /// </summary>
        public void setMat(Mat img)
        {
            bluePrint = img;
        }

        /// <summary>
        /// Returns the same array that the instance holds, so any change the caller makes to a cell
        /// is also seen here; getM does the same.
        /// </summary>
        public void getMatrix(out CirclePosition[,] matrix)
        {
            matrix = this.Matrix;
        }

        public CirclePosition[,] getM()
        {
            return Matrix;
        }

        /// <summary>
        /// Rebuilds every cell from pos and then resets the working lists and index arrays, which
        /// throws away earlier results such as rotCenter.
        /// </summary>
        public void init()
        {
            bluePrint = new Mat();
            for (int i = 0;i < MAX_ROW;i++)
            {
                for (int j = 0;j < MAX_COL;j++)
                {
                    Matrix[i, j] = new CirclePosition(pos[i, j, 0], pos[i, j, 1]);
                    Matrix[i, j].setIndex(i, j);
                }
            }
            // The neighbour links can only be computed once every cell exists, because both
            // searches read MyPosition from cells further along the row.
            findLeft();
            findRight();

            lineValue = new List<MatrixManager.LineValue>();
            cpoints = new List<Point>();
            rotCenter = new List<Point>();

            // New int arrays start at 0 and not -1, so the drawing methods would treat row 0 as
            // the top and bottom of every column until findTbBb overwrites these values.
            TbIndex = new int[MAX_COL];
            BbIndex = new int[MAX_COL];
        }

        /// <summary>
        /// For each cell, searches leftward through its row for the nearest cell whose X is not 4
        /// and stores it as left, or null if no such cell exists; empty cells receive links as
        /// well. In row 1, for example, column 24 is empty, so Matrix[1, 25].left is Matrix[1, 23].
        /// </summary>
        public void findLeft()
        {
            int i, j;
            int k = 0;
            for (i = 0; i < MAX_ROW; i++)
            {
                Matrix[i, 0].left = null;
                for (j = 1; j < MAX_COL; j++)
                {
                    k = j - 1;
                    // The scan stops at the first non-empty cell, so k ends at -1 only when every
                    // cell to the left is empty.
                    for (; k > -1; k--)
                    {
                        if (Matrix[i, k].MyPosition.X != 4)
                        {
                            Matrix[i, j].left = Matrix[i, k];
                            break;
                        }
                    }

                    if (k == -1)
                    {
                        Matrix[i, j].left = null;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror image of findLeft: links each cell to the nearest non-empty cell on its right. In
        /// row 22 every column from 21 onward is empty, so Matrix[22, 20].right ends up null.
        /// </summary>
        public void findRight()
        {
            int i, j;
            int k = 0;
            for (i = 0; i < MAX_ROW; i++)
            {
                Matrix[i, MAX_COL - 1].right = null;
                for (j = 0; j < MAX_COL - 1; j++)
                {
                    k = j + 1;
                    for (; k < MAX_COL; k++)
                    {
                        if (Matrix[i, k].MyPosition.X != 4)
                        {
                            Matrix[i, j].right = Matrix[i, k];
                            break;
                        }
                    }

                    // k reaches MAX_COL only when the scan has passed the end of the row without
                    // finding a non-empty cell.
                    if (k == MAX_COL)
                    {
                        Matrix[i, j].right = null;
                    }
                }
            }
        }

        /// <summary>
        /// Copies detection presence onto the grid: a cell counts as perceived exactly when the
        /// ellipse grid has a non-null entry at the same index, and eMatrix must be at least 23 by
        /// 38.
        /// </summary>
        public void checkPerceived(Ellipse[,] eMatrix)
        {
            for(int i = 0; i < MAX_ROW; i++)
            {
                for(int j = 0; j < MAX_COL; j++)
                {
                    if (eMatrix[i, j] != null)
                    {
                        Matrix[i, j].setPerceived(true);
                    }
                    else
                    {
                        Matrix[i, j].setPerceived(false);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a red line, 2 pixels thick, between the reference positions of two cells into the
        /// Mat the caller passes.
        /// </summary>
        public void drawFocalLineInBluePrint(ref Mat img, int indexrow1, int indexcol1, int indexrow2, int indexcol2)
        {
            Point p1 = new Point(Matrix[indexrow1, indexcol1].MyPosition.X, Matrix[indexrow1, indexcol1].MyPosition.Y);
            Point p2 = new Point(Matrix[indexrow2, indexcol2].MyPosition.X, Matrix[indexrow2, indexcol2].MyPosition.Y);

            // When either endpoint is an empty cell, nothing is drawn.
            if (p1.X == 4 || p2.X == 4)
                return;
            Cv2.Line(img, p1, p2, Scalar.Red, 2);
        }

        /// <summary>
        /// Fills the quadrilateral formed by four cells, taken in the order given, into bluePrint.
        /// </summary>
        public void drawRegion(int indexrow1, int indexcol1, int indexrow2, int indexcol2, int indexrow3, int indexcol3, int indexrow4, int indexcol4)
        {
            List<List<Point>> area = new List<List<Point>>();
            List<Point> pointArr = new List<Point>();

            // Each reference coordinate is doubled and then offset by 6, so position (496, 36)
            // becomes (998, 78).
            pointArr.Add(new Point(Matrix[indexrow1, indexcol1].MyPosition.X * 2 + 6, Matrix[indexrow1, indexcol1].MyPosition.Y * 2 + 6));
            pointArr.Add(new Point(Matrix[indexrow2, indexcol2].MyPosition.X * 2 + 6, Matrix[indexrow2, indexcol2].MyPosition.Y * 2 + 6));
            pointArr.Add(new Point(Matrix[indexrow3, indexcol3].MyPosition.X * 2 + 6, Matrix[indexrow3, indexcol3].MyPosition.Y * 2 + 6));
            pointArr.Add(new Point(Matrix[indexrow4, indexcol4].MyPosition.X * 2 + 6, Matrix[indexrow4, indexcol4].MyPosition.Y * 2 + 6));
            
            area.Add(pointArr);

            bluePrint.FillPoly(area, Scalar.Red);
        }

        /// <summary>
        /// Draws a black outline, 5 pixels thick, at each column's top ellipse and at each extraTop
        /// ellipse, using that ellipse's c point and half of its w and h as the axes; orig is drawn
        /// on in place and then returned.
        /// </summary>
        public Mat drawTopCircleOnOriginal(Mat orig, Ellipse[,] eMatrix)
        {
            for (int i = 0; i < MAX_COL; i++)
            {
                if (TbIndex[i] != -1) {
                    Ellipse e = eMatrix[TbIndex[i], i]; 
                    Cv2.Ellipse(orig, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Black, 5);
                }       
            }
            // extraTop cells are drawn in addition to the column tops, so findTbBb must have run
            // first.
            foreach(var e in extraTop)
            {
                Ellipse el = eMatrix[e[0], e[1]];
                Cv2.Ellipse(orig, el.c, new OpenCvSharp.Size(el.w * 0.5, el.h * 0.5), 0, 0, 360, Scalar.Black, 5);
            }
            
            return orig;
        }

        /// <summary>
        /// Same as the top version but uses BbIndex and blue, and has no extra list to draw.
        /// </summary>
        public Mat drawBottomCircleOnOriginal(Mat orig, Ellipse[,] eMatrix)
        {
            for (int i = 0; i < MAX_COL; i++)
            {
                if (BbIndex[i] != -1) {
                    Ellipse e = eMatrix[BbIndex[i], i];
                    Cv2.Ellipse(orig, e.c, new OpenCvSharp.Size(e.w * 0.5, e.h * 0.5), 0, 0, 360, Scalar.Blue, 5);
                }
            }
            return orig;
        }

        /// <summary>
        /// Marks the reference positions of the top cells, including the extraTop cells, with black
        /// circles of radius 3.
        /// </summary>
        public Mat drawTopCircleOnBlueprint(Mat blueprint, Ellipse[,] eMatrix)
        {
            for (int i = 0; i < MAX_COL; i++)
            {
                if (TbIndex[i] != -1)
                    Cv2.Circle(blueprint, Matrix[TbIndex[i], i].MyPosition.X, Matrix[TbIndex[i], i].MyPosition.Y, 3, Scalar.Black, 2);
            }

            foreach(var e in extraTop)
            {
                Cv2.Circle(blueprint, Matrix[e[0], e[1]].MyPosition.X, Matrix[e[0], e[1]].MyPosition.Y, 3, Scalar.Black, 2);
            }

            return blueprint;
        }

        /// <summary>
        /// Marks the reference positions of the bottom cells with blue circles of radius 3.
        /// </summary>
        public Mat drawBottomCircleOnBlueprint(Mat blueprint, Ellipse[,] eMatrix)
        {
            for (int i = 0; i < MAX_COL; i++)
            {
                if (BbIndex[i] != -1)
                    Cv2.Circle(blueprint, Matrix[BbIndex[i], i].MyPosition.X, Matrix[BbIndex[i], i].MyPosition.Y, 3, Scalar.Blue, 2);
            }
            return blueprint;
        }

        /// <summary>
        /// For every column, scans downward for the first detection and upward for the last
        /// detection.
        /// </summary>
        public void findTbBb(Ellipse[,] eMatrix)
        {
            for (int i = 0; i < MAX_COL; i++)
            {
                TbIndex[i] = -1;
                BbIndex[i] = -1;
                for (int j = 0; j < MAX_ROW; j++)
                {
                    if (eMatrix[j, i] != null)
                    {
                        TbIndex[i] = j;
                        break;
                    }
                }

                for (int j = MAX_ROW - 1; j > -1; j--)
                {
                    if (eMatrix[j, i] != null)
                    {
                        BbIndex[i] = j;
                        break;
                    }
                }

                // Equal top and bottom rows mean the column has zero or one detection, so it is
                // cleared and gets no ray.
                if (TbIndex[i] == BbIndex[i])
                {
                    TbIndex[i] = -1;
                    BbIndex[i] = -1;
                }
            }

            // extraTop is rebuilt each time the indices are recomputed, so the two never refer to
            // different detection grids.
            findExtraTop(eMatrix);
        }

        /// <summary>
        /// For each row i whose column 0 holds a detection, walks row i + 1 from column 0 and
        /// collects every leading detection whose c.X is less than that of eMatrix[i, 0]. The last
        /// row is skipped because it has no row below it.
        /// </summary>
        public void findExtraTop(Ellipse[,] eMatrix)
        {
            extraTop = new List<List<int>>();
            //1번셀 윗셀에 써클이 존재하면서 row 가 더 앞에 있는 써클 찾기
            for(int i = 0; i < MAX_ROW - 1; i++)
            {
                if (eMatrix[i, 0] != null)
                {
                    //윗셀 앞에 또다른 원이 있을 수 있으니 count
                    for(int j = 0; j < MAX_COL; j++)
                    {
                        // Either a missing cell or a cell at or past the reference X stops the
                        // walk, so only an unbroken run that starts at column 0 is collected.
                        if(eMatrix[i+1, j] != null && eMatrix[i + 1, j].c.X < eMatrix[i, 0].c.X)
                        {
                            List<int> temp = new List<int>();
                            temp.Add(i + 1);
                            temp.Add(j);
                            extraTop.Add(temp);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds where a top cell's ray meets the bottom detections. Using the difference of x
        /// values between the top ellipse and each column's bottom ellipse, it keeps the two
        /// nearest bottom cells with a positive difference and the two nearest with a negative
        /// difference. The answer comes from eMatrix c points when type is 0 and from Matrix
        /// positions when type is 1; any other type gives (0, 0) on the single-match paths and the
        /// origin-based extrapolation on the others.
        /// </summary>
        public Point findBottomPositionOnOriginal(int top_row, int top, Ellipse[,] eMatrix, int type)
        {
            Point p = new Point();

            // The High variables hold the value closest to zero on each side, and the Low
            // variables hold the next closest.
            double minMinusHigh = int.MinValue, minMinusLow = int.MinValue;
            double minPlusHigh = int.MaxValue, minPlusLow = int.MaxValue;
            int minMinusHighProbe = -1, minMinusLowProbe = -1;
            int minPlusHighProbe = -1, minPlusLowProbe = -1;
            int zeroProbe = -1;

            for(int i = 0; i < MAX_COL; i++)
            {
                if(BbIndex[i] != -1)
                {
                    // A positive temp means the bottom ellipse has a smaller x than the top
                    // ellipse, and a negative temp means a larger x.
                    int temp = eMatrix[top_row, top].x - eMatrix[BbIndex[i], i].x;
                    
                    if(temp > 0)
                    {
                        // Using <= means that, on equal distances, the later column becomes High
                        // and the earlier one moves down to Low.
                        if (temp <= minPlusHigh)
                        {
                            minPlusLow = minPlusHigh;
                            minPlusLowProbe = minPlusHighProbe;
                            minPlusHigh = temp;
                            minPlusHighProbe = i;
                        }
                        else if (temp <= minPlusLow)
                        {
                            minPlusLow = temp;
                            minPlusLowProbe = i;
                        }
                    }
                    else if(temp < 0)
                    {
                        // Negative values closer to zero are larger, so >= keeps the nearest
                        // candidates on this side.
                        if (temp >= minMinusHigh)
                        {
                            minMinusLow = minMinusHigh;
                            minMinusLowProbe = minMinusHighProbe;
                            minMinusHigh = temp;
                            minMinusHighProbe = i;
                        }
                        else if(temp >= minMinusLow)
                        {
                            minMinusLow = temp;
                            minMinusLowProbe = i;
                        }
                    }
                    else
                    {
                        // An exact match in x stops the scan, and its column is used directly.
                        zeroProbe = i;
                        break;
                    }
                }
            }

            //bottom 볼이 한쪽에 하나뿐이면 그 볼을, 하나도 없으면 top 볼 자신을 씀
            if (zeroProbe == -1 && minPlusLowProbe == -1 && minMinusLowProbe == -1 && (minPlusHighProbe == -1 || minMinusHighProbe == -1))
            {
                // With no bottom detections at all, the top cell's own position is returned, so
                // the ray collapses to a point.
                if (minPlusHighProbe == -1 && minMinusHighProbe == -1)
                    return type == 0 ? eMatrix[top_row, top].c : Matrix[top_row, top].MyPosition;
                // Exactly one side has a single candidate here, and the probe of the empty side is
                // -1, so Math.Max picks the one that exists.
                zeroProbe = Math.Max(minPlusHighProbe, minMinusHighProbe);
            }

            // A bottom cell that was chosen directly (exact match or lone candidate) is returned
            // without any interpolation.
            if(zeroProbe != -1)
            {
                if (type == 0)
                {
                    p = new Point(eMatrix[BbIndex[zeroProbe], zeroProbe].c.X, eMatrix[BbIndex[zeroProbe], zeroProbe].c.Y);
                }
                else if (type == 1)
                {
                    p = new Point(Matrix[BbIndex[zeroProbe], zeroProbe].MyPosition.X, Matrix[BbIndex[zeroProbe], zeroProbe].MyPosition.Y);
                }
                return p;
            }

            Point a;
            Point b;
            double r;
            // All candidates lie on the larger-x side, and a second one must exist because the
            // earlier branch handled the single-candidate case, so the point is extrapolated from
            // the nearest two.
            if (minPlusHighProbe == -1)
            {
                a = new Point();
                b = new Point();
                // Both differences are negative, so r is positive: for top x = 100, nearest = 120
                // and next = 150, r = (-20) / (-30), about 0.667.
                r = (eMatrix[top_row, top].x - eMatrix[BbIndex[minMinusHighProbe], minMinusHighProbe].x) / (double)(eMatrix[BbIndex[minMinusHighProbe], minMinusHighProbe].x - eMatrix[BbIndex[minMinusLowProbe], minMinusLowProbe].x);
                if (type == 0)
                {
                    a = new Point(eMatrix[BbIndex[minMinusLowProbe], minMinusLowProbe].c.X, eMatrix[BbIndex[minMinusLowProbe], minMinusLowProbe].c.Y);
                    b = new Point(eMatrix[BbIndex[minMinusHighProbe], minMinusHighProbe].c.X, eMatrix[BbIndex[minMinusHighProbe], minMinusHighProbe].c.Y);
                }
                else if (type == 1)
                {
                    a = new Point(Matrix[BbIndex[minMinusLowProbe], minMinusLowProbe].MyPosition.X, Matrix[BbIndex[minMinusLowProbe], minMinusLowProbe].MyPosition.Y);
                    b = new Point(Matrix[BbIndex[minMinusHighProbe], minMinusHighProbe].MyPosition.X, Matrix[BbIndex[minMinusHighProbe], minMinusHighProbe].MyPosition.Y);
                }

                // Steps from the nearest point b further along the direction away from a; with a =
                // (300, 50) and b = (280, 60) and r about 0.667, the result is (267, 66), since
                // casting to int truncates toward zero.
                p.X = b.X + (int)(r * (b.X - a.X));
                p.Y = b.Y + (int)(r * (b.Y - a.Y));

                return p;
            }

            // Mirror case in which every candidate has a smaller x, and the line is extrapolated
            // from the nearest two on that side.
            if (minMinusHighProbe == -1)
            {
                a = new Point();
                b = new Point();
                // Here r is negative: for next = 50, nearest = 80 and top = 100, r = (50 - 100) /
                // 30, about -1.667.
                r = (eMatrix[BbIndex[minPlusLowProbe], minPlusLowProbe].x - eMatrix[top_row, top].x) / (double)(eMatrix[BbIndex[minPlusHighProbe], minPlusHighProbe].x - eMatrix[BbIndex[minPlusLowProbe], minPlusLowProbe].x);
                if (type == 0)
                {
                    a = new Point(eMatrix[BbIndex[minPlusHighProbe], minPlusHighProbe].c.X, eMatrix[BbIndex[minPlusHighProbe], minPlusHighProbe].c.Y);
                    b = new Point(eMatrix[BbIndex[minPlusLowProbe], minPlusLowProbe].c.X, eMatrix[BbIndex[minPlusLowProbe], minPlusLowProbe].c.Y);
                }
                else if (type == 1)
                {
                    a = new Point(Matrix[BbIndex[minPlusHighProbe], minPlusHighProbe].MyPosition.X, Matrix[BbIndex[minPlusHighProbe], minPlusHighProbe].MyPosition.Y);
                    b = new Point(Matrix[BbIndex[minPlusLowProbe], minPlusLowProbe].MyPosition.X, Matrix[BbIndex[minPlusLowProbe], minPlusLowProbe].MyPosition.Y);
                }
                // Subtracting a negative multiple moves from the farther point b past the nearer
                // point a; with a = (200, 100) and b = (170, 90), the result is (220, 106).
                p.X = b.X - (int)(r * (a.X - b.X));
                p.Y = b.Y - (int)(r * (a.Y - b.Y));
                return p;
            }

            Point o = new Point();
            Point c = new Point();
            // Candidates exist on both sides, so R is the fractional position of the top x between
            // the nearest right candidate c and the nearest left candidate o; for o = 90, c = 110
            // and top = 100, R = 0.5.
            double R = (eMatrix[top_row, top].x - eMatrix[BbIndex[minMinusHighProbe], minMinusHighProbe].x) / (double)(eMatrix[BbIndex[minPlusHighProbe], minPlusHighProbe].x - eMatrix[BbIndex[minMinusHighProbe], minMinusHighProbe].x);
            if (type == 0)
            {
                o = new Point(eMatrix[BbIndex[minPlusHighProbe], minPlusHighProbe].c.X, eMatrix[BbIndex[minPlusHighProbe], minPlusHighProbe].c.Y);
                c = new Point(eMatrix[BbIndex[minMinusHighProbe], minMinusHighProbe].c.X, eMatrix[BbIndex[minMinusHighProbe], minMinusHighProbe].c.Y);

            }
            else if (type == 1)
            {
                o = new Point(Matrix[BbIndex[minPlusHighProbe], minPlusHighProbe].MyPosition.X, Matrix[BbIndex[minPlusHighProbe], minPlusHighProbe].MyPosition.Y);
                c = new Point(Matrix[BbIndex[minMinusHighProbe], minMinusHighProbe].MyPosition.X, Matrix[BbIndex[minMinusHighProbe], minMinusHighProbe].MyPosition.Y);
            }
            // Linear interpolation from c toward o, so R = 0.5 gives the midpoint of the two
            // bottom positions.
            p.X = c.X + (int)(R * (o.X - c.X));
            p.Y = c.Y + (int)(R * (o.Y - c.Y));
            return p;
        }

        /// <summary>
        /// Draws each ray in image coordinates, from a top ellipse's c point to its bottom point
        /// computed with type 0, in red, 3 pixels thick.
        /// </summary>
        public Mat drawCentralRayOnOriginal(Mat orig, Ellipse[,] eMatrix)
        {
            for (int i = 0; i < MAX_COL; i++)
            {
                if (TbIndex[i] != -1)
                {
                    Point pt = new Point(eMatrix[TbIndex[i], i].c.X, eMatrix[TbIndex[i], i].c.Y);
                    Cv2.Line(orig, pt, findBottomPositionOnOriginal(TbIndex[i], i, eMatrix, 0), Scalar.Red, 3);
                }
            }
            foreach(var e in extraTop)
            {
                if(e[0] != -1)
                {
                    Point pt = new Point(eMatrix[e[0], e[1]].c.X, eMatrix[e[0], e[1]].c.Y);
                    Cv2.Line(orig, pt, findBottomPositionOnOriginal(e[0], e[1], eMatrix, 0), Scalar.Red, 3);
                }
            }

            return orig;
        }

        /// <summary>
        /// Same as the image version but in blueprint coordinates: it starts at the reference
        /// position and asks for the bottom point with type 1.
        /// </summary>
        public Mat drawCentralRayShortBlueprint(Mat blueprint, Ellipse[,] eMatrix)
        {
            for(int i = 0; i < MAX_COL; i++)
            {
                if (TbIndex[i] != -1)
                {
                    Point pt = new Point(Matrix[TbIndex[i], i].MyPosition.X, Matrix[TbIndex[i], i].MyPosition.Y);
                    Cv2.Line(blueprint, pt, findBottomPositionOnOriginal(TbIndex[i], i, eMatrix, 1), Scalar.Red, 3);
                }
            }
            foreach (var e in extraTop)
            {
                if (e[0] != -1)
                {
                    Point pt = new Point(Matrix[e[0], e[1]].MyPosition.X, Matrix[e[0], e[1]].MyPosition.Y);
                    Cv2.Line(blueprint, pt, findBottomPositionOnOriginal(e[0], e[1], eMatrix, 1), Scalar.Red, 3);
                }
            }
            return blueprint;
        }

        /// <summary>
        /// Draws each top cell's ray in blueprint coordinates, extended to a fixed length, and
        /// records where consecutive rays intersect.
        /// </summary>
        public Mat drawCentralRayLongBlueprint(Mat blueprint, Ellipse[,] eMatrix)
        {
            // The starting slope of 3 is always replaced by the first ray before any intersection
            // is computed.
            double slope = 3, intercept = 0;
            double fslope = 3, fintercept = 0;
            int scale = 1000;

            for(int i = 0; i < MAX_COL; i++)
            {
                if(TbIndex[i] != -1)
                {
                    Point start = new Point(Matrix[TbIndex[i], i].MyPosition.X, Matrix[TbIndex[i], i].MyPosition.Y);
                    Point goal = findBottomPositionOnOriginal(TbIndex[i], i, eMatrix, 1);
                    Point end = new Point();
                    // Slope and intercept describe the line through start and goal in the form y =
                    // slope * x + intercept.
                    slope = (start.Y - goal.Y) / (double)(start.X - goal.X);
                    intercept = start.Y - slope * start.X;
                    

                    // The end point lies scale units from start, measured along the line, on the
                    // side where goal lies. For start (600, 100) and goal (500, 300), the slope is
                    // -2, so end.X = 600 - 1000 / sqrt(5), truncated to 152, and end.Y = 996.
                    if (start.X - goal.X > 0)
                    {
                        end.X = (int)(start.X - scale / System.Math.Sqrt(1 + slope * slope));
                        end.Y = (int)(slope * (end.X - start.X) + start.Y);
                    }
                    else if (start.X - goal.X < 0)
                    {
                        end.X = (int)(start.X + scale / System.Math.Sqrt(1 + slope * slope));
                        end.Y = (int)(slope * (end.X - start.X) + start.Y);
                    }
                    else
                    {
                        // A vertical ray is extended straight up or down by scale, toward goal.
                        end.X = start.X;
                        if (goal.Y < start.Y)
                            end.Y = start.Y - scale;
                        else
                            end.Y = start.Y + scale;
                    }
                    
                    Cv2.Line(blueprint, start, end, Scalar.IndianRed, 2, LineTypes.Link8, 0);

                    // The first column that has a top cell only seeds the previous line; every
                    // later column is intersected with the column before it.
                    if (i == Array.FindIndex(TbIndex, t => t != -1))
                    {
                        fslope = slope;
                        fintercept = intercept;
                    }
                    else
                    {
                        Point p = new Point(0, 0);
                        if(fslope - slope != 0)
                        {
                            // Solving fslope * x + fintercept = slope * x + intercept gives the
                            // crossing x. Parallel lines are skipped, so rotCenter can hold fewer
                            // points than there are ray pairs.
                            p.X = (int)((intercept - fintercept) / (fslope - slope));
                            p.Y = (int)(slope * p.X + intercept);
                            rotCenter.Add(p);
                        }
                        fslope = slope;
                        fintercept = intercept;
                    }
                }
            }

            // extraTop rays are drawn after the column rays, and each one extends the same way.
            for(int i = 0; i < extraTop.Count; i++)
            {
                if (extraTop[i][0] != -1)
                {
                    Point start = new Point(Matrix[extraTop[i][0], extraTop[i][1]].MyPosition.X, Matrix[extraTop[i][0], extraTop[i][1]].MyPosition.Y);
                    Point goal = findBottomPositionOnOriginal(extraTop[i][0], extraTop[i][1], eMatrix, 1);
                    Point end = new Point();
                    slope = (start.Y - goal.Y) / (double)(start.X - goal.X);
                    intercept = start.Y - slope * start.X;


                    // Unlike the column loop, this loop draws nothing when start and goal share
                    // the same X.
                    if (start.X - goal.X > 0)
                    {
                        end.X = (int)(start.X - scale / System.Math.Sqrt(1 + slope * slope));
                        end.Y = (int)(slope * (end.X - start.X) + start.Y);
                        Cv2.Line(blueprint, start, end, Scalar.IndianRed, 2, LineTypes.Link8, 0);
                    }
                    else if (start.X - goal.X < 0)
                    {
                        end.X = (int)(start.X + scale / System.Math.Sqrt(1 + slope * slope));
                        end.Y = (int)(slope * (end.X - start.X) + start.Y);
                        Cv2.Line(blueprint, start, end, Scalar.IndianRed, 2, LineTypes.Link8, 0);
                    }
                    
                    // Resetting at the first extra entry means no intersection is computed between
                    // the last column ray and the first extra ray.
                    if (i == 0)
                    {
                        fslope = slope;
                        fintercept = intercept;
                    }
                    else
                    {
                        Point p = new Point(0, 0);
                        if (fslope - slope != 0)
                        {
                            p.X = (int)((intercept - fintercept) / (fslope - slope));
                            p.Y = (int)(slope * p.X + intercept);
                            rotCenter.Add(p);
                        }
                        fslope = slope;
                        fintercept = intercept;
                    }
                }
            }
            
            return blueprint;
        }

        /// <summary>
        /// Plots every stored intersection as a black circle of radius 3, so
        /// drawCentralRayLongBlueprint must run first for any point to appear.
        /// </summary>
        public Mat drawRotationalCenterBlueprint(Mat blueprint)
        {
            foreach(var p in rotCenter)
            {
                Cv2.Circle(blueprint, p.X, p.Y, 3, Scalar.Black, 2, LineTypes.Link8);
            }
            return blueprint;
        }

        /// <summary>
        /// A slope with an integer intercept, readable only through its getters once it has been
        /// constructed.
        /// </summary>
        public struct LineValue
        {
            private double slope;
            private int intercept;

            public LineValue(double slope, int intercept)
            {
                this.slope = slope;
                this.intercept = intercept;
            }

            public double GetSlope()
            {
                return this.slope;
            }

            public int GetIntercept()
            {
                return this.intercept;
            }
        }
    }
}
