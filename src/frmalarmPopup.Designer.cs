namespace MelraNor
{
    partial class frmalarmPopup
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
            this.lvAlarms = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnopenAlarm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvAlarms
            // 
            this.lvAlarms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvAlarms.FullRowSelect = true;
            this.lvAlarms.HideSelection = false;
            this.lvAlarms.Location = new System.Drawing.Point(12, 12);
            this.lvAlarms.MultiSelect = false;
            this.lvAlarms.Name = "lvAlarms";
            this.lvAlarms.Size = new System.Drawing.Size(440, 130);
            this.lvAlarms.TabIndex = 0;
            this.lvAlarms.UseCompatibleStateImageBehavior = false;
            this.lvAlarms.View = System.Windows.Forms.View.Details;
            this.lvAlarms.ItemActivate += new System.EventHandler(this.btnopenAlarm_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Message";
            this.columnHeader1.Width = 170;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Alarm time";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Due";
            this.columnHeader3.Width = 130;
            // 
            // btnopenAlarm
            // 
            this.btnopenAlarm.Location = new System.Drawing.Point(12, 150);
            this.btnopenAlarm.Name = "btnopenAlarm";
            this.btnopenAlarm.Size = new System.Drawing.Size(90, 23);
            this.btnopenAlarm.TabIndex = 1;
            this.btnopenAlarm.Text = "Open alarm";
            this.btnopenAlarm.UseVisualStyleBackColor = true;
            this.btnopenAlarm.Click += new System.EventHandler(this.btnopenAlarm_Click);
            // 
            // frmalarmPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 185);
            this.Controls.Add(this.btnopenAlarm);
            this.Controls.Add(this.lvAlarms);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmalarmPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alarm";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lvAlarms;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnopenAlarm;
    }
}
