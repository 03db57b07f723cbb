namespace Bangdieukhien
{
    partial class Frmhuongdan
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtHuongdan = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHuongdan
            // 
            this.txtHuongdan.Location = new System.Drawing.Point(13, 14);
            this.txtHuongdan.Multiline = true;
            this.txtHuongdan.Name = "txtHuongdan";
            this.txtHuongdan.ReadOnly = true;
            this.txtHuongdan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHuongdan.Size = new System.Drawing.Size(682, 530);
            this.txtHuongdan.TabIndex = 0;
            this.txtHuongdan.Text = "HƯỚNG DẪN SỬ DỤNG BẢNG ĐIỀU KHIỂN LED MA TRẬN\r\n\r\n" +
    "1. Kết nối\r\n" +
    "- Chọn cổng COM, tốc độ baud, số bit dữ liệu, parity và khung truyền Fun.\r\n" +
    "- Nhấn Connect để mở cổng, nút đổi thành Disconnect; nhấn Disconnect để đóng cổng.\r\n\r\n" +
    "2. Khung truyền Fun\r\n" +
    "- Fun 1: 0A ... 0D; Fun 2: 02 ... 0D; Fun 3: 02 ... 03; Fun 4: = ... =;\r\n" +
    "  Fun 5: 0D ... 0D; Fun 6: 0A ... 0D; Fun 8: FF ... FF.\r\n" +
    "- Fun 7 (user): nhập ký tự bắt đầu và kết thúc chuỗi dạng HEX (vd 02, 03).\r\n\r\n" +
    "3. Cài đặt thông số bảng led\r\n" +
    "- Set Baud: gửi SETB và tốc độ baud.\r\n" +
    "- Set Fun: gửi SETF và số Fun. Với Fun 7 nhập thêm ký tự bắt đầu, kết thúc chuỗi (HEX)\r\n" +
    "  và vị trí bắt đầu, kết thúc lấy giá trị.\r\n" +
    "- Set Font: gửi SETS và font.\r\n" +
    "- Set Light: gửi SETL và độ sáng (50% = 1, 70% = 2, 90% = 3).\r\n" +
    "- Set Name 1, Set Name 2: gửi SETN1, SETN2 và tên.\r\n\r\n" +
    "4. Nhận tín hiệu đầu cân\r\n" +
    "- String: hiện dữ liệu dạng chuỗi; HEX: hiện mỗi byte bằng hai số HEX. Nhấn Xóa để xóa.\r\n\r\n" +
    "5. Tín hiệu mô phỏng đầu cân\r\n" +
    "- Nhập chuỗi cần gửi, $XX là một byte dạng HEX (vd $02W 12.5$03).\r\n" +
    "- Nhập chu kỳ gửi (ms) và đánh dấu ô bên cạnh để gửi lặp lại.";
            // 
            // Frmhuongdan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(708, 558);
            this.Controls.Add(this.txtHuongdan);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Frmhuongdan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hướng dẫn sử dụng";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHuongdan;
    }
}
