/*
 * Drives frmMain, frmnewAlarm and frmalarmPopup together, with Properties.Settings.Default.Setting
 * as the store of records. Each test stores its records, opens the main window on _day, clicks
 * buttons or calls handlers, and then checks both the list views and the stored records.
 * ClickToDialog reaches a modal frmnewAlarm through Application.Idle, which fires inside the
 * dialog's own message loop. The tests share the static setting and Application.OpenForms, which
 * is why parallel runs are disabled for the assembly.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelraNor.Tests
{
    /// <summary>
    /// Drives the forms as the program joins them. Each test starts from its own stored alarms,
    /// and their times are ahead of now, so that no MessageBox is reached.
    /// </summary>
    public class FormsTests : IDisposable
    {
        private readonly DateTime _day = DateTime.Today.AddDays(3);

        public void Dispose()
        {
            // Closes every form still open, popups included, so that a later test's OpenForms
            // lookup, such as Single(), sees none of them. ToList copies the forms first because
            // closing changes OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }

        private static string Record(DateTime alarmTime, string message, DateTime notifyTime)
        {
            // Uses DateTime's default string in the current culture, the same form that
            // Convert.ToDateTime in GetAlarmfromRecord reads back.
            return alarmTime + "||||" + message + "||||" + notifyTime;
        }

        private static void Store(params string[] records)
        {
            StringCollection alarms = new StringCollection();
            alarms.AddRange(records);
            // frmMain reads the setting in its constructor, so Store must come before OpenMain.
            Properties.Settings.Default.Setting = alarms;
        }

        private static string[] Stored()
        {
            return Properties.Settings.Default.Setting.Cast<string>().ToArray();
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private frmMain OpenMain()
        {
            frmMain main = new frmMain();
            main.Show();
            // SetDate raises DateChanged, which lists _day's alarms, and frmnewAlarm is given
            // SelectionStart as its date.
            Find<MonthCalendar>(main, "monthCalendar1").SetDate(_day);
            return main;
        }

        private static void Fill(frmnewAlarm dialog, int hour, int minute, string dateType, int remindHour, int remindMinute, string message)
        {
            Find<ComboBox>(dialog, "cbHour").SelectedItem = hour;
            Find<ComboBox>(dialog, "cbMinute").SelectedItem = minute;
            Find<ComboBox>(dialog, "cbdateType").SelectedItem = dateType;
            Find<ComboBox>(dialog, "cbremindHour").SelectedItem = remindHour;
            Find<ComboBox>(dialog, "cbremindMinute").SelectedItem = remindMinute;
            Find<TextBox>(dialog, "tbalarmContent").Text = message;
        }

        /// <summary>
        /// Clicks the button, and lets act use the frmnewAlarm that it shows as a dialog.
        /// </summary>
        private static void ClickToDialog(Control owner, string button, Action<frmnewAlarm> act)
        {
            Exception failure = null;
            EventHandler idle = null;
            // PerformClick does not return while ShowDialog runs its loop, and Idle fires inside
            // that loop, so this handler is where the open dialog can be used.
            idle = (sender, e) =>
            {
                frmnewAlarm dialog = Application.OpenForms.OfType<frmnewAlarm>().FirstOrDefault();
                if (dialog == null)
                    return;
                // Unhooked at once, so that later Idle events in the same loop don't run act
                // again.
                Application.Idle -= idle;
                try
                {
                    act(dialog);
                }
                catch (Exception exception)
                {
                    // An exception thrown here would escape inside the message loop, so it is kept
                    // and rethrown after PerformClick returns.
                    failure = exception;
                }
                if (!dialog.IsDisposed)
                {
                    // Closing a dialog that act left open lets ShowDialog return instead of
                    // blocking the test.
                    failure = failure ?? new InvalidOperationException("The dialog was left open.");
                    dialog.Close();
                }
            };
            Application.Idle += idle;
            Find<Button>(owner, button).PerformClick();
            // Unhooked again for the case where no dialog ever opened.
            Application.Idle -= idle;
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        [Fact]
        public void MainWindowListsTheChosenDayInTimeOrder()
        {
            // Stored out of order over two days; sorting gives Earlier, Later and Next day, with
            // AlarmIDs 0, 1 and 2.
            Store(Record(_day.AddHours(15), "Later", _day.AddHours(14)),
                  Record(_day.AddDays(1).AddHours(9), "Next day", _day.AddDays(1).AddHours(8)),
                  Record(_day.AddHours(8), "Earlier", _day.AddHours(7).AddMinutes(30)));

            using (frmMain main = OpenMain())
            {
                ListViewItem[] rows = Find<ListView>(main, "lvAlarms").Items.Cast<ListViewItem>().ToArray();
                Assert.Equal(new[] { "Earlier", "Later" }, rows.Select(row => row.SubItems[1].Text));
                // The Remind column comes from 8:00 less 7:30, which gives 30 min before.
                Assert.Equal(new[] { _day.AddHours(8).ToShortTimeString(), "30 min before" }, new[] { rows[0].Text, rows[0].SubItems[2].Text });

                // Opening the window alone rewrites the setting in sorted order.
                Assert.Equal(new[] { "Earlier", "Later", "Next day" }, Stored().Select(record => record.Split(new[] { "||||" }, StringSplitOptions.None)[1]));
                Assert.Equal("Earlier", CommonFunctions.GetAlarmbyID(_day, 0, main._allAlarms).AlarmMessage);
                Assert.Equal("Later", CommonFunctions.GetAlarmbyID(_day, 1, main._allAlarms).AlarmMessage);
                // Next day gets ID 2, though it is alone on its day, because IDs count over all
                // records.
                Assert.Equal("Next day", CommonFunctions.GetAlarmbyID(_day.AddDays(1), 2, main._allAlarms).AlarmMessage);
            }
        }

        [Fact]
        public void NewAlarmIsStoredWithItsNotifyTime()
        {
            // A null setting leaves LoadAlarms with an empty table.
            Properties.Settings.Default.Setting = null;

            using (frmMain main = OpenMain())
            {
                ClickToDialog(main, "btnnewAlarm", dialog =>
                {
                    // 3:15 PM on _day is 15:15, and reminding 1 hr 30 min before gives the 13:45
                    // notify time checked below.
                    Fill(dialog, 3, 15, "PM", 1, 30, "Dentist");
                    Find<Button>(dialog, "btnSave").PerformClick();
                });

                Assert.Equal(new[] { Record(_day.AddHours(15).AddMinutes(15), "Dentist", _day.AddHours(13).AddMinutes(45)) }, Stored());
                Assert.Equal("Dentist", Find<ListView>(main, "lvAlarms").Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void EditedAlarmOpensAsStoredAndIsReplacedInPlace()
        {
            string gym = Record(_day.AddHours(9), "Gym", _day.AddHours(8));
            Store(gym, Record(_day.AddHours(13).AddMinutes(5), "Lunch", _day.AddHours(12).AddMinutes(50)));

            using (frmMain main = OpenMain())
            {
                ListView list = Find<ListView>(main, "lvAlarms");
                list.Items[1].Selected = true;
                string[] shown = null;
                ClickToDialog(main, "btneditAlarm", dialog =>
                {
                    shown = new[] { "cbHour", "cbMinute", "cbdateType", "cbremindHour", "cbremindMinute" }.Select(name => Find<ComboBox>(dialog, name).Text).ToArray();
                    Find<ComboBox>(dialog, "cbMinute").SelectedItem = 20;
                    Find<Button>(dialog, "btnSave").PerformClick();
                });

                // The dialog shows 13:05 as 1, 5 and PM, and the remind as 13:05 less 12:50, which
                // is 0 hr 15 min.
                Assert.Equal(new[] { "1", "5", "PM", "0", "15" }, shown);
                // Moving the minute to 20 keeps the 15-minute remind, so the notify time moves to
                // 13:05. Lunch stays second and Gym is untouched.
                Assert.Equal(new[] { gym, Record(_day.AddHours(13).AddMinutes(20), "Lunch", _day.AddHours(13).AddMinutes(5)) }, Stored());
                Assert.Equal(_day.AddHours(13).AddMinutes(20).ToShortTimeString(), list.Items[1].Text);
            }
        }

        [Fact]
        public void AlarmWithoutMessageIsNotStored()
        {
            string gym = Record(_day.AddHours(9), "Gym", _day.AddHours(8));
            Store(gym);

            using (frmMain main = OpenMain())
            {
                string status = null;
                ClickToDialog(main, "btnnewAlarm", dialog =>
                {
                    Fill(dialog, 3, 15, "PM", 0, 10, "");
                    Find<Button>(dialog, "btnSave").PerformClick();
                    status = Find<StatusStrip>(dialog, "statusStrip1").Items[0].Text;
                    // The refused save leaves the store alone, and btnClose then ends the dialog.
                    Find<Button>(dialog, "btnClose").PerformClick();
                });

                Assert.Equal("Please select all fields.", status);
                Assert.Equal(new[] { gym }, Stored());
            }
        }

        [Fact]
        public void AlarmRingsInItsNotifyMinuteOnly()
        {
            DateTime minute = CommonFunctionsTests.CurrentMinute();
            // The first alarm notifies in the current minute and the second one minute later, so
            // one tick rings only the first.
            Store(Record(minute.AddMinutes(90), "Take the bread out", minute),
                  Record(minute.AddHours(2), "Not yet", minute.AddMinutes(1)));

            using (frmMain main = OpenMain())
            {
                // Called directly rather than waiting on timer1. _lastcheckedMinute starts at its
                // default, so this first call does check the minute.
                main.timer1_Tick(main, EventArgs.Empty);

                frmalarmPopup popup = Application.OpenForms.OfType<frmalarmPopup>().Single();
                ListViewItem[] rows = Find<ListView>(popup, "lvAlarms").Items.Cast<ListViewItem>().ToArray();
                Assert.Equal(new[] { "Take the bread out" }, rows.Select(row => row.Text));
                // The alarm is 90 minutes after the current minute, which reads as 1 hr 30 min.
                Assert.Equal("Due in 1 hr 30 min", rows[0].SubItems[2].Text);
            }
        }

        [Fact]
        public void PopupFollowsAnEditAndADelete()
        {
            Store(Record(_day.AddHours(8), "Gym", _day.AddHours(7)),
                  Record(_day.AddHours(9), "Lunch", _day.AddHours(8)),
                  Record(_day.AddHours(10), "Call mum", _day.AddHours(9)));

            using (frmMain main = OpenMain())
            {
                // Built straight from the day's alarms, since these alarms are days ahead and no
                // tick would show them.
                frmalarmPopup popup = new frmalarmPopup(main, new ArrayList(CommonFunctions.GetAlarmsforaDay(_day, main._allAlarms)));
                popup.Show();
                ListView rows = Find<ListView>(popup, "lvAlarms");
                rows.Items[1].Selected = true;
                ClickToDialog(popup, "btnopenAlarm", dialog =>
                {
                    Find<TextBox>(dialog, "tbalarmContent").Text = "Lunch with Ann";
                    Find<Button>(dialog, "btnSave").PerformClick();
                });

                // The popup row comes from RefreshAlarms with "Edit", and the main list is
                // reloaded by ShowChangedAlarms.
                Assert.Equal("Lunch with Ann", rows.Items[1].Text);
                Assert.Equal("Lunch with Ann", Find<ListView>(main, "lvAlarms").Items[1].SubItems[1].Text);

                // As frmnewAlarm deletes: the record goes, then "Delete" is raised with its AlarmID.
                Properties.Settings.Default.Setting.RemoveAt(0);
                // Gym, ID 0, is removed; Lunch with Ann moves from 1 to 0 and Call mum from 2 to
                // 1, matching the stored positions.
                popup.RefreshAlarms("0", "Delete");

                Assert.Equal(new[] { "Lunch with Ann", "Call mum" }, rows.Items.Cast<ListViewItem>().Select(row => row.Text));
            }
        }
    }
}
