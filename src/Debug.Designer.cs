using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaltaRix
{
    partial class Debug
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
            // components is only non-null when the designer added components that need disposal.
            // base.Dispose releases the child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Debug));
            this.tbReceived = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxRecv = new System.Windows.Forms.CheckBox();
            this.checkBoxSend = new System.Windows.Forms.CheckBox();
            this.radioButton_ascii = new System.Windows.Forms.RadioButton();
            this.radioButton_hex = new System.Windows.Forms.RadioButton();
            this.button_Clear = new System.Windows.Forms.Button();
            this.button_Send = new System.Windows.Forms.Button();
            this.textBox_senddata = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbReceived
            // 
            this.tbReceived.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbReceived.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbReceived.Font = new System.Drawing.Font("굴림", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbReceived.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.tbReceived.Location = new System.Drawing.Point(0, 0);
            this.tbReceived.MaxLength = 0;
            this.tbReceived.Name = "tbReceived";
            this.tbReceived.ReadOnly = true;
            this.tbReceived.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbReceived.Size = new System.Drawing.Size(881, 433);
            this.tbReceived.TabIndex = 63;
            this.tbReceived.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxRecv);
            this.groupBox1.Controls.Add(this.checkBoxSend);
            this.groupBox1.Controls.Add(this.radioButton_ascii);
            this.groupBox1.Controls.Add(this.radioButton_hex);
            this.groupBox1.Controls.Add(this.button_Clear);
            this.groupBox1.Controls.Add(this.button_Send);
            this.groupBox1.Controls.Add(this.textBox_senddata);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 439);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(881, 89);
            this.groupBox1.TabIndex = 64;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "보내는 문자열";
            // 
            // checkBoxRecv
            // 
            this.checkBoxRecv.AutoSize = true;
            this.checkBoxRecv.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxRecv.Checked = true;
            this.checkBoxRecv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRecv.Location = new System.Drawing.Point(254, 20);
            this.checkBoxRecv.Name = "checkBoxRecv";
            this.checkBoxRecv.Size = new System.Drawing.Size(116, 16);
            this.checkBoxRecv.TabIndex = 4;
            this.checkBoxRecv.Text = "수신 문자열 표시";
            this.checkBoxRecv.UseVisualStyleBackColor = true;
            // 
            // checkBoxSend
            // 
            this.checkBoxSend.AutoSize = true;
            this.checkBoxSend.Checked = true;
            this.checkBoxSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSend.Location = new System.Drawing.Point(131, 20);
            this.checkBoxSend.Name = "checkBoxSend";
            this.checkBoxSend.Size = new System.Drawing.Size(116, 16);
            this.checkBoxSend.TabIndex = 4;
            this.checkBoxSend.Text = "송신 문자열 표시";
            this.checkBoxSend.UseVisualStyleBackColor = true;
            // 
            // radioButton_ascii
            // 
            this.radioButton_ascii.AutoSize = true;
            this.radioButton_ascii.Checked = true;
            this.radioButton_ascii.Location = new System.Drawing.Point(71, 20);
            this.radioButton_ascii.Name = "radioButton_ascii";
            this.radioButton_ascii.Size = new System.Drawing.Size(54, 16);
            this.radioButton_ascii.TabIndex = 3;
            this.radioButton_ascii.TabStop = true;
            this.radioButton_ascii.Text = "ASCII";
            this.radioButton_ascii.UseVisualStyleBackColor = true;
            // 
            // radioButton_hex
            // 
            this.radioButton_hex.AutoSize = true;
            this.radioButton_hex.Location = new System.Drawing.Point(7, 20);
            this.radioButton_hex.Name = "radioButton_hex";
            this.radioButton_hex.Size = new System.Drawing.Size(45, 16);
            this.radioButton_hex.TabIndex = 3;
            this.radioButton_hex.Text = "Hex";
            this.radioButton_hex.UseVisualStyleBackColor = true;
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(769, 20);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(71, 23);
            this.button_Clear.TabIndex = 2;
            this.button_Clear.Text = "삭제";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.Button_Clear_Click);
            // 
            // button_Send
            // 
            this.button_Send.Location = new System.Drawing.Point(769, 53);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(71, 23);
            this.button_Send.TabIndex = 1;
            this.button_Send.Text = "보내기";
            this.button_Send.UseVisualStyleBackColor = true;
            this.button_Send.Click += new System.EventHandler(this.Button_Send_Click);
            // 
            // textBox_senddata
            // 
            this.textBox_senddata.Location = new System.Drawing.Point(7, 54);
            this.textBox_senddata.Name = "textBox_senddata";
            this.textBox_senddata.Size = new System.Drawing.Size(747, 21);
            this.textBox_senddata.TabIndex = 0;
            // 
            // Debug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 528);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbReceived);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Debug";
            this.Text = "Debug";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Public, so code outside this form can write to the log directly and bypass the line cap.
        /// </summary>
        public RichTextBox tbReceived;
        private GroupBox groupBox1;
        private Button button_Send;
        private TextBox textBox_senddata;
        private Button button_Clear;
        private CheckBox checkBoxRecv;
        private CheckBox checkBoxSend;
        /// <summary>
        /// Reachable both as public fields and through the RadioButton_ascii and RadioButton_hex
        /// properties.
        /// </summary>
        public RadioButton radioButton_ascii;
        public RadioButton radioButton_hex;
    }
}
