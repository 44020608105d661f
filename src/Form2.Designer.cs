namespace AnalyzePhantom
{
    partial class Form2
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
            this.label_form2 = new System.Windows.Forms.Label();
            this.button_for_multislice = new System.Windows.Forms.Button();
            this.button_for_single = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_form2
            // 
            this.label_form2.AutoSize = true;
            this.label_form2.Font = new System.Drawing.Font("제주명조", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_form2.Location = new System.Drawing.Point(129, 21);
            this.label_form2.Name = "label_form2";
            this.label_form2.Size = new System.Drawing.Size(275, 21);
            this.label_form2.TabIndex = 0;
            this.label_form2.Text = "분석 영상의 유형을 선택하세요";
            // 
            // button_for_multislice
            // 
            this.button_for_multislice.Font = new System.Drawing.Font("빙그레체Ⅱ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_for_multislice.Location = new System.Drawing.Point(268, 54);
            this.button_for_multislice.Name = "button_for_multislice";
            this.button_for_multislice.Size = new System.Drawing.Size(152, 36);
            this.button_for_multislice.TabIndex = 1;
            this.button_for_multislice.Text = "Multi Slice영상";
            this.button_for_multislice.UseVisualStyleBackColor = true;
            this.button_for_multislice.Click += new System.EventHandler(this.button_for_multislice_Click);
            // 
            // button_for_single
            // 
            this.button_for_single.Font = new System.Drawing.Font("빙그레체Ⅱ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_for_single.Location = new System.Drawing.Point(70, 54);
            this.button_for_single.Name = "button_for_single";
            this.button_for_single.Size = new System.Drawing.Size(152, 36);
            this.button_for_single.TabIndex = 2;
            this.button_for_single.Text = "단일 분석 영상";
            this.button_for_single.UseVisualStyleBackColor = true;
            this.button_for_single.Click += new System.EventHandler(this.button_for_single_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 110);
            this.Controls.Add(this.button_for_single);
            this.Controls.Add(this.button_for_multislice);
            this.Controls.Add(this.label_form2);
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "분석 유형 선택";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_form2;
        private System.Windows.Forms.Button button_for_multislice;
        private System.Windows.Forms.Button button_for_single;
    }
}
