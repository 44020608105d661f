/*
 * Drives WinForms forms from tests through reflection. It reads private fields, calls private
 * methods, raises protected On* methods so the form's own handlers run, maps image pixels to
 * PictureBox client points and answers modal message boxes from a timer. Answer must be called
 * before the action that shows the box, because that action blocks in the modal loop until the
 * timer closes the box. Answered is static and shared by every test, so callers compare it before
 * and after.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AnalyzePhantom.Tests
{
    /* 폼의 private 컨트롤/메서드를 쓰고, 마우스·키 이벤트를 컨트롤에 그대로 보내는 테스트 도우미 */
    public static class FormDriver
    {
        /// <summary>
        /// Instance members of any visibility; static members are not found with these flags.
        /// </summary>
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Looks the method up by name alone, so it must not be overloaded or GetMethod throws
            // AmbiguousMatchException.
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        // OnMouseDown, OnKeyPress ... : 디자이너가 연결한 handler까지 그대로 거침
        public static void Raise(Control c, string on, EventArgs e)
        {
            // The single parameter type is the runtime type of e, e.g. MouseEventArgs for
            // OnMouseDown or KeyEventArgs for OnKeyDown.
            c.GetType().GetMethod(on, All, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        public static void Mouse(Control c, string on, System.Drawing.Point p, MouseButtons button = MouseButtons.Left)
        {
            // A single click with no wheel delta; p is in the control's client coordinates.
            Raise(c, on, new MouseEventArgs(button, 1, p.X, p.Y, 0));
        }

        // 해제된 Image는 크기를 물으면 ArgumentException
        public static bool Disposed(System.Drawing.Image image)
        {
            // Width is never negative, so a live image returns false.
            try { return image.Width < 0; }
            catch (ArgumentException) { return true; }
        }

        // Zoom 모드 PictureBox에서 영상 픽셀 (x, y)가 보이는 자리
        public static System.Drawing.Point At(PictureBox box, int x, int y)
        {
            // Zoom scales by the smaller ratio and centres the image, and (x + 0.5) aims at the
            // pixel's centre. E.g. client 400x300 and image 800x400 give ratio 0.5 and a vertical
            // margin of 50, so pixel (10, 20) maps to (5, 60).
            float ratio = Math.Min((float)box.ClientSize.Width / box.Image.Width, (float)box.ClientSize.Height / box.Image.Height);
            return new System.Drawing.Point(
                (int)Math.Round((box.ClientSize.Width - box.Image.Width * ratio) / 2 + (x + 0.5) * ratio),
                (int)Math.Round((box.ClientSize.Height - box.Image.Height * ratio) / 2 + (y + 0.5) * ratio));
        }

        public static int Answered;

        // 다음에 뜨는 MessageBox에 answer로 답함 (modal loop 안에서 Timer가 닫음, 답한 수는 Answered)
        public static void Answer(DialogResult answer)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                // No box is open yet, so the timer keeps ticking every 200 ms.
                if (box == null) return;
                // Disposing stops the timer, so each call answers one box; setting DialogResult
                // closes the modal box and lets the blocked call return.
                timer.Dispose();
                Answered++;
                box.DialogResult = answer;
            };
            timer.Start();
        }
    }
}
