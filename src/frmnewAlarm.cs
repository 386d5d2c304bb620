/*
 * Creates, edits or deletes one alarm kept as a text record in the application's settings string
 * collection. The constructor picks the mode from whether an existing alarm is passed, fills the
 * combo boxes, and shows the target date. Saving first checks that every field is filled, then
 * asks for confirmation if the alarm or its notification time has already passed, then writes a
 * record of the form "alarm time||||message||||notify time" and saves the settings. Edit and
 * delete find the record by using AlarmID as an index into the collection and raise the refresh
 * event. Adding a new alarm does not raise it. After each completed action the owner window is
 * brought forward and this form closes.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using MelraNor.Properties;

namespace MelraNor
{
    public partial class frmnewAlarm : Form
    {
        #region Variables

        /// <summary>
        /// info is the new record string for "Edit", or the deleted AlarmID as text for "Delete";
        /// type is one of those two words.
        /// </summary>
        public delegate void RefreshAlarms(string info, string type);

        /// <summary>
        /// Set true only after a change has been written to settings; btnClose_Click asks before
        /// discarding while it is true.
        /// </summary>
        public bool _isDirty = false;
        /// <summary>
        /// Holds the picker value at save time, or the alarm's own time when the alarm is deleted.
        /// </summary>
        public DateTime _lastchangedDate;
        private readonly bool _isalarmEdit;
        private readonly frmMain _mainForm;
        private readonly Alarm _editAlarm;
        private DateTime _selectedDate;
        /// <summary>
        /// Gives hour items 1..12 for the alarm and 0..12 for the reminder offset; MAX_MINUTE gives
        /// minute items 0..59.
        /// </summary>
        private static int MAX_HOUR = 12;
        private static int MAX_MINUTE = 60;
        private static String AM = "AM";
        private static String PM = "PM";
        private Timer timer;
        
        #endregion

        #region Events

        public event RefreshAlarms _popuprefreshalarmEvent;

        #endregion

        #region Constructors

        /// <summary>
        /// A null existingAlarm means a new alarm on date. InitializeComponent must run before
        /// LoadDateValues because it creates the combo boxes that method fills. Setting
        /// dateTimePicker1.Value also fires dateTimePicker1_ValueChanged, which calls SetDate again
        /// with the same value.
        /// </summary>
        public frmnewAlarm(frmMain mainForm, Alarm existingAlarm, DateTime date)
        {
            // two alarm types, one is a new alarm, another is update existing alarm
            if (existingAlarm == null)
            {
                _isalarmEdit = false;
                _selectedDate = date;
            }
            else
            {
                _isalarmEdit = true;
                _selectedDate = existingAlarm.AlarmTime;
            }

            _editAlarm = existingAlarm;
            _mainForm = mainForm;
            InitializeComponent();
            LoadDateValues();

            if (!_isalarmEdit)
            {
                SetDate(date);
                dateTimePicker1.Value = date;
            }
            else
            {
                SetDate(existingAlarm.AlarmTime);
                btndeleteAlarm.Visible = true;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Items are added as boxed ints, so IndexOf with an int finds them.
        /// </summary>
        private void LoadDateValues()
        {
            for (int i = 0; i <= MAX_HOUR; i++)
            {
                if (i != 0)
                    cbHour.Items.Add(i);

                cbremindHour.Items.Add(i);
            }

            for (int i = 0; i < MAX_MINUTE; i++)
            {
                cbMinute.Items.Add(i);
                cbremindMinute.Items.Add(i);
            }

            // populate am and pm
            cbdateType.Items.Add(AM);
            cbdateType.Items.Add(PM);

            if (_isalarmEdit)
            {
                // Converts the 24-hour time to 12-hour form. Hour 0 becomes 12 AM, 12 stays 12 PM,
                // and 15 becomes 3 PM.
                int selectedHour = _editAlarm.AlarmTime.Hour;
                if (_editAlarm.AlarmTime.Hour >= 12)
                {
                    if (_editAlarm.AlarmTime.Hour == 12)
                        selectedHour = 12;
                    else
                        selectedHour = selectedHour - 12;

                    cbdateType.SelectedIndex = cbdateType.Items.IndexOf(PM);
                }

                else
                {
                    if (_editAlarm.AlarmTime.Hour == 0)
                        selectedHour = 12;
                    else
                        selectedHour = _editAlarm.AlarmTime.Hour;

                    cbdateType.SelectedIndex = cbdateType.Items.IndexOf(AM);
                }

                tbalarmContent.Text = _editAlarm.AlarmMessage;
                cbHour.SelectedIndex = cbHour.Items.IndexOf(selectedHour);
                cbMinute.SelectedIndex = cbMinute.Items.IndexOf(_editAlarm.AlarmTime.Minute);

                btnSave.Text = "Edit alarm";
                this.Text = "Edit an alarm";

                // Splits the gap between alarm and notify time into hours and minutes. A value
                // that is not in the list gives index -1, which leaves the box empty, so
                // IsValueCheckPass blocks saving until the user picks one.
                cbremindHour.SelectedIndex = cbremindHour.Items.IndexOf(CommonFunctions.GetHourBefore(_editAlarm.AlarmTime, _editAlarm.NotifyTime).Hours);
                cbremindMinute.SelectedIndex = cbremindMinute.Items.IndexOf(CommonFunctions.GetHourBefore(_editAlarm.AlarmTime, _editAlarm.NotifyTime).Minutes);
                // Every combo change above also runs the shared handler, which resets the date
                // from the picker. Setting the picker last leaves _selectedDate and the label on
                // the alarm's own date.
                dateTimePicker1.Value = _editAlarm.AlarmTime;
            }
        }

        /// <summary>
        /// Only the year, month and day of _selectedDate are used later. Hour and minute always
        /// come from the combo boxes.
        /// </summary>
        private void SetDate(DateTime date)
        {
            _selectedDate = date;
            if(_isalarmEdit)
                lblalarmDay.Text = "Edit alarm on " + _selectedDate.ToShortDateString();
            else
                lblalarmDay.Text = "Create new alarm on " + _selectedDate.ToShortDateString();
        }     

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (_isDirty)
            {
                System.Media.SystemSounds.Exclamation.Play();
                if (MessageBox.Show("Are you sure you want to discard any changes?", "Are you sure you want to discard any changes?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Setting TopMost to true and then false raises the owner above other windows
                    // without keeping it on top. This.Owner must be set, because every close path
                    // uses it.
                    this.Owner.StartPosition = FormStartPosition.CenterScreen;
                    this.Owner.TopMost = true;
                    this.Owner.TopMost = false;
                    this.Owner.Visible = true;
                    this.Owner.Show();
                    this.Owner.Activate();
                    this.Owner.Focus();
                    this.Owner.BringToFront();
                    this.Close();
                }
            }
            else
            {
                this.Owner.StartPosition = FormStartPosition.CenterScreen;
                this.Owner.TopMost = true;
                this.Owner.TopMost = false;
                this.Owner.Visible = true;
                this.Owner.Show();
                this.Owner.Activate();
                this.Owner.Focus();
                this.Owner.BringToFront();
                this.Close();
            }
        }

        /// <summary>
        /// A DropDownList combo with nothing selected has empty Text, so this catches any unchosen
        /// value as well as an empty message.
        /// </summary>
        private bool IsValueCheckPass()
        {
            if (cbdateType.Text.Length == 0 || cbHour.Text.Length == 0 || cbMinute.Text.Length == 0 || tbalarmContent.Text.Length == 0 || cbremindHour.Text.Length == 0 || cbremindMinute.Text.Length == 0)
            {
                // Writes to the only item of the status strip.
                statusStrip1.Items[0].Text = "Please select all fields.";
                return false;
            }
            else
                return true;
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValueCheckPass())
            {
                // are we editing an alarm?
                if (_isalarmEdit)                
                    EditAlarm();                
                // nope, creating new alarm
                else
                    AddNewAlarm();
            }
        }

        private void EditAlarm()
        {
            if (IsAlarmTimeConfirmed())
            {
                StringCollection alarmCollection = Properties.Settings.Default.Setting;

                // Overwrites the record in place at the AlarmID index, so the alarm keeps its
                // position in the collection.
                alarmCollection[_editAlarm.AlarmID] = GetEditAddAlarmString();
                
                Properties.Settings.Default.Save();
                _isDirty = true;
                _lastchangedDate = dateTimePicker1.Value;

                // fire refresh those alarms event
                if (_popuprefreshalarmEvent != null)
                    _popuprefreshalarmEvent(alarmCollection[_editAlarm.AlarmID], "Edit");

                this.Owner.StartPosition = FormStartPosition.CenterScreen;
                this.Owner.TopMost = true;
                this.Owner.TopMost = false;
                this.Owner.Visible = true;
                this.Owner.Show();
                this.Owner.Activate();
                this.Owner.Focus();
                this.Owner.BringToFront();

                this.Close();
            }
        }

        /// <summary>
        /// Example: 12 PM gives hour 12, 3 PM gives 15, and 12 AM gives 0. Seconds are always 0.
        /// The alarm time is written with DateTime.ToString, so its text follows the current
        /// culture.
        /// </summary>
        private String GetEditAddAlarmString()
        {
            var hour = Convert.ToInt32(cbHour.Text);
            if (cbdateType.Text == PM)
            {
                if (hour != 12)
                    hour = hour + 12;
            }
            else
            {
                if (hour == 12)
                    hour = 0;
            }

            var alarmTime = new DateTime(_selectedDate.Year, _selectedDate.Month, _selectedDate.Day, hour, Convert.ToInt32(cbMinute.Text), 0);
            // The reminder hours and minutes are passed as offsets from alarmTime.
            var notifyTime = CommonFunctions.GetNotifyTime(alarmTime, Convert.ToInt32(cbremindHour.Text), Convert.ToInt32(cbremindMinute.Text));

            return alarmTime.ToString() + "||||" + tbalarmContent.Text + "||||" + notifyTime;
        }

        /// <summary>
        /// Uses the same AM/PM conversion as GetEditAddAlarmString but returns only the DateTime,
        /// with no record text.
        /// </summary>
        private DateTime GetAlarmTime()
        {
            var hour = Convert.ToInt32(cbHour.Text);
            if (cbdateType.Text == PM)
            {
                if (hour != 12)
                    hour = hour + 12;
            }
            else 
            {
                if (hour == 12)
                    hour = 0;
            }

            return new DateTime(_selectedDate.Year, _selectedDate.Month, _selectedDate.Day, hour, Convert.ToInt32(cbMinute.Text), 0);
        }

        /// <summary>
        /// Runs two separate checks. Each one passes at once when its time is still ahead, or
        /// passes when the user answers Yes to its prompt. Both must pass. Example: the alarm is at
        /// 9:00 with a 1-hour reminder and it is now 8:30. The alarm check passes, but the
        /// notification at 8:00 triggers the second prompt.
        /// </summary>
        private bool IsAlarmTimeConfirmed()
        {
            var hourpass = false;
            var remindpass = false;
            var message = "The alarm time is in the past. Are you sure you want to continue?";
            var messagetitle = "The alarm time is in the past.";
            if (GetAlarmTime() < DateTime.Now)
            {
                System.Media.SystemSounds.Exclamation.Play();
                if (MessageBox.Show(message, messagetitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    hourpass = true;
            }
            else
                hourpass = true;

            // The notify time is read back from the record built by GetEditAddAlarmString, the same
            // way the main window reads stored records. The AlarmID is not used here.
            var notifydate = frmMain.GetAlarmfromRecord(0, GetEditAddAlarmString()).NotifyTime;
            var notifymessage = "Notification time is before the current time, which means the alarm won't ring. Are you sure you want to continue?";
            var notifymessagetitle = "Notification is before the current time.";
            if (notifydate < DateTime.Now)
            {
                System.Media.SystemSounds.Exclamation.Play();
                if (MessageBox.Show(notifymessage, notifymessagetitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    remindpass = true;
            }
            else
                remindpass = true;

            if (hourpass && remindpass)
                return true;
            else
                return false;
        }

        private void AddNewAlarm()
        {
            if (IsAlarmTimeConfirmed())
            {
                StringCollection alarmCollection = Properties.Settings.Default.Setting;
                // On the first save the settings collection is null, so a new one is created
                // holding the record and assigned back before Save.
                if (alarmCollection == null)
                {
                    StringCollection alarms = new StringCollection { GetEditAddAlarmString() };
                    Properties.Settings.Default.Setting = alarms;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    // New records are appended, so a new alarm's index is the old collection
                    // count.
                    alarmCollection.Add(GetEditAddAlarmString());
                    Properties.Settings.Default.Save();
                }

                _isDirty = true;
                _lastchangedDate = dateTimePicker1.Value;

                this.Owner.StartPosition = FormStartPosition.CenterScreen;
                this.Owner.TopMost = true;
                this.Owner.TopMost = false;
                this.Owner.Visible = true;
                this.Owner.Show();
                this.Owner.Activate();
                this.Owner.Focus();
                this.Owner.BringToFront();

                this.Close();
            }
        }

        
        /// <summary>
        /// This is the shared handler for the picker, all four combo boxes and the message box. Any
        /// edit resets _selectedDate to the picker's date.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            SetDate(dateTimePicker1.Value);
        }

        private void btndeleteAlarm_Click(object sender, EventArgs e)
        {
            System.Media.SystemSounds.Exclamation.Play();
            if (MessageBox.Show("Are you sure you want to delete this alarm?", "Are you sure you want to delete this alarm?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                StringCollection alarmCollection = Properties.Settings.Default.Setting;

                // RemoveAt shifts every later record down by one, so indexes after the deleted
                // AlarmID change.
                alarmCollection.RemoveAt(_editAlarm.AlarmID);

                _lastchangedDate = _editAlarm.AlarmTime;
                _isDirty = true;
                Properties.Settings.Default.Save();

                // fire refresh those alarms event
                if (_popuprefreshalarmEvent != null)
                    _popuprefreshalarmEvent(_editAlarm.AlarmID.ToString(), "Delete");

                this.Owner.StartPosition = FormStartPosition.CenterScreen;
                this.Owner.TopMost = true;
                this.Owner.TopMost = false;
                this.Owner.Visible = true;
                this.Owner.Show();
                this.Owner.Activate();
                this.Owner.Focus();
                this.Owner.BringToFront();

                this.Close();
            }
        }

        /// <summary>
        /// Shows the current time for 7 seconds. Any earlier timer is stopped before being
        /// replaced, so a stale timer cannot clear the newest text early.
        /// </summary>
        private void lbsettocurrentTime_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lblcurrentTime.Text = "Now: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            if (timer != null)
                timer.Stop();
            timer = new Timer();
            timer.Interval = 7000;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
        }

        /// <summary>
        /// Clears the label once and stops, so the timer acts as a one-shot.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            lblcurrentTime.Text = "";
            timer.Stop();
        }

        /// <summary>
        /// Stops a pending label timer before the form is disposed.
        /// </summary>
        private void frmnewAlarm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timer != null)
                timer.Stop();

            this.Dispose();
        }

        #endregion
    }
}
