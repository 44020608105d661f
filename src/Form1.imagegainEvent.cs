/*
 * Plots the horizontal spacing between neighbouring matched balls along row 10 of the ball matrix
 * into chart_velocity1. It also marks the measured balls on a copy of the analysed image. Gaps
 * left by unmatched balls are bridged by averaging the spacing over the missing columns.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Drawing.Imaging;

using WindowsFormsApp1;
using OpenCvSharp;
using OpenCvSharp.Extensions;

using Dicom;
using MathNet.Numerics;
using Dicom.Imaging;
using MathNet.Numerics.LinearAlgebra;

namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {
        private void drawTubeVelocity(Ellipse[,] eMatrix)
        {
            Mat canvasMat = analyzingObject.Clone();
            int start_col = 0;
            Ellipse e_prev = null;
            Ellipse e_next = null;
            // Finds the first column where row 10 has two adjacent balls; if there is none,
            // start_col stays 0.
            for (int col = 0; col < MAX_ROW - 1; col++)
            {
                if (eMatrix[10, col] != null && eMatrix[10, col + 1] != null)
                {
                    start_col = col;
                    break;
                }
            }
            int nullcount = 2;
            double dist = 0;
            for (int col = start_col; col < MAX_ROW - 1; col++)
            {
                if (eMatrix[10, col] != null)
                {// not null
                    if (eMatrix[10, col + 1] != null)
                    {// next ball is not null
                        dist = eMatrix[10, col + 1].c.X - eMatrix[10, col].c.X;
                        chart_velocity1.Series["Series1"].Points.Add(dist);
                        Ellipse eNew = eMatrix[10, col + 1];
                        Cv2.Ellipse(canvasMat, eNew.c, new OpenCvSharp.Size(eNew.w * 0.2, eNew.h * 0.2), 0, 0, 360, Scalar.Black, 5, LineTypes.Link8, shift: 0);
                        e_next = eNew;
                    }
                    else
                    {// next ball is null
                        // The neighbour is missing, so the search moves on to the next ball and
                        // spreads its distance over the column steps. Example: ball at col 3, cols
                        // 4 and 5 empty, ball at col 6. Col 5 raises nullcount to 3, so dist = (x6
                        // - x3) / 3.
                        int next_col = col + 2;
                        for (; next_col < MAX_ROW - 1; next_col++)
                        {
                            if (eMatrix[10, next_col] != null)
                            {// search next nearest ball
                                dist = eMatrix[10, next_col].c.X - eMatrix[10, col].c.X;
                                dist /= nullcount;
                                chart_velocity1.Series["Series1"].Points.Add(dist);
                                break;
                            }
                            else
                                nullcount++;
                        }
                        nullcount = 2;
                        // Resumes at the ball that was found, because the loop increment adds one.
                        // If no ball was found, the loop ends.
                        col = next_col - 1;
                    }
                    // Joins the previously marked ball to the latest one with a yellow line; the
                    // first measured pair has no predecessor to join.
                    if (e_prev != null)
                        Cv2.Line(canvasMat, e_prev.c, e_next.c, Scalar.Yellow, 5, LineTypes.Link8, shift: 0);
                    e_prev = e_next;
                }
            }
            chart_velocity1.Series["Series1"].IsVisibleInLegend = false;
            pictureBox_imagegain1.Image = canvasMat.ToBitmap();
            canvasMat.Dispose();
        }
    }
}
