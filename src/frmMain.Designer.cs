namespace MelraNor
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.lvAlarms = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnnewAlarm = new System.Windows.Forms.Button();
            this.btneditAlarm = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar1.Location = new System.Drawing.Point(12, 12);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // lvAlarms
            // 
            this.lvAlarms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvAlarms.FullRowSelect = true;
            this.lvAlarms.HideSelection = false;
            this.lvAlarms.Location = new System.Drawing.Point(252, 12);
            this.lvAlarms.MultiSelect = false;
            this.lvAlarms.Name = "lvAlarms";
            this.lvAlarms.Size = new System.Drawing.Size(420, 162);
            this.lvAlarms.TabIndex = 1;
            this.lvAlarms.UseCompatibleStateImageBehavior = false;
            this.lvAlarms.View = System.Windows.Forms.View.Details;
            this.lvAlarms.ItemActivate += new System.EventHandler(this.btneditAlarm_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Time";
            this.columnHeader1.Width = 70;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Message";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Remind";
            this.columnHeader3.Width = 140;
            // 
            // btnnewAlarm
            // 
            this.btnnewAlarm.Location = new System.Drawing.Point(252, 182);
            this.btnnewAlarm.Name = "btnnewAlarm";
            this.btnnewAlarm.Size = new System.Drawing.Size(90, 23);
            this.btnnewAlarm.TabIndex = 2;
            this.btnnewAlarm.Text = "New alarm";
            this.btnnewAlarm.UseVisualStyleBackColor = true;
            this.btnnewAlarm.Click += new System.EventHandler(this.btnnewAlarm_Click);
            // 
            // btneditAlarm
            // 
            this.btneditAlarm.Location = new System.Drawing.Point(348, 182);
            this.btneditAlarm.Name = "btneditAlarm";
            this.btneditAlarm.Size = new System.Drawing.Size(90, 23);
            this.btneditAlarm.TabIndex = 3;
            this.btneditAlarm.Text = "Edit alarm";
            this.btneditAlarm.UseVisualStyleBackColor = true;
            this.btneditAlarm.Click += new System.EventHandler(this.btneditAlarm_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 217);
            this.Controls.Add(this.btneditAlarm);
            this.Controls.Add(this.btnnewAlarm);
            this.Controls.Add(this.lvAlarms);
            this.Controls.Add(this.monthCalendar1);
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "MelraNor";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.ListView lvAlarms;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnnewAlarm;
        private System.Windows.Forms.Button btneditAlarm;
        private System.Windows.Forms.Timer timer1;
    }
}
