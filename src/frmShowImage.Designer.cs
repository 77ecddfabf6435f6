namespace Valnotix.NewClient
{
    partial class frmShowImage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowImage));
            this.pnlImage = new Valnotix.NewClient.Controls.ValnotixPanel();
            this.lblCount = new Valnotix.NewClient.Controls.ValnotixLabel();
            this.pbImage = new Valnotix.NewClient.Controls.ValnotixPictureBox();
            this.pnlZoom = new Valnotix.NewClient.Controls.ValnotixPanel();
            this.trbZoom = new System.Windows.Forms.TrackBar();
            this.pnlRight = new Valnotix.NewClient.Controls.ValnotixPanel();
            this.btnExit = new Valnotix.NewClient.Controls.ValnotixButtonMenu();
            this.btnNext = new Valnotix.NewClient.Controls.ValnotixButtonMenu();
            this.btnPrrior = new Valnotix.NewClient.Controls.ValnotixButtonMenu();
            this.btnSave = new Valnotix.NewClient.Controls.ValnotixButtonMenu();
            this.btnZoom2 = new Valnotix.NewClient.Controls.ValnotixButtonMenu();
            this.btnZoom1 = new Valnotix.NewClient.Controls.ValnotixButtonMenu();
            this.panelImages = new Valnotix.NewClient.Controls.ValnotixFlowLayoutPanel(this.components);
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.pnlZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlImage
            // 
            this.pnlImage.BackColor = System.Drawing.Color.Transparent;
            this.pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlImage.Controls.Add(this.lblCount);
            this.pnlImage.Controls.Add(this.pbImage);
            this.pnlImage.ForeColor = System.Drawing.Color.Transparent;
            this.pnlImage.Location = new System.Drawing.Point(290, 115);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Padding = new System.Windows.Forms.Padding(1);
            this.pnlImage.Size = new System.Drawing.Size(439, 332);
            this.pnlImage.TabIndex = 5;
            this.pnlImage.SizeChanged += new System.EventHandler(this.pnlImage_SizeChanged);
            this.pnlImage.VisibleChanged += new System.EventHandler(this.pnlImage_VisibleChanged);
            this.pnlImage.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlImage_Paint);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(193)))), ((int)(((byte)(71)))));
            this.lblCount.Location = new System.Drawing.Point(0, 0);
            this.lblCount.Margin = new System.Windows.Forms.Padding(0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(139, 17);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "点击查看整张测试步骤截图";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(115, 72);
            this.pbImage.Name = "pbImage";
            this.pbImage.Padding = new System.Windows.Forms.Padding(1);
            this.pbImage.Size = new System.Drawing.Size(133, 187);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // pnlZoom
            // 
            this.pnlZoom.BackColor = System.Drawing.Color.Transparent;
            this.pnlZoom.Controls.Add(this.trbZoom);
            this.pnlZoom.Controls.Add(this.pnlRight);
            this.pnlZoom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlZoom.Location = new System.Drawing.Point(6, 879);
            this.pnlZoom.Name = "pnlZoom";
            this.pnlZoom.Padding = new System.Windows.Forms.Padding(1);
            this.pnlZoom.Size = new System.Drawing.Size(959, 35);
            this.pnlZoom.TabIndex = 6;
            // 
            // trbZoom
            // 
            this.trbZoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trbZoom.Location = new System.Drawing.Point(1, 1);
            this.trbZoom.Maximum = 800;
            this.trbZoom.Minimum = 25;
            this.trbZoom.Name = "trbZoom";
            this.trbZoom.Size = new System.Drawing.Size(470, 33);
            this.trbZoom.TabIndex = 2;
            this.trbZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbZoom.Value = 25;
            this.trbZoom.Scroll += new System.EventHandler(this.trbZoom_Scroll);
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.Controls.Add(this.btnExit);
            this.pnlRight.Controls.Add(this.btnNext);
            this.pnlRight.Controls.Add(this.btnPrrior);
            this.pnlRight.Controls.Add(this.btnSave);
            this.pnlRight.Controls.Add(this.btnZoom2);
            this.pnlRight.Controls.Add(this.btnZoom1);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(471, 1);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Padding = new System.Windows.Forms.Padding(1);
            this.pnlRight.Size = new System.Drawing.Size(487, 33);
            this.pnlRight.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackImage = ((System.Drawing.Bitmap)(resources.GetObject("btnExit.BackImage")));
            this.btnExit.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(390, 1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(93, 30);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "关闭查看";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackImage = ((System.Drawing.Bitmap)(resources.GetObject("btnNext.BackImage")));
            this.btnNext.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNext.Location = new System.Drawing.Point(185, 1);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(93, 30);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一张";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrrior
            // 
            this.btnPrrior.BackColor = System.Drawing.Color.Transparent;
            this.btnPrrior.BackImage = ((System.Drawing.Bitmap)(resources.GetObject("btnPrrior.BackImage")));
            this.btnPrrior.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnPrrior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrrior.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrrior.Location = new System.Drawing.Point(90, 1);
            this.btnPrrior.Name = "btnPrrior";
            this.btnPrrior.Size = new System.Drawing.Size(93, 30);
            this.btnPrrior.TabIndex = 3;
            this.btnPrrior.Text = "上一张";
            this.btnPrrior.UseVisualStyleBackColor = false;
            this.btnPrrior.Click += new System.EventHandler(this.btnPrrior_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImage = ((System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImage")));
            this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(295, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存新截图";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Visible = false;
            // 
            // btnZoom2
            // 
            this.btnZoom2.BackColor = System.Drawing.Color.Transparent;
            this.btnZoom2.BackImage = null;
            this.btnZoom2.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnZoom2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoom2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZoom2.Image = global::Valnotix.NewClient.Properties.Resources.bigger;
            this.btnZoom2.Location = new System.Drawing.Point(38, 1);
            this.btnZoom2.Name = "btnZoom2";
            this.btnZoom2.Size = new System.Drawing.Size(30, 30);
            this.btnZoom2.TabIndex = 1;
            this.btnZoom2.UseVisualStyleBackColor = false;
            this.btnZoom2.Click += new System.EventHandler(this.btnZoom2_Click);
            // 
            // btnZoom1
            // 
            this.btnZoom1.BackColor = System.Drawing.Color.Transparent;
            this.btnZoom1.BackImage = null;
            this.btnZoom1.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnZoom1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoom1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnZoom1.Image = global::Valnotix.NewClient.Properties.Resources.small;
            this.btnZoom1.Location = new System.Drawing.Point(4, 1);
            this.btnZoom1.Name = "btnZoom1";
            this.btnZoom1.Size = new System.Drawing.Size(30, 30);
            this.btnZoom1.TabIndex = 0;
            this.btnZoom1.UseVisualStyleBackColor = false;
            this.btnZoom1.Click += new System.EventHandler(this.btnZoom1_Click);
            // 
            // panelImages
            // 
            this.panelImages.AutoScroll = true;
            this.panelImages.BackColor = System.Drawing.Color.Transparent;
            this.panelImages.Location = new System.Drawing.Point(53, 122);
            this.panelImages.Name = "panelImages";
            this.panelImages.Size = new System.Drawing.Size(162, 325);
            this.panelImages.TabIndex = 9;
            // 
            // frmShowImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 920);
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.panelImages);
            this.Controls.Add(this.pnlZoom);
            this.FormSystemBtnSet = Valnotix.NewClient.Controls.BaseForm.FormSystemBtn.BtnMiniAndbtnClose;
            this.Name = "frmShowImage";
            this.Text = "图片查看";
            this.Title = "图片查看";
            this.Load += new System.EventHandler(this.frmShowImage_Load);
            this.Resize += new System.EventHandler(this.frmShowImage_Resize);
            this.Controls.SetChildIndex(this.pnlZoom, 0);
            this.Controls.SetChildIndex(this.panelImages, 0);
            this.Controls.SetChildIndex(this.pnlImage, 0);
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.pnlZoom.ResumeLayout(false);
            this.pnlZoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.ValnotixPanel pnlImage;
        private Controls.ValnotixLabel lblCount;
        private Controls.ValnotixPictureBox pbImage;
        private Controls.ValnotixPanel pnlZoom;
        private System.Windows.Forms.TrackBar trbZoom;
        private Controls.ValnotixPanel pnlRight;
        private Controls.ValnotixButtonMenu btnZoom1;
        private Controls.ValnotixButtonMenu btnZoom2;
        private Controls.ValnotixButtonMenu btnSave;
        private Controls.ValnotixButtonMenu btnPrrior;
        private Controls.ValnotixButtonMenu btnNext;
        private Controls.ValnotixButtonMenu btnExit;
        private Controls.ValnotixFlowLayoutPanel panelImages;//截图缩略图


    }
}
