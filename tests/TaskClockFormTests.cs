/*
 * Exercises the main form's list handling: appending rows, renumbering after a delete, the
 * status-bar total, and saving on close followed by restoring on the next start.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;
using static Zalvirio.Nordezo.TaskClock.Tests.FormDriver;

namespace Zalvirio.Nordezo.TaskClock.Tests
{
    public class TaskClockFormTests
    {
        [Fact]
        public void AddMenu_AddsEmptyRowsAtTheBottom()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                AddRow(form, "mail");
                ClickMenu(form, "tsmAdd");

                Assert.Equal("mail 00:00:00, 00:00:00", Describe(form));
                // Each Index comes from the panel count at the time that row was added.
                Assert.Equal(new[] { 0, 1 }, Rows(form).Select(row => row.Index));
            }
        }

        [Fact]
        public void DeleteMiddleRow_RenumbersSoThatMovingUpFindsTheNeighbour()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                AddRow(form, "a");
                AddRow(form, "b");
                TimeTrackControl last = AddRow(form, "c");

                // Deleting the middle row fires ControlRemoved, which renumbers the remaining two
                // rows to 0 and 1.
                ClickRowMenu(Rows(form)[1], "tsmDelete");
                Assert.Equal(new[] { 0, 1 }, Rows(form).Select(row => row.Index));

                // With the renumbered Index, moving the last row up swaps it with the row now
                // above it, giving c then a.
                ClickRowMenu(last, "tmiUp");
                Assert.Equal("c 00:00:00,a 00:00:00", Describe(form));
            }
        }

        [Fact]
        public void Total_IsTheSumOfTheRowsAndCountsOnWhileATaskRuns()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                EditTime(AddRow(form, "a"), "01:00:00");
                TimeTrackControl running = AddRow(form, "b");
                EditTime(running, "00:30:15");
                StatusStrip statusStrip = (StatusStrip)form.Controls.Find("statusStrip", true)[0];
                ToolStripItem total = statusStrip.Items["tsslTotalTime"];
                // The total label changes only on the 500 ms timer tick, so the test pumps
                // messages until 01:00:00 plus 00:30:15 shows.
                Assert.True(PumpUntil(() => total.Text == "01:30:15"), total.Text);

                Part<Button>(running, "btnAction").PerformClick();
                Assert.True(PumpUntil(() => total.Text != "01:30:15"));
                // Within the 3-second pump the running row adds at most a few seconds, so only the
                // last seconds digit may differ.
                Assert.StartsWith("01:30:1", total.Text);
            }
        }

        [Fact]
        public void Close_SavesTheTasks_AndTheNextStartRestoresThem()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                EditTime(AddRow(form, "mail"), "00:01:00");
                EditTime(AddRow(form, "code"), "00:00:30");
                // Closing raises FormClosing, which writes the file before the form is disposed.
                form.Close();
            }

            TimerData saved;
            using (FileStream stream = File.OpenRead(DataFilePath))
            {
                saved = (TimerData)new XmlSerializer(typeof(TimerData)).Deserialize(stream);
            }

            // 00:01:00 plus 00:00:30.
            Assert.Equal("00:01:30", saved.TotalTime);
            Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), saved.ToDay);

            // ShowForm keeps the file, so Load rebuilds both rows in saved order.
            using (TaskClockForm form = ShowForm())
            {
                Assert.Equal("mail 00:01:00,code 00:00:30", Describe(form));

                TimeTrackControl code = Rows(form)[1];
                Part<Button>(code, "btnAction").PerformClick();
                // Starting the restored row counts on from its saved 30 seconds.
                Assert.True(code.Time >= TimeSpan.FromSeconds(30));
            }
        }
    }
}
