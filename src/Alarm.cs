/*
 * Holds one alarm as a read-only record: the constructor stores its id, time, message and notify
 * time, and the properties only return them, so a changed alarm must be built anew.
 */
using System;

namespace MelraNor
{
	/// <summary>
	/// Summary description for Alarm.
	/// </summary>
    public class Alarm
    {
        private DateTime _alarmTime;
        /// <summary>
        /// The notify time is stored as given; nothing here checks that it lies before the alarm
        /// time.
        /// </summary>
        private DateTime _notifyTime;
        private int _alarmID;
        private string _alarmMessage;
        public Alarm(int alarmID, DateTime alarmTime, string alarmMessage, DateTime notifyTime)
        {
            _alarmTime = alarmTime;
            _alarmMessage = alarmMessage;
            _notifyTime = notifyTime;
            _alarmID = alarmID;
        }

        public int AlarmID
        {
            get { return _alarmID; }
        }

        public DateTime AlarmTime
        {
            get { return _alarmTime; }
        }

        public string AlarmMessage
        {
            get { return _alarmMessage; }
        }

        public DateTime NotifyTime
        {
            get { return _notifyTime; }
        }
    }
}
