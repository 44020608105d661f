using System.Drawing;
using System.Windows.Forms;

namespace AnalyzePhantom
{
    partial class Form4
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button_end = new System.Windows.Forms.Button();
            this.button_verify = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox_blueprint = new System.Windows.Forms.GroupBox();
            this.radioButton_colCircle = new System.Windows.Forms.RadioButton();
            this.radioButton_rowCircle = new System.Windows.Forms.RadioButton();
            this.radioButton_multiCircle = new System.Windows.Forms.RadioButton();
            this.radioButton_singleCircle = new System.Windows.Forms.RadioButton();
            this.groupBox_original = new System.Windows.Forms.GroupBox();
            this.radioButton_freeline = new System.Windows.Forms.RadioButton();
            this.radioButton_multiball = new System.Windows.Forms.RadioButton();
            this.radioButton_single = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_trash = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button_restart = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox_blueprint.SuspendLayout();
            this.groupBox_original.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_trash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.button_restart);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button_end);
            this.panel1.Controls.Add(this.button_verify);
            this.panel1.Controls.Add(this.button_save);
            this.panel1.Controls.Add(this.button_delete);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1284, 60);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("빙그레체Ⅱ", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(50, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(424, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "볼 매칭을 직접 지정/변경해 주세요.";
            // 
            // button_end
            // 
            this.button_end.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_end.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button_end.Font = new System.Drawing.Font("휴먼둥근헤드라인", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_end.Location = new System.Drawing.Point(1105, 3);
            this.button_end.Name = "button_end";
            this.button_end.Size = new System.Drawing.Size(172, 55);
            this.button_end.TabIndex = 3;
            this.button_end.Text = "재분석 시작";
            this.button_end.UseVisualStyleBackColor = false;
            this.button_end.Click += new System.EventHandler(this.button_end_Click);
            // 
            // button_verify
            // 
            this.button_verify.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_verify.Font = new System.Drawing.Font("휴먼둥근헤드라인", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_verify.Location = new System.Drawing.Point(880, 8);
            this.button_verify.Name = "button_verify";
            this.button_verify.Size = new System.Drawing.Size(98, 46);
            this.button_verify.TabIndex = 5;
            this.button_verify.Text = "매칭 정보 확인";
            this.button_verify.UseVisualStyleBackColor = true;
            this.button_verify.Click += new System.EventHandler(this.button_verify_Click);
            // 
            // button_save
            // 
            this.button_save.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_save.Font = new System.Drawing.Font("휴먼둥근헤드라인", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_save.Location = new System.Drawing.Point(640, 8);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(98, 46);
            this.button_save.TabIndex = 2;
            this.button_save.Text = "매칭 정보 저장";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_delete
            // 
            this.button_delete.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_delete.Font = new System.Drawing.Font("휴먼둥근헤드라인", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_delete.Location = new System.Drawing.Point(760, 8);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(98, 46);
            this.button_delete.TabIndex = 4;
            this.button_delete.Text = "매칭 정보 삭제";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.groupBox_blueprint);
            this.panel2.Controls.Add(this.groupBox_original);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 511);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1284, 100);
            this.panel2.TabIndex = 1;
            // 
            // groupBox_blueprint
            // 
            this.groupBox_blueprint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox_blueprint.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox_blueprint.Controls.Add(this.radioButton_colCircle);
            this.groupBox_blueprint.Controls.Add(this.radioButton_rowCircle);
            this.groupBox_blueprint.Controls.Add(this.radioButton_multiCircle);
            this.groupBox_blueprint.Controls.Add(this.radioButton_singleCircle);
            this.groupBox_blueprint.Font = new System.Drawing.Font("함초롬돋움", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_blueprint.Location = new System.Drawing.Point(665, 17);
            this.groupBox_blueprint.Name = "groupBox_blueprint";
            this.groupBox_blueprint.Size = new System.Drawing.Size(327, 55);
            this.groupBox_blueprint.TabIndex = 5;
            this.groupBox_blueprint.TabStop = false;
            this.groupBox_blueprint.Text = "도면 볼 선택방식";
            // 
            // radioButton_colCircle
            // 
            this.radioButton_colCircle.AutoSize = true;
            this.radioButton_colCircle.Location = new System.Drawing.Point(257, 30);
            this.radioButton_colCircle.Name = "radioButton_colCircle";
            this.radioButton_colCircle.Size = new System.Drawing.Size(38, 20);
            this.radioButton_colCircle.TabIndex = 3;
            this.radioButton_colCircle.TabStop = true;
            this.radioButton_colCircle.Text = "열";
            this.radioButton_colCircle.UseVisualStyleBackColor = true;
            this.radioButton_colCircle.CheckedChanged += new System.EventHandler(this.radioButton_colCircle_CheckedChanged);
            // 
            // radioButton_rowCircle
            // 
            this.radioButton_rowCircle.AutoSize = true;
            this.radioButton_rowCircle.Location = new System.Drawing.Point(204, 30);
            this.radioButton_rowCircle.Name = "radioButton_rowCircle";
            this.radioButton_rowCircle.Size = new System.Drawing.Size(38, 20);
            this.radioButton_rowCircle.TabIndex = 2;
            this.radioButton_rowCircle.TabStop = true;
            this.radioButton_rowCircle.Text = "행";
            this.radioButton_rowCircle.UseVisualStyleBackColor = true;
            this.radioButton_rowCircle.CheckedChanged += new System.EventHandler(this.radioButton_rowCircle_CheckedChanged);
            // 
            // radioButton_multiCircle
            // 
            this.radioButton_multiCircle.AutoSize = true;
            this.radioButton_multiCircle.Location = new System.Drawing.Point(87, 30);
            this.radioButton_multiCircle.Name = "radioButton_multiCircle";
            this.radioButton_multiCircle.Size = new System.Drawing.Size(102, 20);
            this.radioButton_multiCircle.TabIndex = 1;
            this.radioButton_multiCircle.TabStop = true;
            this.radioButton_multiCircle.Text = "임의의 다중볼";
            this.radioButton_multiCircle.UseVisualStyleBackColor = true;
            this.radioButton_multiCircle.CheckedChanged += new System.EventHandler(this.radioButton_multiCircle_CheckedChanged);
            // 
            // radioButton_singleCircle
            // 
            this.radioButton_singleCircle.AutoSize = true;
            this.radioButton_singleCircle.Location = new System.Drawing.Point(6, 30);
            this.radioButton_singleCircle.Name = "radioButton_singleCircle";
            this.radioButton_singleCircle.Size = new System.Drawing.Size(66, 20);
            this.radioButton_singleCircle.TabIndex = 0;
            this.radioButton_singleCircle.TabStop = true;
            this.radioButton_singleCircle.Text = "단일 볼";
            this.radioButton_singleCircle.UseVisualStyleBackColor = true;
            this.radioButton_singleCircle.CheckedChanged += new System.EventHandler(this.radioButton_singleCircle_CheckedChanged);
            // 
            // groupBox_original
            // 
            this.groupBox_original.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox_original.Controls.Add(this.radioButton_freeline);
            this.groupBox_original.Controls.Add(this.radioButton_multiball);
            this.groupBox_original.Controls.Add(this.radioButton_single);
            this.groupBox_original.Font = new System.Drawing.Font("함초롬돋움", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox_original.Location = new System.Drawing.Point(12, 17);
            this.groupBox_original.Name = "groupBox_original";
            this.groupBox_original.Size = new System.Drawing.Size(287, 55);
            this.groupBox_original.TabIndex = 0;
            this.groupBox_original.TabStop = false;
            this.groupBox_original.Text = "원본 영상 선택방식";
            // 
            // radioButton_freeline
            // 
            this.radioButton_freeline.AutoSize = true;
            this.radioButton_freeline.Location = new System.Drawing.Point(197, 30);
            this.radioButton_freeline.Name = "radioButton_freeline";
            this.radioButton_freeline.Size = new System.Drawing.Size(66, 20);
            this.radioButton_freeline.TabIndex = 3;
            this.radioButton_freeline.TabStop = true;
            this.radioButton_freeline.Text = "자유 선";
            this.radioButton_freeline.UseVisualStyleBackColor = true;
            this.radioButton_freeline.CheckedChanged += new System.EventHandler(this.radioButton_freeline_CheckedChanged);
            // 
            // radioButton_multiball
            // 
            this.radioButton_multiball.AutoSize = true;
            this.radioButton_multiball.Location = new System.Drawing.Point(88, 30);
            this.radioButton_multiball.Name = "radioButton_multiball";
            this.radioButton_multiball.Size = new System.Drawing.Size(106, 20);
            this.radioButton_multiball.TabIndex = 1;
            this.radioButton_multiball.TabStop = true;
            this.radioButton_multiball.Text = "임의의 다중 볼";
            this.radioButton_multiball.UseVisualStyleBackColor = true;
            this.radioButton_multiball.CheckedChanged += new System.EventHandler(this.radioButton_multiball_CheckedChanged);
            // 
            // radioButton_single
            // 
            this.radioButton_single.AutoSize = true;
            this.radioButton_single.Location = new System.Drawing.Point(19, 30);
            this.radioButton_single.Name = "radioButton_single";
            this.radioButton_single.Size = new System.Drawing.Size(66, 20);
            this.radioButton_single.TabIndex = 0;
            this.radioButton_single.TabStop = true;
            this.radioButton_single.Text = "단일 볼";
            this.radioButton_single.UseVisualStyleBackColor = true;
            this.radioButton_single.CheckedChanged += new System.EventHandler(this.radioButton_single_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 60);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox_trash);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 451);
            this.splitContainer1.SplitterDistance = 642;
            this.splitContainer1.TabIndex = 2;
            // 
            // pictureBox_trash
            // 
            this.pictureBox_trash.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_trash.Image")));
            this.pictureBox_trash.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_trash.Name = "pictureBox_trash";
            this.pictureBox_trash.Size = new System.Drawing.Size(48, 47);
            this.pictureBox_trash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_trash.TabIndex = 1;
            this.pictureBox_trash.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(642, 451);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(638, 451);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseDown);
            // 
            // button_restart
            // 
            this.button_restart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_restart.Image = ((System.Drawing.Image)(resources.GetObject("button_restart.Image")));
            this.button_restart.Location = new System.Drawing.Point(984, 9);
            this.button_restart.Name = "button_restart";
            this.button_restart.Size = new System.Drawing.Size(40, 36);
            this.button_restart.TabIndex = 6;
            this.button_restart.UseVisualStyleBackColor = true;
            this.button_restart.Click += new System.EventHandler(this.button_restart_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 611);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Form4";
            this.Text = "수동 선택 모드";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox_blueprint.ResumeLayout(false);
            this.groupBox_blueprint.PerformLayout();
            this.groupBox_original.ResumeLayout(false);
            this.groupBox_original.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_trash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Button button_end;
        private Button button_save;
        private GroupBox groupBox_original;
        private RadioButton radioButton_freeline;
        private RadioButton radioButton_multiball;
        private RadioButton radioButton_single;
        private Label label1;
        private Button button_verify;
        private Button button_delete;
        private PictureBox pictureBox_trash;
        private GroupBox groupBox_blueprint;
        private RadioButton radioButton_colCircle;
        private RadioButton radioButton_rowCircle;
        private RadioButton radioButton_multiCircle;
        private RadioButton radioButton_singleCircle;
        private Button button_restart;
    }
}
