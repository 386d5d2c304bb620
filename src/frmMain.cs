using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace MelraNor
{
    public partial class frmMain : Form
    {
        #region Variables

        /// <summary>
        /// Each day's alarms in time order, keyed by the day's short date string, as
        /// CommonFunctions.GetAlarmsforaDay reads them.
        /// </summary>
        internal Hashtable _allAlarms;
        private DateTime _lastcheckedMinute;

        #endregion

        #region Constructors

        public frmMain()
        {
            InitializeComponent();
            LoadAlarms();
            ShowAlarms(monthCalendar1.SelectionStart);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sorts the stored records by alarm time and keeps them stored in that order, so that each
        /// alarm's AlarmID is its position in the collection. frmnewAlarm saves that order with its
        /// next change.
        /// </summary>
        private void LoadAlarms()
        {
            _allAlarms = new Hashtable();
            StringCollection alarmCollection = Properties.Settings.Default.Setting;
            if (alarmCollection == null)
                return;

            ArrayList records = new ArrayList(alarmCollection);
            records.Sort(new AlarmCompare());
            alarmCollection.Clear();
            foreach (string record in records)
            {
                Alarm alarm = GetAlarmfromRecord(alarmCollection.Add(record), record);
                string day = alarm.AlarmTime.ToShortDateString();
                if (_allAlarms[day] == null)
                    _allAlarms[day] = new ArrayList();
                ((ArrayList)_allAlarms[day]).Add(alarm);
            }
        }

        /// <summary>
        /// Reads a record as frmnewAlarm writes it: alarm time, message and notify time joined by
        /// "||||". The message may itself hold "||||", so it is all between the first and last.
        /// </summary>
        internal static Alarm GetAlarmfromRecord(int alarmID, string record)
        {
            int first = record.IndexOf("||||"), last = record.LastIndexOf("||||");
            return new Alarm(alarmID, Convert.ToDateTime(record.Substring(0, first)), record.Substring(first + 4, last - first - 4), Convert.ToDateTime(record.Substring(last + 4)));
        }

        private void ShowAlarms(DateTime date)
        {
            lvAlarms.Items.Clear();
            ArrayList alarmList = CommonFunctions.GetAlarmsforaDay(date, _allAlarms);
            if (alarmList == null)
                return;

            foreach (Alarm alarm in alarmList)
            {
                TimeSpan before = CommonFunctions.GetHourBefore(alarm.AlarmTime, alarm.NotifyTime);
                ListViewItem item = new ListViewItem(new[] { alarm.AlarmTime.ToShortTimeString(), alarm.AlarmMessage, CommonFunctions.GetFormattedRemindTime(before.Hours, before.Minutes) });
                item.Tag = alarm.AlarmID;
                lvAlarms.Items.Add(item);
            }
        }

        /// <summary>
        /// Runs after frmnewAlarm closes, whether it was opened here or from the alarm popup.
        /// </summary>
        internal void ShowChangedAlarms(frmnewAlarm alarmForm)
        {
            if (alarmForm._isDirty)
            {
                LoadAlarms();
                monthCalendar1.SetDate(alarmForm._lastchangedDate);
                ShowAlarms(alarmForm._lastchangedDate);
            }
        }

        private void OpenAlarm(Alarm alarm)
        {
            frmnewAlarm alarmForm = new frmnewAlarm(this, alarm, monthCalendar1.SelectionStart);
            alarmForm.ShowDialog(this);
            ShowChangedAlarms(alarmForm);
        }

        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            ShowAlarms(e.Start);
        }

        private void btnnewAlarm_Click(object sender, EventArgs e)
        {
            OpenAlarm(null);
        }

        private void btneditAlarm_Click(object sender, EventArgs e)
        {
            if (lvAlarms.SelectedItems.Count > 0)
                OpenAlarm(CommonFunctions.GetAlarmbyID(monthCalendar1.SelectionStart, (int)lvAlarms.SelectedItems[0].Tag, _allAlarms));
        }

        /// <summary>
        /// Notify times are whole minutes, so each minute is checked once and its alarms ring once.
        /// </summary>
        internal void timer1_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            DateTime minute = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            if (minute == _lastcheckedMinute)
                return;
            _lastcheckedMinute = minute;

            ArrayList ringingAlarms = new ArrayList();
            foreach (ArrayList alarmList in _allAlarms.Values)
                foreach (Alarm alarm in alarmList)
                    if (alarm.NotifyTime == minute)
                        ringingAlarms.Add(alarm);

            if (ringingAlarms.Count > 0)
            {
                System.Media.SystemSounds.Exclamation.Play();
                new frmalarmPopup(this, ringingAlarms).Show();
            }
        }

        #endregion
    }
}
