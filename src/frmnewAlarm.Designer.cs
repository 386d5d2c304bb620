namespace MelraNor
{
    partial class frmnewAlarm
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
            this.lblalarmDay = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tbalarmContent = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cbdateType = new System.Windows.Forms.ComboBox();
            this.cbHour = new System.Windows.Forms.ComboBox();
            this.lblHour = new System.Windows.Forms.Label();
            this.lblMinute = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblcurrentTime = new System.Windows.Forms.Label();
            this.lbsettocurrentTime = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbMinute = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cbremindMinute = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbremindHour = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btndeleteAlarm = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblalarmDay
            // 
            this.lblalarmDay.AutoSize = true;
            this.lblalarmDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblalarmDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblalarmDay.Location = new System.Drawing.Point(43, 16);
            this.lblalarmDay.Name = "lblalarmDay";
            this.lblalarmDay.Size = new System.Drawing.Size(47, 15);
            this.lblalarmDay.TabIndex = 0;
            this.lblalarmDay.Text = "label1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 389);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Create alarm";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(209, 389);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbalarmContent
            // 
            this.tbalarmContent.Location = new System.Drawing.Point(12, 300);
            this.tbalarmContent.MaxLength = 200;
            this.tbalarmContent.Multiline = true;
            this.tbalarmContent.Name = "tbalarmContent";
            this.tbalarmContent.Size = new System.Drawing.Size(273, 74);
            this.tbalarmContent.TabIndex = 6;
            this.tbalarmContent.TextChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(37, 48);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 7;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // cbdateType
            // 
            this.cbdateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbdateType.FormattingEnabled = true;
            this.cbdateType.Location = new System.Drawing.Point(216, 115);
            this.cbdateType.Name = "cbdateType";
            this.cbdateType.Size = new System.Drawing.Size(43, 21);
            this.cbdateType.TabIndex = 8;
            this.cbdateType.SelectedIndexChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // cbHour
            // 
            this.cbHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHour.FormattingEnabled = true;
            this.cbHour.Location = new System.Drawing.Point(15, 115);
            this.cbHour.Name = "cbHour";
            this.cbHour.Size = new System.Drawing.Size(43, 21);
            this.cbHour.TabIndex = 9;
            this.cbHour.SelectedIndexChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Location = new System.Drawing.Point(64, 123);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(39, 13);
            this.lblHour.TabIndex = 10;
            this.lblHour.Text = "hour(s)";
            // 
            // lblMinute
            // 
            this.lblMinute.AutoSize = true;
            this.lblMinute.Location = new System.Drawing.Point(158, 123);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(52, 13);
            this.lblMinute.TabIndex = 11;
            this.lblMinute.Text = "minute(s):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(129, 270);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Event:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblcurrentTime);
            this.groupBox1.Controls.Add(this.lbsettocurrentTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbMinute);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.lblalarmDay);
            this.groupBox1.Controls.Add(this.lblMinute);
            this.groupBox1.Controls.Add(this.lblHour);
            this.groupBox1.Controls.Add(this.cbdateType);
            this.groupBox1.Controls.Add(this.cbHour);
            this.groupBox1.Location = new System.Drawing.Point(12, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 185);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Date and time:";
            // 
            // lblcurrentTime
            // 
            this.lblcurrentTime.AutoSize = true;
            this.lblcurrentTime.Location = new System.Drawing.Point(73, 145);
            this.lblcurrentTime.Name = "lblcurrentTime";
            this.lblcurrentTime.Size = new System.Drawing.Size(0, 13);
            this.lblcurrentTime.TabIndex = 15;
            // 
            // lbsettocurrentTime
            // 
            this.lbsettocurrentTime.AutoSize = true;
            this.lbsettocurrentTime.Location = new System.Drawing.Point(73, 169);
            this.lbsettocurrentTime.Name = "lbsettocurrentTime";
            this.lbsettocurrentTime.Size = new System.Drawing.Size(137, 13);
            this.lbsettocurrentTime.TabIndex = 14;
            this.lbsettocurrentTime.TabStop = true;
            this.lbsettocurrentTime.Text = "Show current date and time";
            this.lbsettocurrentTime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbsettocurrentTime_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(117, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "at:";
            // 
            // cbMinute
            // 
            this.cbMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMinute.FormattingEnabled = true;
            this.cbMinute.Location = new System.Drawing.Point(109, 115);
            this.cbMinute.Name = "cbMinute";
            this.cbMinute.Size = new System.Drawing.Size(43, 21);
            this.cbMinute.TabIndex = 12;
            this.cbMinute.SelectedIndexChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 424);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(296, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // cbremindMinute
            // 
            this.cbremindMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbremindMinute.FormattingEnabled = true;
            this.cbremindMinute.Location = new System.Drawing.Point(130, 21);
            this.cbremindMinute.Name = "cbremindMinute";
            this.cbremindMinute.Size = new System.Drawing.Size(43, 21);
            this.cbremindMinute.TabIndex = 19;
            this.cbremindMinute.SelectedIndexChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(179, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "minute(s) before.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(64, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "hour(s) and";
            // 
            // cbremindHour
            // 
            this.cbremindHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbremindHour.FormattingEnabled = true;
            this.cbremindHour.Location = new System.Drawing.Point(15, 21);
            this.cbremindHour.Name = "cbremindHour";
            this.cbremindHour.Size = new System.Drawing.Size(43, 21);
            this.cbremindHour.TabIndex = 16;
            this.cbremindHour.SelectedIndexChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbremindMinute);
            this.groupBox2.Controls.Add(this.cbremindHour);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(273, 58);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Remind me:";
            // 
            // btndeleteAlarm
            // 
            this.btndeleteAlarm.Location = new System.Drawing.Point(108, 389);
            this.btndeleteAlarm.Name = "btndeleteAlarm";
            this.btndeleteAlarm.Size = new System.Drawing.Size(75, 23);
            this.btndeleteAlarm.TabIndex = 21;
            this.btndeleteAlarm.Text = "Delete alarm";
            this.btndeleteAlarm.UseVisualStyleBackColor = true;
            this.btndeleteAlarm.Visible = false;
            this.btndeleteAlarm.Click += new System.EventHandler(this.btndeleteAlarm_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MelraNor.Properties.Resources.bell;
            this.pictureBox1.Location = new System.Drawing.Point(107, 264);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // frmnewAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(296, 446);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btndeleteAlarm);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbalarmContent);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(312, 484);
            this.MinimumSize = new System.Drawing.Size(312, 484);
            this.Name = "frmnewAlarm";
            this.Text = "Create new alarm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmnewAlarm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblalarmDay;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox tbalarmContent;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox cbdateType;
        private System.Windows.Forms.ComboBox cbHour;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.Label lblMinute;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ComboBox cbMinute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbremindMinute;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbremindHour;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btndeleteAlarm;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel lbsettocurrentTime;
        private System.Windows.Forms.Label lblcurrentTime;
    }
}
