/*
 * Rebuilds the two central-ray preview images whenever one of their check boxes or radio buttons
 * changes. Every handler calls one of two redraw methods. Each starts from a fresh copy of a base
 * image: the analysed image or the phantom blueprint. It then layers the selected overlays from
 * mm, using the ball matrix in smForAuto, and swaps the result into a picture box. Both methods do
 * nothing until an automatic match has produced matrixForAuto.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;

using WindowsFormsApp1;
using OpenCvSharp;
using OpenCvSharp.Extensions;

using Dicom;
using MathNet.Numerics;
using Dicom.Imaging;
using MathNet.Numerics.LinearAlgebra;
using System.Drawing;

namespace AnalyzePhantom
{
    public partial class Form1 : Form
    {
        private void central_ray_original_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_original_checkBox();
        }

        private void central_ray_original_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_original_checkBox();
        }

        private void central_ray_original_checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_original_checkBox();
        }
        /// <summary>
        /// Cloning keeps analyzingObject unmarked, so unchecking a box removes its overlay on the
        /// next redraw. Overlays are applied in a fixed order (ray, top circle, bottom circle), so
        /// later ones paint over earlier ones where they overlap.
        /// </summary>
        private void check_central_ray_original_checkBox()
        {
            if (matrixForAuto == null)
                return;
            Mat canvasMat = analyzingObject.Clone();
            if (central_ray_original_checkBox1.Checked)
            {
                canvasMat = mm.drawCentralRayOnOriginal(canvasMat, smForAuto.eMatrix);
            }
            if (central_ray_original_checkBox2.Checked)
            {
                canvasMat = mm.drawTopCircleOnOriginal(canvasMat, smForAuto.eMatrix);
            }
            if (central_ray_original_checkBox3.Checked)
            {
                canvasMat = mm.drawBottomCircleOnOriginal(canvasMat, smForAuto.eMatrix);
            }
            // The old bitmap is disposed before it is replaced because ToBitmap creates a new
            // Bitmap on every call. The Mat is released once it has been converted.
            pictureBox_centralray1.Image?.Dispose();
            pictureBox_centralray1.Image = canvasMat.ToBitmap();
            canvasMat.Dispose();
        }
        private void central_ray_radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        private void central_ray_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        private void central_ray_radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        private void central_ray_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }

        private void central_ray_checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            check_central_ray_phantom();
        }
        /// <summary>
        /// The radio buttons pick exactly one ray layout; the third one draws the long ray and adds
        /// the rotational centre. Switching between radio buttons raises CheckedChanged on both the
        /// old and the new button, so the picture is rebuilt twice with the same result.
        /// </summary>
        private void check_central_ray_phantom()
        {
            if (matrixForAuto == null)
                return;
            Mat canvasMat = phantomOriginal.Clone();
            if (central_ray_radioButton1.Checked)
            {
                canvasMat = mm.drawCentralRayShortBlueprint(canvasMat, smForAuto.eMatrix);
            }
            else if (central_ray_radioButton2.Checked)
            {
                canvasMat = mm.drawCentralRayLongBlueprint(canvasMat, smForAuto.eMatrix);
            }
            else if (central_ray_radioButton3.Checked)
            {
                canvasMat = mm.drawCentralRayLongBlueprint(canvasMat, smForAuto.eMatrix);
                canvasMat = mm.drawRotationalCenterBlueprint(canvasMat);
            }
            // The circle overlays do not depend on the radio choice and are layered on top of
            // whichever ray was drawn.
            if (central_ray_checkBox1.Checked)
            {
                canvasMat = mm.drawTopCircleOnBlueprint(canvasMat, smForAuto.eMatrix);
            }
            if (central_ray_checkBox2.Checked)
            {
                canvasMat = mm.drawBottomCircleOnBlueprint(canvasMat, smForAuto.eMatrix);
            }
            pictureBox_centralray2.Image?.Dispose();
            pictureBox_centralray2.Image = canvasMat.ToBitmap();
            canvasMat.Dispose();
        }

    }
}
