/*
 * Measures the resolution of a ball in a phantom image by turning grey-level profiles into MTF
 * curves. calculateESF reads a profile along a straight line from the ball centre. calculateLSF
 * differences and normalizes it, and calculateMTF Fourier transforms it and returns the
 * frequencies where the normalized power spectrum comes closest to 0.5, 0.2 and 0.1. analyzeMTF
 * picks a ball from the focal-line lists with compareMTF and passes it to analyzeMTFball.
 * analyzeMTFball stores one graph curve and averages the three frequencies over eight radial
 * directions, grouped into axis and diagonal pairs. Results stay in fields read through the
 * getters, so set pixel_size before analyzing, since every frequency scales with its inverse.
 */
using OpenCvSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows.Forms.DataVisualization.Charting;
using static OpenCvSharp.LineIterator;

namespace AnalyzePhantom
{
    class MtfManager
    {
        /// <summary>
        /// Overwritten by analyzeMTF during the ball search and finally by analyzeMTFball with the
        /// centre-to-upper-right profile of the chosen ball; getESF returns it.
        /// </summary>
        List<double> esf;       //Edge spread Function
        List<double> lsf;       //Line spread Function
        /// <summary>
        /// Every calculateMTF call appends its 255 normalized values here, so after analyzeMTFball
        /// it holds the first curve followed by one curve per valid direction; it is emptied only
        /// at the start of analyzeMTF and analyzeMTFball.
        /// </summary>
        List<double> mtf;       //Modulation transfer function
        /// <summary>
        /// Replaced, not appended, by each calculateMTF call with the 255 rounded frequencies of
        /// bins 2 to 256.
        /// </summary>
        List<double> frequency; //spatial frequency
        
        /// <summary>
        /// Copy of mtf taken right after the first calculateMTF call in analyzeMTFball, before the
        /// direction loops append more, so it holds exactly one 255-point curve.
        /// </summary>
        List<double> mtf_graph;     //그래프에 사용할 mtf 리스트
        /// <summary>
        /// Keeps the list object from that same call; later calls assign a fresh list to frequency,
        /// so this one stays aligned with mtf_graph.
        /// </summary>
        List<double> frequency_graph; //그래프에 사용할 주파수 

        /// <summary>
        /// Mean over the valid right, left, down and up profiles; stays 0 before analysis or when
        /// none of those endpoints lies inside the image.
        /// </summary>
        private double MTF50_4direction;
        private double MTF20_4direction;
        private double MTF10_4direction;

        /// <summary>
        /// Mean over the valid down and up profiles, indices 2 and 3 of the endpoint list in
        /// analyzeMTFball.
        /// </summary>
        private double MTF50_UD;
        private double MTF20_UD;
        private double MTF10_UD;

        /// <summary>
        /// Mean over the valid right and left profiles, indices 0 and 1 of the endpoint list.
        /// </summary>
        private double MTF50_RL;
        private double MTF20_RL;
        private double MTF10_RL;

        /// <summary>
        /// Mean over the upper-right and lower-left diagonal, endpoint indices 4 and 5.
        /// </summary>
        private double MTF50_RD;
        private double MTF20_RD;
        private double MTF10_RD;

        /// <summary>
        /// Mean over the upper-left and lower-right diagonal, endpoint indices 6 and 7.
        /// </summary>
        private double MTF50_LD;
        private double MTF20_LD;
        private double MTF10_LD;

        /// <summary>
        /// One flag per endpoint, in the same order as the point list in analyzeMTFball; false when
        /// that endpoint falls outside the image.
        /// </summary>
        private List<bool> a_valid;

        /// <summary>
        /// Per-direction results before averaging; each valid direction adds one entry to the 50,
        /// 20 and 10 lists of its group together, so the three lists of a group always have equal
        /// counts.
        /// </summary>
        private List<double> mv50_4direction;
        private List<double> mv20_4direction;
        private List<double> mv10_4direction;

        private List<double> mv50_UD;
        private List<double> mv20_UD;
        private List<double> mv10_UD;

        private List<double> mv50_RL;
        private List<double> mv20_RL;
        private List<double> mv10_RL;

        private List<double> mv50_RD;
        private List<double> mv20_RD;
        private List<double> mv10_RD;

        private List<double> mv50_LD;
        private List<double> mv20_LD;
        private List<double> mv10_LD;
       
        /// <summary>
        /// Frequencies scale as 1/pixel_size: calculateMTF places bin i at i/(512*pixel_size), so
        /// 0.15 gives a step of 1/76.8, about 0.013 per bin.
        /// </summary>
        private double pixel_size = 0.15; //기본 픽셀 크기는 0.15 mm로 설정

        private double MTF_lower_bound = 1.0; //MTF를 그릴 범위

        /// <summary>
        /// MTF50_4direction 를 반환한다
        /// </summary>
        /// <returns></returns>
        public double getMTF50_4direction()
        {
            // Set at the end of analyzeMTFball; 0 before any analysis or when no axis endpoint is
            // valid.
            return MTF50_4direction;
        }

        public double getMTF50_RL()
        {
            return MTF50_RL;
        }

        public double getMTF50_UD()
        {
            return MTF50_UD;
        }

        public double getMTF50_RD()
        {
            return MTF50_RD;
        }

        public double getMTF50_LD()
        {
            return MTF50_LD;
        }

        /// <summary>
        /// MTF20_4direction 를 반환한다
        /// </summary>
        /// <returns></returns>
        public double getMTF20_4direction()
        {
            return MTF20_4direction;
        }

        public double getMTF20_RL()
        {
            return MTF20_RL;
        }


        public double getMTF20_UD()
        {
            return MTF20_UD;
        }

        public double getMTF20_RD()
        {
            return MTF20_RD;
        }

        public double getMTF20_LD()
        {
            return MTF20_LD;
        }

        /// <summary>
        /// MTF10_4direction 를 반환한다
        /// </summary>
        /// <returns></returns>
        public double getMTF10_4direction()
        {
            return MTF10_4direction;
        }

        public double getMTF10_RL()
        {
            return MTF10_RL;
        }

        public double getMTF10_UD()
        {
            return MTF10_UD;
        }

        public double getMTF10_RD()
        {
            return MTF10_RD;
        }

        public double getMTF10_LD()
        {
            return MTF10_LD;
        }

        public double getPixelSize()
        {
            return pixel_size;
        }

        public void setPixelSize(double size)
        {
            // Takes effect on the next analysis only; values already stored are not rescaled.
            pixel_size = size;
        }

        public double getMTFlb()
        {
            return MTF_lower_bound;
        }

        public void setMTFlb(double value)
        {
            MTF_lower_bound = value;
        }

        /// <summary>
        /// ball phantom 반지름 방향으로 grey값 차이를 리턴
        /// </summary>
        /// <param name="img"></param>
        /// <param name="ball"></param>
        public static float compareResolution(Mat img, Ellipse ball)
        {
            // Returns the mean absolute grey-level step between neighbouring pixels on the
            // horizontal segment from the ball centre out to half its width on the right.
            float value = 0;
            Point point = new Point(ball.x, ball.y);
            Point point_rad = new Point(ball.x + ball.w / 2, ball.y);
            int index = 0;
            // One slot per column, because a horizontal LineIterator visits every x from start to
            // end inclusive; a half width of 10 pixels gives 11 slots.
            byte[] before = new byte[point_rad.X - point.X + 1];

            using (var iterator = new LineIterator(img, point, point_rad))
            {
                foreach (Pixel p in iterator)
                {
                    // Each pixel is read as a single byte, so img is expected to be single-channel
                    // 8-bit.
                    before[index] = p.GetValue<byte>();
                    index++;
                }
            }
            for (int i = 1; i < index; i++)
            {
                value += Math.Abs(before[i] - before[i - 1]);
            }
            // Divides by the number of steps, not samples: samples 10, 10, 200, 200 give steps 0,
            // 190, 0 and 190/3 ≈ 63.3.
            value /= (index - 1);
            return value;
        }

        /// <summary>
        /// 이미지의 가로선 위 각 점에서 MTF50 위치를 계산하여 그래프에 출력
        /// </summary>
        /// <param name="img">분석할 이미지</param>
        /// <param name="chart">결과를 출력할 그래프</param>
        public void totalMTFex(ref Mat img,  Chart chart)
        {
            int index = 0; //Point의 갯수
            Size size = img.Size();
            // Dividing by this later multiplies by pixel_size: with 0.15, index 10 maps to 1.5.
            double lsf_sampling_range = 1 / pixel_size; // Pixel_size 갯수 == 1/pixel_size
            int width = size.Width;
            int height = size.Height;
            // Five equal taps form a plain 5-point average weight, applied in place below.
            double[] weight = new double[] { 0.2, 0.2, 0.2, 0.2, 0.2 };

            // Scans 26 columns, x from width/3+5 to width/3+30, on row height/3-5; each column
            // needs 30 pixels on both sides, so width/3 must be at least 25.
            Point start = new Point(width / 3 + 5, height / 3 - 5);
            Point end = new Point((width / 3) + 30, (height / 3) - 5);

            Console.WriteLine(" start x : " + start.X + " ,start y: " + start.Y + " , pixel value : " + img.At<byte>(start.Y, start.X));
            Console.WriteLine(" end x : " + end.X + " , end y: " + end.Y + " , pixel value : " + img.At<byte>(end.Y, end.X));
            double minval = 0.0, maxval = 0.0;
            // Global grey range of the whole image, used to map every window sample into 0..1
            // before smoothing.
            OpenCvSharp.Cv2.MinMaxLoc(img, out minval, out maxval);

            LineIterator iterator = new LineIterator(img, start, end);
            // Only the first entries are filled, one per scanned column (26 for this segment).
            double[] result = new double[1000];
            int i = 0;
            foreach (var p in iterator)
            {
                Point pos = p.Pos;

                // 61-pixel window centred on the current column, from x-30 to x+30 on the same
                // row.
                byte[] grayvalue = new byte[61];
                double[] meangray = new double[61];
                double[] para = new double[512];
                double max_value = double.MinValue, min_value = double.MaxValue;

                Array.Clear(grayvalue, 0, grayvalue.Length);

                for (index = 0; index < 61; index++)
                {
                    grayvalue[index] = img.At<byte>(pos.Y, pos.X - 30 + index);
                    meangray[index] = (grayvalue[index] - minval) / (maxval - minval);
                }

                Array.Clear(para, 0, para.Length);

                // Smoothing runs in place, so the taps at index-2 and index-1 already hold
                // smoothed values while index+1 and index+2 are still raw.
                for (index = 2; index < 59; index++)
                {
                    meangray[index] = (weight[0] * meangray[index - 2]) + (weight[1] * meangray[index - 1]) + (weight[2] * meangray[index]) +
                         (weight[3] * meangray[index + 1]) + (weight[4] * meangray[index + 2]);
                    // Only indices 9 to 48 produce a derivative sample, filling para[0..39] with
                    // 40 absolute differences; meangray[index+1] is not yet smoothed when read,
                    // and the remaining 512 slots stay zero as transform padding.
                    if (index > 8 && index < 49)
                    {
                        para[index - 9] = Math.Abs(meangray[index] - meangray[index + 1]);
                        max_value = Math.Max(max_value, para[index - 9]);
                        min_value = Math.Min(min_value, para[index - 9]);
                    }
                }

                for (index = 0; index < 40; index++)
                {
                    // Shifts by the minimum but divides by the maximum, so the top value becomes
                    // (max-min)/max, below 1 whenever the minimum is above 0.
                    para[index] = (para[index] - min_value) / max_value;
                }
                // Reversing the whole 512-element array moves the 40 values to indices 472 to 511,
                // with zeros in front.
                Array.Reverse(para);

                double[] spatial_frequency = new double[512];

                for (index = 0; index < 512; index++)
                {
                    spatial_frequency[index] = index / lsf_sampling_range;
                }
                double new_min_value = double.MaxValue;
                // Subtracting the mean and then the new minimum together subtract the original
                // minimum, which is 0 here because of the zero padding, so para stays unchanged
                // apart from rounding.
                var average = para.Average();
                for (index = 0; index < 512; index++)
                {
                    para[index] = para[index] - average;
                    new_min_value = Math.Min(new_min_value, para[index]);
                }
                for (index = 0; index < 512; index++)
                {
                    para[index] = para[index] - new_min_value;
                }
                double[] a = para.ToArray();
                Mat img2 = Mat.FromPixelData(1, 512, OpenCvSharp.MatType.CV_64F, a);
                // ComplexOutput gives a two-channel real/imaginary result that Split separates;
                // Magnitude writes sqrt(re²+im²) back into img2, and GetArray replaces para with
                // those values.
                OpenCvSharp.Cv2.Dft(img2, img2, OpenCvSharp.DftFlags.ComplexOutput);
                Mat[] reIm = img2.Split();
                OpenCvSharp.Cv2.Magnitude(reIm[0], reIm[1], img2); // 실수/허수 -> 크기
                img2.GetArray(out para);  // Mat -> Array
                img2.Dispose();
                reIm[0].Dispose();
                reIm[1].Dispose();

                double new_max_value = double.MinValue;
                // Only bins 0 to 255 are used; for real input the upper half mirrors them.
                for (index = 0; index < 256; index++)
                {
                    para[index] = Math.Abs(para[index]); //절대값 구한 다음 제곱


                    para[index] = para[index] * para[index];
                    new_max_value = Math.Max(new_max_value, para[index]); // 최대값 구하기
                }
                for (index = 0; index < 256; index++)
                {
                    // After dividing by the largest power, the distance to 0.5 is smallest at the
                    // bin closest to half power.
                    para[index] = para[index] / new_max_value; //MTF 구하기

                    para[index] = Math.Abs(para[index] - 0.5);
                }

                double minB = double.MaxValue;
                for (index = 0; index < 256; index++)
                {
                    minB = Math.Min(minB, para[index]);
                }
                // index ends at the first bin equal to minB, so among ties the lowest bin wins.
                for (index = 0; index < 256; index++)
                {
                    if (para[index] == minB)
                    {
                        break;
                    }
                }
                // Converts the bin to index*pixel_size, e.g. bin 3 with 0.15 gives 0.45, and adds
                // it as the next point of the chart's first series.
                result[i] = spatial_frequency[index];
                chart.Series[0].Points.Add(result[i]);
                i++;
            }
            iterator.Dispose();
        }
        /// <summary>
        /// ESF - 512x512 영상에서 WBP와 수직으로 회색값을 나열
        /// LSF - ESF 미분한 결과
        /// MTF - LSF 푸리에변환 라인별 0 ~ 1 일때 MTF50 계산
        /// </summary>
        /// <param name="img">이미지</param>
        /// <param name="ball">MTF를 찾는 타겟 볼 지정</param>
        public  void analyzeMTFball (ref Mat img, Ellipse ball)
        {
            //source image와 1:1 비율
            esf = new List<double>();
            // All per-call state is rebuilt here so results never mix with a previous ball;
            // emptying mtf lets mtf_graph below capture only one curve.
            lsf = new List<double>();
            mtf = new List<double>();
            a_valid = new List<bool>();

            mv50_4direction = new List<double>();
            mv20_4direction = new List<double>();
            mv10_4direction = new List<double>();

            mv50_RL = new List<double>();
            mv20_RL = new List<double>();
            mv10_RL = new List<double>();

            mv50_UD = new List<double>();
            mv20_UD = new List<double>();
            mv10_UD = new List<double>();

            mv50_RD = new List<double>();
            mv20_RD = new List<double>();
            mv10_RD = new List<double>();

            mv50_LD = new List<double>();
            mv20_LD = new List<double>();
            mv10_LD = new List<double>();

            // Ball width and height act as the radial reach: each profile runs from the centre out
            // by w horizontally and h vertically.
            Point2f tp_center = new Point2f(ball.x, ball.y);
            Point2f tp_rad = new Point2f(ball.x + ball.w, ball.y - ball.h);

            // The graph curve comes from the diagonal toward (x+w, y-h), the same line analyzeMTF
            // draws in red; the frequencies returned by this calculateMTF call are not stored,
            // only its side effects on mtf and frequency.
            esf = calculateESF(ref img, tp_center, tp_rad);
            lsf = calculateLSF(esf);
            calculateMTF(lsf);


            // Copied now, before the loops below append each direction's curve to mtf.
            mtf_graph = new List<double>(mtf);
            frequency_graph = frequency;

            // Eight endpoints in fixed order: right, left, down, up, then upper-right, lower-left,
            // upper-left, lower-right; the averaging loops rely on these index pairs.
            List<Point2f> dod_points = new List<Point2f>();
            Point2f p1 = new Point2f(ball.x + ball.w, ball.y); //볼의 반지름 기준으로 생성되는 수평 점
            dod_points.Add(p1);
            Point2f p2 = new Point2f(ball.x - ball.w, ball.y);
            dod_points.Add(p2);
            Point2f p3 = new Point2f(ball.x, ball.y + ball.h);
            dod_points.Add(p3);
            Point2f p4 = new Point2f(ball.x, ball.y - ball.h);
            dod_points.Add(p4);
            Point2f p5 = new Point2f(ball.x + ball.w, ball.y - ball.h);
            dod_points.Add(p5);
            Point2f p6 = new Point2f(ball.x - ball.w, ball.y + ball.h);
            dod_points.Add(p6);
            Point2f p7 = new Point2f(ball.x - ball.w, ball.y - ball.h);
            dod_points.Add(p7);
            Point2f p8 = new Point2f(ball.x + ball.w, ball.y + ball.h);
            dod_points.Add(p8);

            //이미지를 벗어나는 점 처리
            for (int i = 0; i < 8; i++)
            {
                // Endpoints outside the image are skipped by every direction group below rather
                // than clipped.
                if (dod_points[i].X > img.Width || dod_points[i].X < 0 || dod_points[i].Y < 0 || dod_points[i].Y > img.Height)
                {
                    //이미지를 벗어난 점은 유효X 
                    a_valid.Add(false);
                }
                else
                {
                    a_valid.Add(true);
                }
            }

            //4방향 MTF 계산하기
            for (int i = 0; i < 4; i++)
            {
                // Indices 0 to 3 are the axis directions; each valid one gets its own full ESF,
                // LSF and MTF pass.
                if (a_valid[i])
                {
                    List<double> esf_dir = calculateESF(ref img, tp_center, dod_points[i]);

                    List<double> lsf_dir = calculateLSF(esf_dir);

                    List<double> temp = calculateMTF(lsf_dir); //MTFlist에 절대값(MTF-0.5)의 최소값인 지점의 주파수 설정

                    mv50_4direction.Add(temp[0]); //4방향에 대하여 MTF50값을 가지는 리스트 추가
                    mv20_4direction.Add(temp[1]);
                    mv10_4direction.Add(temp[2]);
                }
            }

            // Reset before summing so a previous ball's value cannot carry over; the guarded
            // division leaves 0 rather than NaN when no direction is valid.
            MTF50_4direction = 0;
            MTF20_4direction = 0;
            MTF10_4direction = 0;
            for (int i = 0; i < mv50_4direction.Count; i++)
            {
                MTF50_4direction += mv50_4direction[i];
                MTF20_4direction += mv20_4direction[i];
                MTF10_4direction += mv10_4direction[i];
            }
            if (mv50_4direction.Count != 0)
            {
                MTF50_4direction /= mv50_4direction.Count;
                MTF20_4direction /= mv20_4direction.Count;
                MTF10_4direction /= mv10_4direction.Count;
            }


            //RL MTF
            for (int i = 0; i < 2; i++)
            {
                // Right and left endpoints; the same lines were measured in the axis loop, so the
                // recomputation gives the same values.
                if (a_valid[i])
                {


                    List<double> esf_dir = calculateESF(ref img, tp_center, dod_points[i]);

                    List<double> lsf_dir = calculateLSF(esf_dir);

                    List<double> temp = calculateMTF(lsf_dir); //MTFlist에 절대값(MTF-0.5)의 최소값인 지점의 주파수 설정

                    mv50_RL.Add(temp[0]);
                    mv20_RL.Add(temp[1]);
                    mv10_RL.Add(temp[2]);
                }
            }

            MTF50_RL = 0;
            MTF20_RL = 0;
            MTF10_RL = 0;
            for (int i = 0; i < mv50_RL.Count; i++)
            {
                MTF50_RL += mv50_RL[i];
                MTF20_RL += mv20_RL[i];
                MTF10_RL += mv10_RL[i];
            }
            if (mv50_RL.Count != 0)
            {
                MTF50_RL /= mv50_RL.Count;
                MTF20_RL /= mv20_RL.Count;
                MTF10_RL /= mv10_RL.Count;
            }


            //UD MTF
            for (int i = 2; i < 4; i++)
            {
                // Down and up endpoints, indices 2 and 3.
                if (a_valid[i])
                {


                    List<double> esf_dir = calculateESF(ref img, tp_center, dod_points[i]);

                    List<double> lsf_dir = calculateLSF(esf_dir);

                    List<double> temp = calculateMTF(lsf_dir); //MTFlist에 절대값(MTF-0.5)의 최소값인 지점의 주파수 설정

                    mv50_UD.Add(temp[0]);
                    mv20_UD.Add(temp[1]);
                    mv10_UD.Add(temp[2]);
                }
            }

            MTF50_UD = 0;
            MTF20_UD = 0;
            MTF10_UD = 0;
            for (int i = 0; i < mv50_UD.Count; i++) //방향별 MTF 값들을 모두 더함
            {
                MTF50_UD += mv50_UD[i];
                MTF20_UD += mv20_UD[i];
                MTF10_UD += mv10_UD[i];
            }
            if (mv50_UD.Count != 0) //방향별 MTF 값들의 평균을 계산
            {
                MTF50_UD /= mv50_UD.Count;
                MTF20_UD /= mv20_UD.Count;
                MTF10_UD /= mv10_UD.Count;
            }


            //RD MTF
            for (int i = 4; i < 6; i++)
            {
                // Upper-right and lower-left endpoints; the upper-right line is the same one used
                // for the graph curve.
                if (a_valid[i])
                {


                    List<double> esf_dir = calculateESF(ref img, tp_center, dod_points[i]);

                    List<double> lsf_dir = calculateLSF(esf_dir);

                    List<double> temp = calculateMTF(lsf_dir); //MTFlist에 절대값(MTF-0.5)의 최소값인 지점의 주파수 설정

                    mv50_RD.Add(temp[0]);
                    mv20_RD.Add(temp[1]);
                    mv10_RD.Add(temp[2]);
                }
            }

            MTF50_RD = 0;
            MTF20_RD = 0;
            MTF10_RD = 0;
            for (int i = 0; i < mv50_RD.Count; i++)
            {
                MTF50_RD += mv50_RD[i];
                MTF20_RD += mv20_RD[i];
                MTF10_RD += mv10_RD[i];
            }
            if (mv50_RD.Count != 0)
            {
                MTF50_RD /= mv50_RD.Count;
                MTF20_RD /= mv20_RD.Count;
                MTF10_RD /= mv10_RD.Count;
            }


            //LD MTF
            for (int i = 6; i < 8; i++)
            {
                // Upper-left and lower-right endpoints, indices 6 and 7.
                if (a_valid[i])
                {


                    List<double> esf_dir = calculateESF(ref img, tp_center, dod_points[i]);

                    List<double> lsf_dir = calculateLSF(esf_dir);

                    List<double> temp = calculateMTF(lsf_dir); //MTFlist에 절대값(MTF-0.5)의 최소값인 지점의 주파수 설정

                    mv50_LD.Add(temp[0]);
                    mv20_LD.Add(temp[1]);
                    mv10_LD.Add(temp[2]);
                }
            }

            MTF50_LD = 0;
            MTF20_LD = 0;
            MTF10_LD = 0;
            for (int i = 0; i < mv50_LD.Count; i++)
            {
                MTF50_LD += mv50_LD[i];
                MTF20_LD += mv20_LD[i];
                MTF10_LD += mv10_LD[i];
            }
            if (mv50_LD.Count != 0)
            {
                MTF50_LD /= mv50_LD.Count;
                MTF20_LD /= mv20_LD.Count;
                MTF10_LD /= mv10_LD.Count;
            }
        }


        /// <summary>
        /// ESF,LSF, MTF 추출하기위함
        /// </summary>
        /// <param name="img">원본 이미지</param>
        /// <param name="matrix">Ellipse 배열</param>
        /// <param name="focalLine">초점선 Ellipse 목록</param>
        public void analyzeMTF(ref Mat img, Ellipse[,] matrix, List<Ellipse[]> focalLine)
        {
            //source image와 1:1 비율
            esf = new List<double>();
            // focalLine must be non-empty and its arrays need at least three balls, because
            // elements 0, 1 and 2 are read.
            lsf = new List<double>();
            mtf = new List<double>();

            // These stay at (0,0) when no ball is scored, and the red line is then drawn at the
            // image origin.
            Point2f tp_center = new Point2f();
            Point2f tp_rad = new Point2f();

            // Fallback target when no entry gets scored: the second ball of the first array.
            Ellipse target_ball = focalLine[0][1]; //아무 원

            double value = double.MaxValue;
            Ellipse[] last_array = null;
            foreach (var balls in focalLine)
            {
                // Arrays whose third ball compares equal to the first are skipped entirely and
                // never become last_array.
                if (balls[2] != balls[0])
                {
                    // The first qualifying array only sets last_array, so it is never scored;
                    // scoring starts with the second one.
                    if (last_array != null)
                    {
                        Point2f now_center = new Point2f(balls[1].x, balls[1].y);
                        Point2f now_rad = new Point2f(balls[1].x + balls[1].w, balls[1].y - balls[1].h);

                        //grab rough profile
                        esf = calculateESF(ref img, now_center, now_rad);

                        lsf = calculateLSF(esf);

                        // compareMTF gives the frequency nearest half power; the smallest wins,
                        // and the strict test keeps the earlier array on ties.
                        double nowfocal = compareMTF(lsf);
                        if (value > nowfocal)
                        {
                            value = nowfocal;
                            tp_center = now_center;
                            tp_rad = now_rad;
                            target_ball = balls[1];
                        }
                    }
                    last_array = balls;
                }
            }
            // The full analysis reruns on the chosen ball, replacing the esf and lsf left over
            // from the search.
            analyzeMTFball(ref img, target_ball);

            // Drawn after the analysis, so the red pixels do not enter any sampled profile; img is
            // changed in place.
            OpenCvSharp.Cv2.Line(img, (Point)tp_center, (Point)tp_rad, Scalar.Red, 2);
        }


        /// <summary>
        /// 영상을 왼쪽에서 오른쪽으로 또는 위에서 아래로 직선으로 탐색
        /// 테두리 부분에서 배경의 값과 차이나는 부분이 생긴다. 
        /// ↓ ↓ ↓ ↓ 
        /// 255  255  255
        /// 255  255  255
        /// 255  255  255
        /// 255  255  255
        /// 255  255  128((↘)
        /// 255  255  128 ( 128)
        /// </summary>
        /// <param name="img">이미지</param>
        public List<double> calculateESF(ref Mat img, Point2f start, Point2f end)
        {
            // Output is four values shorter than the pixel count of the segment, and segments
            // under 5 pixels give an empty list.
            List<double> temp = new List<double>();
            List<double> result = new List<double>();

            LineIterator iterator = new LineIterator(img, (Point)start, (Point)end);

            //원하는 두 점의 좌표를 넣으면 iterator의 함수 기능을 이용해서 중간 점들의 픽셀값을 iterator 변수에 저장한다.
            //Pixel 클래스 는 iterator에 저장된 픽셀들 정보를 가지고 있다.
            foreach (var p in iterator)
            {
                // One byte per pixel, so a single-channel 8-bit image is expected.
                temp.Add(p.GetValue<byte>());
                //픽셀값이 0에 가까우면 검은색 255에 가까우면 흰색
            }
            iterator.Dispose();

            //5점 평균 필터 -> 노이즈에 강한 방법
            for (int i = 2; i < temp.Count() - 2; i++)
            {
                // Because this runs in place, the first two taps are already smoothed: raw
                // 0,0,0,0,255,255,255,255 gives 51, 112.2, 185.64, 212.568, not a plain moving
                // average.
                temp[i] = (temp[i - 2] * 0.2) + (temp[i - 1] * 0.2) + (temp[i] * 0.2) + (temp[i + 1] * 0.2) + (temp[i + 2] * 0.2);
                result.Add(temp[i]);
            }
            return result;
        }

        /// <summary>
        ///  LSF - ESF 를 지역미분한 결과
        /// </summary>
        /// <param name="list">ESF</param>
        /// <returns>LSF</returns>
        public List<double> calculateLSF(List<double> list)
        {
            // Continuing the ESF example, 51, 112.2, 185.64, 212.568 give absolute differences
            // 61.2, 73.44, 26.928, then about 0.467, 0.633 and 0 after rescaling.
            List<double> LSF_SUB_GAUSS_SMO_NORM = new List<double>();
            try
            {
                for (int i = 0; i < list.Count() - 1; i++)
                {
                    LSF_SUB_GAUSS_SMO_NORM.Add(Math.Abs(list[i] - list[i + 1]));

                }

                // Max throws InvalidOperationException when the ESF has fewer than two values; the
                // catch below then returns the empty list.
                double max = LSF_SUB_GAUSS_SMO_NORM.Max();

                //LSF_SUB_GAUSS_SMO_NORM 리스트의 최대값


                double min = LSF_SUB_GAUSS_SMO_NORM.Min();

                //LSF_SUB_GAUSS_SMO_NORM 리스트의 최소값


                for (int i = 0; i < LSF_SUB_GAUSS_SMO_NORM.Count(); i++)
                {
                    // Subtracts the minimum but divides by the maximum, so the peak becomes
                    // (max-min)/max; if every difference is 0 this is 0/0 and yields NaN.
                    LSF_SUB_GAUSS_SMO_NORM[i] = (LSF_SUB_GAUSS_SMO_NORM[i] - min) / max;

                }

            }
            catch (InvalidOperationException)
            {
                Console.WriteLine(" LSF 계산할 리스트가 존재하지 않습니다 - InvalidOperationException");
            }

            return LSF_SUB_GAUSS_SMO_NORM;
        }

        
        /// <summary>
        /// 한 방향으로 MTF에서 0.5인 점을 찾아서 주파수 비교
        /// </summary>
        /// <param name="list">LSF</param>
        /// <returns></returns>
        public double compareMTF(List<double> list)
        {
            // An empty list makes Min throw InvalidOperationException, which is not caught here;
            // calculateLSF returns an empty list for ESFs shorter than two samples.
            double before_min = list.Min();
            List<double> subaverage = new List<double>();


            foreach (double value in list)
            {
                subaverage.Add(value - before_min);
            }
            // The frequency step is 1/(count*pixel_size): 40 samples at 0.15 give 6.0, so bin 3 is
            // at 0.5.
            double LSF_SAMPLING_RANGE = subaverage.Count * pixel_size;

            List<double> spatialFre = new List<double>();
            int index = 0;
            foreach (var value in list)
            {
                spatialFre.Add((index) / LSF_SAMPLING_RANGE);
                index++;
            }

            Complex[] y = new Complex[subaverage.Count];
            for (int i = 0; i < subaverage.Count; i++)
            {
                y[i] = new Complex(subaverage[i], 0);
            }
            // With NoScaling the transform results are raw sums; the later division by the maximum
            // makes the scale irrelevant.
            MathNet.Numerics.IntegralTransforms.Fourier.Forward(y, MathNet.Numerics.IntegralTransforms.FourierOptions.NoScaling);

            List<double> powTrans = new List<double>();

            for (int i = 0; i < y.Count(); i++)
            {
                powTrans.Add(Math.Abs(y[i].Real * y[i].Real + y[i].Imaginary * y[i].Imaginary));
            }
            // subaverage is non-negative, so bin 0, the plain sum, has the largest magnitude, and
            // after division bin 0 equals 1.
            double MTF50_MAX = powTrans.Max();
            for (int i = 0; i < y.Count(); i++)
            {


                powTrans[i] = powTrans[i] / MTF50_MAX; //MTf  MTF(one sided frequency parm)
                //MTF와 0.5 차이
                powTrans[i] = Math.Abs(powTrans[i] - 0.5);
            }

            double min_value = 0;
            // Searches the whole spectrum, mirrored half included, and stops at the first bin
            // within 1e-7 of the minimum, so ties go to the lowest frequency; Min is recomputed on
            // every pass.
            for (int i = 0; i < powTrans.Count(); i++)
            {
                if (powTrans[i] - powTrans.Min() < 0.0000001)
                {
                    Console.WriteLine(" 최소값 " + i + " 현재 주파수 " + spatialFre[i]);
                    min_value = spatialFre[i];
                    break;
                }
            }
            return min_value;
        }

        /// <summary>
        ///MTF - LSF를 푸리에 변환한 결과
        /// </summary>
        /// <param name="lst">LSF</param>
        /// <returns>MTF50, MTF20, MTF10 지점의 주파수</returns>
        public List<double> calculateMTF(List<double> lst)
        {

            // Works on a copy so the caller's LSF is not changed; zero padding to 512 matches the
            // 512-point frequency axis, and only the first 512 values are transformed.
            List<double> result = lst.GetRange(0, lst.Count).ToList();

            while (result.Count < 512)
                result.Add(0);



            // Subtracting the mean and then the new minimum together subtract the original
            // minimum; for a calculateLSF result plus zero padding that minimum is 0, so values
            // stay as they were up to rounding.
            double minus_Value = result.Average();
            for (int i = 0; i < result.Count; i++)
                result[i] = result[i] - minus_Value;


            double valueMinL = result.Min();
            for (int i = 0; i < result.Count; i++)
                result[i] = result[i] - valueMinL;

            // With the default 0.15 this is 76.8, so bin i sits at i/76.8, e.g. bin 10 at 0.13
            // after rounding to three places.
            double LSF_SAMPLING_RANGE = 512 * pixel_size;

            frequency = new List<double>();
            for (int i = 0; i < 512; i++)
            {
                frequency.Add(Math.Round(i / LSF_SAMPLING_RANGE,3));
            }
            Complex[] y = new Complex[512];
            for (int i = 0; i < 512; i++)
            {
                y[i] = new Complex(result[i], 0);
            }
            MathNet.Numerics.IntegralTransforms.Fourier.Forward(y, MathNet.Numerics.IntegralTransforms.FourierOptions.NoScaling);

            // Keeps the frequencies of bins 2 to 256, 255 values matching the powTrans loop; with
            // 0.15 the axis starts at 0.026.
            frequency = frequency.GetRange(2, 255);


            List<double> powTrans = new List<double>();

            // Leaving out bins 0 and 1 means the curve is normalized by the largest power from bin
            // 2 up to bin 256, the half-length point.
            for (int i = 2; i < 257; i++)
            {
                powTrans.Add(Math.Abs(y[i].Real * y[i].Real + y[i].Imaginary * y[i].Imaginary));
            }
            double range = (powTrans.Max());

            List<double> diff = new List<double>();
            List<double> mtf20 = new List<double>();
            List<double> mtf10 = new List<double>();


            for (int i = 0; i < powTrans.Count(); i++)
            {


                powTrans[i] = powTrans[i] / range;
                // Every call appends to the shared mtf field; analyzeMTFball copies it for the
                // graph after the first call only.
                this.mtf.Add(powTrans[i]);

                // Distances to 0.5, 0.2 and 0.1; the smallest distance in each list marks that
                // crossing.
                diff.Add(Math.Abs(powTrans[i] - 0.5));
                mtf20.Add(Math.Abs(powTrans[i] - 0.2));
                mtf10.Add(Math.Abs(powTrans[i] - 0.1));
            }

            List<double> spatialF = new List<double>();

            // Each search takes the first bin within 1e-7 of its list's minimum, so the lowest
            // frequency wins ties; with finite values every search matches, giving three entries
            // ordered 50, 20, 10.
            for (int i = 0; i < powTrans.Count(); i++)
            {
                if (diff[i] - diff.Min() < 0.0000001)
                {
                    spatialF.Add(frequency[i]);
                    break;
                }
            }

            for (int i = 0; i < powTrans.Count(); i++)
            {
                if (mtf20[i] - mtf20.Min() < 0.0000001)
                {
                    spatialF.Add(frequency[i]);
                    break;
                }
            }

            for (int i = 0; i < powTrans.Count(); i++)
            {
                if (mtf10[i] - mtf10.Min() < 0.0000001)
                {
                    spatialF.Add(frequency[i]);
                    break;
                }
            }
            return spatialF;
        }

        public List<double> getESF()
        {
            // After analyzeMTFball this is the upper-right diagonal profile of the analyzed ball.
            return esf;
        }
        public List<double> getLSF()
        {
            return lsf;
        }
        public List<double> getMTF()
        {

            // Returns the single graph curve, not the mtf field that accumulates every direction;
            // null until analyzeMTFball has run.
            return mtf_graph;
        }

        public List<double> getFrequency()
        {
            // 255 frequencies aligned index by index with getMTF.
            return frequency_graph;
        }
    }
}
