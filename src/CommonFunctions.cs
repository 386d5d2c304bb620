/*
 * Helpers that derive notify times and time gaps, turn offsets into readable text, and look up
 * alarms in a table of per-day lists keyed by short date string.
 */
using System;
using System.Collections;

namespace MelraNor
{
	/// <summary>
	/// This is a common methods.
	/// </summary>
	internal class CommonFunctions
	{
		//Formula to get the date when Notify is true.
		internal static DateTime GetNotifyTime(DateTime alarmDate, int  remindHour, int  remindMinute)
		{
			// For 1 hour 30 minutes this gives 90, negated so an alarm at 10:00 notifies at 8:30;
			// negative inputs give a time after the alarm.
			int  totalMinutes = ((remindHour * 60) + remindMinute);
			int  minutes = -totalMinutes;
			// Rebuilding the value sets seconds and milliseconds to zero.
			return new DateTime(alarmDate.AddMinutes(minutes).Year,alarmDate.AddMinutes(minutes).Month,alarmDate.AddMinutes(minutes).Day,alarmDate.AddMinutes(minutes).Hour,alarmDate.AddMinutes(minutes).Minute,0);
		}

		//Calculate the difference between two dates.
		internal static TimeSpan GetHourBefore(DateTime alarmTime,DateTime notifyTime)
		{
			// The result is positive when the notify time falls before the alarm time.
			return alarmTime.Subtract(notifyTime);
		}

		//Format the reminder(Notify) time
		internal static string GetFormattedRemindTime(int hour, int minute)
		{
			// Hour and minute must share a sign; mixed signs such as 1 and -5 fall through to "at
			// the alarm time".
			if(hour == 0 && minute > 0)
			{
				return minute + " min before";
			}
			else if (hour > 0 && minute == 0)
			{
				return hour + " hr before";
			}
			else if (hour > 0 && minute > 0)
			{
				return hour + " hr and " + minute + " min before";
			}
			else if (hour == 0 && minute < 0)
			{
				return Math.Abs(minute) + " min after";
			}
			else if (hour < 0 && minute == 0)
			{
				return Math.Abs(hour) + " hr after";
			}
			else if (hour < 0 && minute < 0)
			{
				return Math.Abs(hour) + " hr and " + Math.Abs(minute) + " min after";
			}
			return "at the alarm time";
		}		

		internal static ArrayList GetAlarmsforaDay(DateTime date, Hashtable allAlarms)
		{
			// Yields null when the day has no entry; the key depends on the current culture's
			// short date format.
			return (ArrayList) allAlarms[date.ToShortDateString()];
		}

		internal static Alarm GetAlarmbyID(DateTime alarmDate, int alarmID, Hashtable allAlarms)
		{
			ArrayList alarmList = CommonFunctions.GetAlarmsforaDay(alarmDate, allAlarms);
			if (alarmList != null)
			{
				foreach(Alarm alarm in alarmList)
				{
					if (alarm.AlarmID == alarmID)
					{
						return alarm;
					}
				}
			}
			return null;
		}

		internal static string GetFormattedAlarmPopupTime(DateTime alarmTime)
		{
			string p = "";
			DateTime now = DateTime.Now;
			// Formatting and parsing back drops seconds, so now is taken to the whole minute.
			DateTime t = Convert.ToDateTime(now.ToShortDateString() + " " + now.ToShortTimeString());
			TimeSpan ts = alarmTime.Subtract(t);
			string d,h;

			string m = "";
			TimeSpan tsa;
			// The int cast truncates, so a gap under one minute either way returns "Due now"; 90
			// minutes ahead gives "Due in 1 hr 30 min".
			if ((int)ts.TotalMinutes < 0)
			{
				tsa = ts.Negate();
				p = "Over due by ";
			}
			else if((int)ts.TotalMinutes > 0)
			{
				tsa = ts;
				p = "Due in ";
			}
			else
			{
				return "Due now";
			}

			if (tsa.Days == 0)
			{
				d="";
			}
			else
			{
				d = tsa.Days + " day ";
			}

			if (tsa.Hours == 0)
			{
				h="";
			}
			else
			{
				h = tsa.Hours + " hr ";
			}

			if (tsa.Minutes == 0)
			{
				m = "";
			}
			else
			{
				m = tsa.Minutes + " min";
			}
 
			return p + d + h + m;

		}
	}
}
