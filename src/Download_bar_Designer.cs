/*
 * Lays out a borderless window holding a progress bar that advances by 1 per step and a label that
 * starts at "0%". Both are anchored on all four sides, so they stretch with the form. They are
 * public fields so code outside the form can read and set them directly.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaltaRix
{
    partial class Download_bar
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
            Firm_Progressbar = new System.Windows.Forms.ProgressBar();
            Update_label = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // Firm_Progressbar
            // 
            Firm_Progressbar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Firm_Progressbar.Location = new System.Drawing.Point(12, 24);
            Firm_Progressbar.Name = "Firm_Progressbar";
            Firm_Progressbar.Size = new System.Drawing.Size(478, 46);
            Firm_Progressbar.Step = 1;
            Firm_Progressbar.TabIndex = 133;
            // 
            // Update_label
            // 
            Update_label.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Update_label.AutoSize = true;
            Update_label.BackColor = System.Drawing.Color.Transparent;
            Update_label.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            Update_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            Update_label.Location = new System.Drawing.Point(245, 9);
            Update_label.Name = "Update_label";
            Update_label.Size = new System.Drawing.Size(23, 12);
            Update_label.TabIndex = 134;
            Update_label.Text = "0%";
            // 
            // Download_bar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(502, 94);
            Controls.Add(Update_label);
            Controls.Add(Firm_Progressbar);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Download_bar";
            Text = "Download_bar";
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label Update_label;
        public ProgressBar Firm_Progressbar;
    }
}
