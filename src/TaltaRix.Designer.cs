using System.Windows.Forms;

namespace TaltaRix
{
    partial class TaltaRix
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Port = new System.Windows.Forms.Label();
            this.comboBox_Port = new System.Windows.Forms.ComboBox();
            this.button_Open = new System.Windows.Forms.Button();
            this.button_Debug = new System.Windows.Forms.Button();
            this.button_Hidden = new System.Windows.Forms.Button();
            this.button_Update = new System.Windows.Forms.Button();
            this.label_DET_DL1 = new System.Windows.Forms.Label();
            this.textBox_DET_DL1 = new System.Windows.Forms.TextBox();
            this.label_DET_DL2 = new System.Windows.Forms.Label();
            this.textBox_DET_DL2 = new System.Windows.Forms.TextBox();
            this.label_DET_DL3 = new System.Windows.Forms.Label();
            this.textBox_DET_DL3 = new System.Windows.Forms.TextBox();
            this.label_DET_DL4 = new System.Windows.Forms.Label();
            this.textBox_DET_DL4 = new System.Windows.Forms.TextBox();
            this.label_DET_UL1 = new System.Windows.Forms.Label();
            this.textBox_DET_UL1 = new System.Windows.Forms.TextBox();
            this.label_DET_UL2 = new System.Windows.Forms.Label();
            this.textBox_DET_UL2 = new System.Windows.Forms.TextBox();
            this.label_DET_UL3 = new System.Windows.Forms.Label();
            this.textBox_DET_UL3 = new System.Windows.Forms.TextBox();
            this.label_DET_UL4 = new System.Windows.Forms.Label();
            this.textBox_DET_UL4 = new System.Windows.Forms.TextBox();
            this.timer_Req = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.Location = new System.Drawing.Point(12, 15);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(29, 12);
            this.label_Port.Text = "Port";
            // 
            // comboBox_Port
            // 
            this.comboBox_Port.FormattingEnabled = true;
            this.comboBox_Port.Location = new System.Drawing.Point(52, 11);
            this.comboBox_Port.Name = "comboBox_Port";
            this.comboBox_Port.Size = new System.Drawing.Size(218, 20);
            this.comboBox_Port.TabIndex = 12;
            // 
            // button_Open
            // 
            this.button_Open.Location = new System.Drawing.Point(280, 10);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(90, 23);
            this.button_Open.TabIndex = 0;
            this.button_Open.Text = "Open";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // button_Debug
            // 
            this.button_Debug.Location = new System.Drawing.Point(12, 40);
            this.button_Debug.Name = "button_Debug";
            this.button_Debug.Size = new System.Drawing.Size(90, 23);
            this.button_Debug.TabIndex = 1;
            this.button_Debug.Text = "Debug";
            this.button_Debug.UseVisualStyleBackColor = true;
            this.button_Debug.Click += new System.EventHandler(this.button_Debug_Click);
            // 
            // button_Hidden
            // 
            this.button_Hidden.Location = new System.Drawing.Point(112, 40);
            this.button_Hidden.Name = "button_Hidden";
            this.button_Hidden.Size = new System.Drawing.Size(90, 23);
            this.button_Hidden.TabIndex = 2;
            this.button_Hidden.Text = "Hidden";
            this.button_Hidden.UseVisualStyleBackColor = true;
            this.button_Hidden.Click += new System.EventHandler(this.Activi_Change__Setting);
            // 
            // button_Update
            // 
            this.button_Update.Location = new System.Drawing.Point(212, 40);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(90, 23);
            this.button_Update.TabIndex = 3;
            this.button_Update.Text = "Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // label_DET_DL1
            // 
            this.label_DET_DL1.AutoSize = true;
            this.label_DET_DL1.Location = new System.Drawing.Point(12, 84);
            this.label_DET_DL1.Name = "label_DET_DL1";
            this.label_DET_DL1.Size = new System.Drawing.Size(56, 12);
            this.label_DET_DL1.Text = "DET_DL1";
            // 
            // textBox_DET_DL1
            // 
            this.textBox_DET_DL1.Location = new System.Drawing.Point(82, 80);
            this.textBox_DET_DL1.Name = "textBox_DET_DL1";
            this.textBox_DET_DL1.ReadOnly = true;
            this.textBox_DET_DL1.Size = new System.Drawing.Size(100, 21);
            this.textBox_DET_DL1.TabIndex = 4;
            // 
            // label_DET_DL2
            // 
            this.label_DET_DL2.AutoSize = true;
            this.label_DET_DL2.Location = new System.Drawing.Point(12, 114);
            this.label_DET_DL2.Name = "label_DET_DL2";
            this.label_DET_DL2.Size = new System.Drawing.Size(56, 12);
            this.label_DET_DL2.Text = "DET_DL2";
            // 
            // textBox_DET_DL2
            // 
            this.textBox_DET_DL2.Location = new System.Drawing.Point(82, 110);
            this.textBox_DET_DL2.Name = "textBox_DET_DL2";
            this.textBox_DET_DL2.ReadOnly = true;
            this.textBox_DET_DL2.Size = new System.Drawing.Size(100, 21);
            this.textBox_DET_DL2.TabIndex = 5;
            // 
            // label_DET_DL3
            // 
            this.label_DET_DL3.AutoSize = true;
            this.label_DET_DL3.Location = new System.Drawing.Point(12, 144);
            this.label_DET_DL3.Name = "label_DET_DL3";
            this.label_DET_DL3.Size = new System.Drawing.Size(56, 12);
            this.label_DET_DL3.Text = "DET_DL3";
            // 
            // textBox_DET_DL3
            // 
            this.textBox_DET_DL3.Location = new System.Drawing.Point(82, 140);
            this.textBox_DET_DL3.Name = "textBox_DET_DL3";
            this.textBox_DET_DL3.ReadOnly = true;
            this.textBox_DET_DL3.Size = new System.Drawing.Size(100, 21);
            this.textBox_DET_DL3.TabIndex = 6;
            // 
            // label_DET_DL4
            // 
            this.label_DET_DL4.AutoSize = true;
            this.label_DET_DL4.Location = new System.Drawing.Point(12, 174);
            this.label_DET_DL4.Name = "label_DET_DL4";
            this.label_DET_DL4.Size = new System.Drawing.Size(56, 12);
            this.label_DET_DL4.Text = "DET_DL4";
            // 
            // textBox_DET_DL4
            // 
            this.textBox_DET_DL4.Location = new System.Drawing.Point(82, 170);
            this.textBox_DET_DL4.Name = "textBox_DET_DL4";
            this.textBox_DET_DL4.ReadOnly = true;
            this.textBox_DET_DL4.Size = new System.Drawing.Size(100, 21);
            this.textBox_DET_DL4.TabIndex = 7;
            // 
            // label_DET_UL1
            // 
            this.label_DET_UL1.AutoSize = true;
            this.label_DET_UL1.Location = new System.Drawing.Point(212, 84);
            this.label_DET_UL1.Name = "label_DET_UL1";
            this.label_DET_UL1.Size = new System.Drawing.Size(56, 12);
            this.label_DET_UL1.Text = "DET_UL1";
            // 
            // textBox_DET_UL1
            // 
            this.textBox_DET_UL1.Location = new System.Drawing.Point(282, 80);
            this.textBox_DET_UL1.Name = "textBox_DET_UL1";
            this.textBox_DET_UL1.ReadOnly = true;
            this.textBox_DET_UL1.Size = new System.Drawing.Size(100, 21);
            this.textBox_DET_UL1.TabIndex = 8;
            // 
            // label_DET_UL2
            // 
            this.label_DET_UL2.AutoSize = true;
            this.label_DET_UL2.Location = new System.Drawing.Point(212, 114);
            this.label_DET_UL2.Name = "label_DET_UL2";
            this.label_DET_UL2.Size = new System.Drawing.Size(56, 12);
            this.label_DET_UL2.Text = "DET_UL2";
            // 
            // textBox_DET_UL2
            // 
            this.textBox_DET_UL2.Location = new System.Drawing.Point(282, 110);
            this.textBox_DET_UL2.Name = "textBox_DET_UL2";
            this.textBox_DET_UL2.ReadOnly = true;
            this.textBox_DET_UL2.Size = new System.Drawing.Size(100, 21);
            this.textBox_DET_UL2.TabIndex = 9;
            // 
            // label_DET_UL3
            // 
            this.label_DET_UL3.AutoSize = true;
            this.label_DET_UL3.Location = new System.Drawing.Point(212, 144);
            this.label_DET_UL3.Name = "label_DET_UL3";
            this.label_DET_UL3.Size = new System.Drawing.Size(56, 12);
            this.label_DET_UL3.Text = "DET_UL3";
            // 
            // textBox_DET_UL3
            // 
            this.textBox_DET_UL3.Location = new System.Drawing.Point(282, 140);
            this.textBox_DET_UL3.Name = "textBox_DET_UL3";
            this.textBox_DET_UL3.ReadOnly = true;
            this.textBox_DET_UL3.Size = new System.Drawing.Size(100, 21);
            this.textBox_DET_UL3.TabIndex = 10;
            // 
            // label_DET_UL4
            // 
            this.label_DET_UL4.AutoSize = true;
            this.label_DET_UL4.Location = new System.Drawing.Point(212, 174);
            this.label_DET_UL4.Name = "label_DET_UL4";
            this.label_DET_UL4.Size = new System.Drawing.Size(56, 12);
            this.label_DET_UL4.Text = "DET_UL4";
            // 
            // textBox_DET_UL4
            // 
            this.textBox_DET_UL4.Location = new System.Drawing.Point(282, 170);
            this.textBox_DET_UL4.Name = "textBox_DET_UL4";
            this.textBox_DET_UL4.ReadOnly = true;
            this.textBox_DET_UL4.Size = new System.Drawing.Size(100, 21);
            this.textBox_DET_UL4.TabIndex = 11;
            // 
            // timer_Req
            // 
            this.timer_Req.Enabled = true;
            this.timer_Req.Interval = 100;
            this.timer_Req.Tick += new System.EventHandler(this.timer_Req_Tick);
            // 
            // TaltaRix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.comboBox_Port);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.button_Debug);
            this.Controls.Add(this.button_Hidden);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.label_DET_DL1);
            this.Controls.Add(this.textBox_DET_DL1);
            this.Controls.Add(this.label_DET_DL2);
            this.Controls.Add(this.textBox_DET_DL2);
            this.Controls.Add(this.label_DET_DL3);
            this.Controls.Add(this.textBox_DET_DL3);
            this.Controls.Add(this.label_DET_DL4);
            this.Controls.Add(this.textBox_DET_DL4);
            this.Controls.Add(this.label_DET_UL1);
            this.Controls.Add(this.textBox_DET_UL1);
            this.Controls.Add(this.label_DET_UL2);
            this.Controls.Add(this.textBox_DET_UL2);
            this.Controls.Add(this.label_DET_UL3);
            this.Controls.Add(this.textBox_DET_UL3);
            this.Controls.Add(this.label_DET_UL4);
            this.Controls.Add(this.textBox_DET_UL4);
            this.Name = "TaltaRix";
            this.Text = "TaltaRix";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.ComboBox comboBox_Port;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_Debug;
        private System.Windows.Forms.Button button_Hidden;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.Label label_DET_DL1;
        public System.Windows.Forms.TextBox textBox_DET_DL1;
        private System.Windows.Forms.Label label_DET_DL2;
        public System.Windows.Forms.TextBox textBox_DET_DL2;
        private System.Windows.Forms.Label label_DET_DL3;
        public System.Windows.Forms.TextBox textBox_DET_DL3;
        private System.Windows.Forms.Label label_DET_DL4;
        public System.Windows.Forms.TextBox textBox_DET_DL4;
        private System.Windows.Forms.Label label_DET_UL1;
        public System.Windows.Forms.TextBox textBox_DET_UL1;
        private System.Windows.Forms.Label label_DET_UL2;
        public System.Windows.Forms.TextBox textBox_DET_UL2;
        private System.Windows.Forms.Label label_DET_UL3;
        public System.Windows.Forms.TextBox textBox_DET_UL3;
        private System.Windows.Forms.Label label_DET_UL4;
        public System.Windows.Forms.TextBox textBox_DET_UL4;
        private System.Windows.Forms.Timer timer_Req;
    }
}
