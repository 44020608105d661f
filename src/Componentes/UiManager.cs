namespace AnalyzePhantom
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class UiManager
    {
        public System.Drawing.Point translate_Position(PictureBox box, System.Drawing.Point p)
        {
            throw new NotImplementedException();
        }

        public List<string> ShowFileOpenDialog()
        {
            throw new NotImplementedException();
        }

        public string directory_create(string name)
        {
            throw new NotImplementedException();
        }
    }
}
