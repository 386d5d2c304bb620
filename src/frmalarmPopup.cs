using System;
using System.Collections;
using System.Windows.Forms;

namespace MelraNor
{
    public partial class frmalarmPopup : Form
    {
        #region Variables

        private readonly frmMain _mainForm;
        private readonly ArrayList _alarms;
        private int _openedIndex;

        #endregion

        #region Constructors

        public frmalarmPopup(frmMain mainForm, ArrayList alarms)
        {
            _mainForm = mainForm;
            _alarms = alarms;
            InitializeComponent();
            ShowAlarms();
        }

        #endregion

        #region Methods

        private void ShowAlarms()
        {
            lvAlarms.Items.Clear();
            foreach (Alarm alarm in _alarms)
                lvAlarms.Items.Add(new ListViewItem(new[] { alarm.AlarmMessage, alarm.AlarmTime.ToString(), CommonFunctions.GetFormattedAlarmPopupTime(alarm.AlarmTime) }));
        }

        /// <summary>
        /// Follows frmnewAlarm's _popuprefreshalarmEvent: "Edit" brings the opened alarm's stored
        /// record, "Delete" the removed AlarmID, after which every later record sits one position
        /// lower.
        /// </summary>
        internal void RefreshAlarms(string info, string type)
        {
            if (type == "Edit")
            {
                _alarms[_openedIndex] = frmMain.GetAlarmfromRecord(((Alarm)_alarms[_openedIndex]).AlarmID, info);
            }
            else
            {
                int alarmID = Convert.ToInt32(info);
                for (int i = _alarms.Count - 1; i >= 0; i--)
                {
                    Alarm alarm = (Alarm)_alarms[i];
                    if (alarm.AlarmID == alarmID)
                        _alarms.RemoveAt(i);
                    else if (alarm.AlarmID > alarmID)
                        _alarms[i] = new Alarm(alarm.AlarmID - 1, alarm.AlarmTime, alarm.AlarmMessage, alarm.NotifyTime);
                }
            }
            ShowAlarms();
        }

        private void btnopenAlarm_Click(object sender, EventArgs e)
        {
            if (lvAlarms.SelectedIndices.Count == 0)
                return;

            // The main window sorts the stored records again whenever it reloads, which can move
            // an alarm to another position, so its current AlarmID is looked up by its values.
            _openedIndex = lvAlarms.SelectedIndices[0];
            Alarm ringingAlarm = (Alarm)_alarms[_openedIndex];
            Alarm storedAlarm = null;
            foreach (Alarm alarm in CommonFunctions.GetAlarmsforaDay(ringingAlarm.AlarmTime, _mainForm._allAlarms) ?? new ArrayList())
                if (alarm.AlarmMessage == ringingAlarm.AlarmMessage && alarm.NotifyTime == ringingAlarm.NotifyTime && alarm.AlarmTime == ringingAlarm.AlarmTime)
                    storedAlarm = alarm;

            if (storedAlarm == null)
            {
                // Deleted from the main window since it rang.
                _alarms.RemoveAt(_openedIndex);
                ShowAlarms();
                return;
            }

            _alarms[_openedIndex] = storedAlarm;
            frmnewAlarm alarmForm = new frmnewAlarm(_mainForm, storedAlarm, storedAlarm.AlarmTime);
            alarmForm._popuprefreshalarmEvent += RefreshAlarms;
            alarmForm.ShowDialog(this);
            _mainForm.ShowChangedAlarms(alarmForm);
        }

        #endregion
    }
}
