namespace BrowserClearer
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbIE;
        private System.Windows.Forms.CheckBox iecb255;
        private System.Windows.Forms.CheckBox iecb32;
        private System.Windows.Forms.CheckBox iecb16;
        private System.Windows.Forms.CheckBox iecb1;
        private System.Windows.Forms.CheckBox iecb2;
        private System.Windows.Forms.CheckBox iecb8;
        private System.Windows.Forms.CheckBox iecb4351;
        private System.Windows.Forms.GroupBox gbChrome;
        private System.Windows.Forms.CheckBox ggcb0;
        private System.Windows.Forms.GroupBox gbFirefox;
        private System.Windows.Forms.CheckBox ffcb0;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lbMsg;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.gbIE = new System.Windows.Forms.GroupBox();
            this.iecb255 = new System.Windows.Forms.CheckBox();
            this.iecb32 = new System.Windows.Forms.CheckBox();
            this.iecb16 = new System.Windows.Forms.CheckBox();
            this.iecb1 = new System.Windows.Forms.CheckBox();
            this.iecb2 = new System.Windows.Forms.CheckBox();
            this.iecb8 = new System.Windows.Forms.CheckBox();
            this.iecb4351 = new System.Windows.Forms.CheckBox();
            this.gbChrome = new System.Windows.Forms.GroupBox();
            this.ggcb0 = new System.Windows.Forms.CheckBox();
            this.gbFirefox = new System.Windows.Forms.GroupBox();
            this.ffcb0 = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.lbMsg = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbIE.SuspendLayout();
            this.gbChrome.SuspendLayout();
            this.gbFirefox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIE
            // 
            this.gbIE.Controls.Add(this.iecb255);
            this.gbIE.Controls.Add(this.iecb32);
            this.gbIE.Controls.Add(this.iecb16);
            this.gbIE.Controls.Add(this.iecb1);
            this.gbIE.Controls.Add(this.iecb2);
            this.gbIE.Controls.Add(this.iecb8);
            this.gbIE.Controls.Add(this.iecb4351);
            this.gbIE.Location = new System.Drawing.Point(23, 25);
            this.gbIE.Name = "gbIE";
            this.gbIE.Size = new System.Drawing.Size(198, 300);
            this.gbIE.TabIndex = 0;
            this.gbIE.TabStop = false;
            this.gbIE.Text = "Internet Explorer";
            // 
            // iecb255
            // 
            this.iecb255.AutoSize = true;
            this.iecb255.Location = new System.Drawing.Point(7, 215);
            this.iecb255.Name = "iecb255";
            this.iecb255.Size = new System.Drawing.Size(90, 16);
            this.iecb255.TabIndex = 6;
            this.iecb255.Text = "Delete All ";
            this.iecb255.UseVisualStyleBackColor = true;
            this.iecb255.CheckedChanged += new System.EventHandler(this.iecb255_CheckedChanged);
            // 
            // iecb32
            // 
            this.iecb32.AutoSize = true;
            this.iecb32.Location = new System.Drawing.Point(7, 180);
            this.iecb32.Name = "iecb32";
            this.iecb32.Size = new System.Drawing.Size(78, 16);
            this.iecb32.TabIndex = 5;
            this.iecb32.Text = "Passwords";
            this.iecb32.UseVisualStyleBackColor = true;
            // 
            // iecb16
            // 
            this.iecb16.AutoSize = true;
            this.iecb16.Location = new System.Drawing.Point(7, 139);
            this.iecb16.Name = "iecb16";
            this.iecb16.Size = new System.Drawing.Size(78, 16);
            this.iecb16.TabIndex = 4;
            this.iecb16.Text = "Form Data";
            this.iecb16.UseVisualStyleBackColor = true;
            // 
            // iecb1
            // 
            this.iecb1.AutoSize = true;
            this.iecb1.Location = new System.Drawing.Point(7, 102);
            this.iecb1.Name = "iecb1";
            this.iecb1.Size = new System.Drawing.Size(66, 16);
            this.iecb1.TabIndex = 3;
            this.iecb1.Text = "History";
            this.iecb1.UseVisualStyleBackColor = true;
            // 
            // iecb2
            // 
            this.iecb2.AutoSize = true;
            this.iecb2.Location = new System.Drawing.Point(7, 67);
            this.iecb2.Name = "iecb2";
            this.iecb2.Size = new System.Drawing.Size(66, 16);
            this.iecb2.TabIndex = 2;
            this.iecb2.Text = "Cookies";
            this.iecb2.UseVisualStyleBackColor = true;
            // 
            // iecb8
            // 
            this.iecb8.AutoSize = true;
            this.iecb8.Location = new System.Drawing.Point(7, 31);
            this.iecb8.Name = "iecb8";
            this.iecb8.Size = new System.Drawing.Size(174, 16);
            this.iecb8.TabIndex = 1;
            this.iecb8.Text = "Temporary Internet Files ";
            this.iecb8.UseVisualStyleBackColor = true;
            // 
            // iecb4351
            // 
            this.iecb4351.AutoSize = true;
            this.iecb4351.Location = new System.Drawing.Point(7, 257);
            this.iecb4351.Name = "iecb4351";
            this.iecb4351.Size = new System.Drawing.Size(186, 16);
            this.iecb4351.TabIndex = 0;
            this.iecb4351.Text = "Delete All(add-ons's files)";
            this.iecb4351.UseVisualStyleBackColor = true;
            this.iecb4351.CheckedChanged += new System.EventHandler(this.iecb4351_CheckedChanged);
            // 
            // gbChrome
            // 
            this.gbChrome.Controls.Add(this.ggcb0);
            this.gbChrome.Location = new System.Drawing.Point(236, 25);
            this.gbChrome.Name = "gbChrome";
            this.gbChrome.Size = new System.Drawing.Size(190, 300);
            this.gbChrome.TabIndex = 1;
            this.gbChrome.TabStop = false;
            this.gbChrome.Text = "Chrome";
            // 
            // ggcb0
            // 
            this.ggcb0.AutoSize = true;
            this.ggcb0.Location = new System.Drawing.Point(6, 257);
            this.ggcb0.Name = "ggcb0";
            this.ggcb0.Size = new System.Drawing.Size(84, 16);
            this.ggcb0.TabIndex = 0;
            this.ggcb0.Text = "Delete All";
            this.ggcb0.UseVisualStyleBackColor = true;
            // 
            // gbFirefox
            // 
            this.gbFirefox.Controls.Add(this.ffcb0);
            this.gbFirefox.Location = new System.Drawing.Point(442, 25);
            this.gbFirefox.Name = "gbFirefox";
            this.gbFirefox.Size = new System.Drawing.Size(190, 300);
            this.gbFirefox.TabIndex = 1;
            this.gbFirefox.TabStop = false;
            this.gbFirefox.Text = "Firefox";
            // 
            // ffcb0
            // 
            this.ffcb0.AutoSize = true;
            this.ffcb0.Location = new System.Drawing.Point(6, 257);
            this.ffcb0.Name = "ffcb0";
            this.ffcb0.Size = new System.Drawing.Size(84, 16);
            this.ffcb0.TabIndex = 0;
            this.ffcb0.Text = "Delete All";
            this.ffcb0.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(263, 343);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lbMsg
            // 
            this.lbMsg.AutoSize = true;
            this.lbMsg.Location = new System.Drawing.Point(250, 337);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(0, 12);
            this.lbMsg.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 382);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(658, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.IsLink = true;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(233, 17);
            this.toolStripStatusLabel1.Text = "For more privacy tool, click here now...";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 404);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lbMsg);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.gbFirefox);
            this.Controls.Add(this.gbChrome);
            this.Controls.Add(this.gbIE);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Browser Cleaner";
            this.gbIE.ResumeLayout(false);
            this.gbIE.PerformLayout();
            this.gbChrome.ResumeLayout(false);
            this.gbChrome.PerformLayout();
            this.gbFirefox.ResumeLayout(false);
            this.gbFirefox.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
