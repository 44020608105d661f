namespace AnalyzePhantom
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox_form3 = new System.Windows.Forms.PictureBox();
            this.button_start = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_form3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_form3
            // 
            this.pictureBox_form3.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_form3.Name = "pictureBox_form3";
            this.pictureBox_form3.Size = new System.Drawing.Size(760, 480);
            this.pictureBox_form3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_form3.TabIndex = 0;
            this.pictureBox_form3.TabStop = false;
            // 
            // button_start
            // 
            this.button_start.Font = new System.Drawing.Font("빙그레체Ⅱ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_start.Location = new System.Drawing.Point(462, 504);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(152, 36);
            this.button_start.TabIndex = 1;
            this.button_start.Text = "분석 시작";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Font = new System.Drawing.Font("빙그레체Ⅱ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_cancel.Location = new System.Drawing.Point(620, 504);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(152, 36);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "취소";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 552);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.pictureBox_form3);
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "분석 영상 확인";
            this.Load += new System.EventHandler(this.Form3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_form3)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_form3;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Button button_cancel;
    }
}
