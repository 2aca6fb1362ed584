/*
 * Tests the per-row behaviour of TimeTrackControl inside a real main form: the start/stop button,
 * Enter in the name box, editing the time by menu or by double-click, reset, and the move menus.
 * The move tests show that moving carries a row's name, time and running state to another position
 * while the controls themselves stay in place.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static Zalvirio.Nordezo.TaskClock.Tests.FormDriver;

namespace Zalvirio.Nordezo.TaskClock.Tests
{
    public class TimeTrackControlTests
    {
        [Fact]
        public void StartStopButton_RunsOneRowAtATime_AndEnterInTheNameSwitchesTheRow()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                TimeTrackControl first = AddRow(form, "a");
                TimeTrackControl second = AddRow(form, "b");
                Button secondButton = Part<Button>(second, "btnAction");

                Part<Button>(first, "btnAction").PerformClick();
                Assert.True(first.IsRunning);

                // Starting a second row stops the first, so at most one row runs.
                secondButton.PerformClick();
                Assert.False(first.IsRunning);
                Assert.True(second.IsRunning);
                Assert.Equal("Stop", secondButton.Text);

                secondButton.PerformClick();
                Assert.False(second.IsRunning);

                // Enter in the task name box starts that row.
                Raise(Part<TextBox>(first, "txtTaskName"), "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.True(first.IsRunning);
            }
        }

        [Fact]
        public void EditTime_TakesTheTypedTime_AndRunsAgainOnlyIfItRanBefore()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                TimeTrackControl row = AddRow(form, "a");
                Button button = Part<Button>(row, "btnAction");
                MaskedTextBox box = Part<MaskedTextBox>(row, "mtxtEdit");
                button.PerformClick();

                // メニューから編集し、Enter で確定 (実行中だったので再開)
                EditTime(row, "00:10:00");
                // Enter committed the typed time. Because the row was running before the edit, it
                // runs again, so Time can only grow from ten minutes.
                Assert.Equal("00:10:00", row.TimeString);
                Assert.True(row.IsRunning);
                Assert.True(row.Time >= TimeSpan.FromMinutes(10));

                // 停止中に時間をダブルクリックで編集し、フォーカス移動で確定 (停止のまま)
                button.PerformClick();
                // Double-clicking the time opens the edit box and disables the start button while
                // editing.
                Raise(Part<Label>(row, "lblTime"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(box.Visible);
                Assert.False(button.Enabled);
                box.Text = "01:20:00";
                // Losing focus commits the edit like Enter does; the row was stopped, so it stays
                // stopped.
                Raise(box, "OnLeave", EventArgs.Empty);

                Assert.Equal("01:20:00", row.TimeString);
                Assert.False(row.IsRunning);
                // 01:20:00 is 80 minutes.
                Assert.Equal(TimeSpan.FromMinutes(80), row.Time);
                Assert.True(button.Enabled);

                // 時刻として読めない値は受け付けず、元の時間のまま
                EditTime(row, "25:00:00");
                // The rejected 25:00:00 leaves the earlier time in place and still hides the edit
                // box.
                Assert.Equal("01:20:00", row.TimeString);
                Assert.Equal(TimeSpan.FromMinutes(80), row.Time);
                Assert.False(box.Visible);
            }
        }

        [Fact]
        public void ResetMenu_StopsTheRowAtZero()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                TimeTrackControl row = AddRow(form, "a");
                Part<Button>(row, "btnAction").PerformClick();
                EditTime(row, "00:05:00");

                // Reset clears the time and stops the row even while it runs.
                ClickRowMenu(row, "tsmReset");

                Assert.Equal("00:00:00", row.TimeString);
                Assert.False(row.IsRunning);
                Assert.Equal(TimeSpan.Zero, row.Time);
            }
        }

        [Fact]
        public void MoveUp_RunningRowKeepsItsOwnTime_AndTheOtherRowItsOwn()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                TimeTrackControl top = AddRow(form, "A");
                TimeTrackControl bottom = AddRow(form, "B");
                EditTime(top, "00:00:02");
                Part<Button>(bottom, "btnAction").PerformClick();
                EditTime(bottom, "00:00:03");
                // Waits until the running bottom row has counted past 3.2 seconds, so a
                // carried-over time can be told apart from the edited 3 seconds.
                PumpUntil(() => bottom.Time > TimeSpan.FromSeconds(3.2));

                ClickRowMenu(bottom, "tmiUp");

                Assert.Equal("B 00:00:03,A 00:00:02", Describe(form));
                Assert.True(top.IsRunning);
                // The top control now holds B's running time, still under 4 seconds, while the
                // bottom control holds A's stopped 2 seconds.
                Assert.True(top.Time < TimeSpan.FromSeconds(4));
                Assert.False(bottom.IsRunning);
                Assert.Equal(TimeSpan.FromSeconds(2), bottom.Time);
            }
        }

        [Fact]
        public void MoveMenus_MoveTheNameAndTheTime()
        {
            using (TaskClockForm form = ShowNewForm())
            {
                EditTime(AddRow(form, "a"), "00:00:01");
                EditTime(AddRow(form, "b"), "00:00:02");
                EditTime(AddRow(form, "c"), "00:00:03");
                // Captured once; because moves change contents and not controls, rows[i] stays the
                // control at position i.
                TimeTrackControl[] rows = Rows(form);

                ClickRowMenu(rows[2], "tmiTop");
                Assert.Equal("c 00:00:03,a 00:00:01,b 00:00:02", Describe(form));

                // rows[0] now holds c, so moving it last gives a, b, c.
                ClickRowMenu(rows[0], "tmiLast");
                Assert.Equal("a 00:00:01,b 00:00:02,c 00:00:03", Describe(form));

                ClickRowMenu(rows[0], "tmiDown");
                Assert.Equal("b 00:00:02,a 00:00:01,c 00:00:03", Describe(form));

                // rows[0] is the top row, so moving it up changes nothing.
                ClickRowMenu(rows[0], "tmiUp");
                Assert.Equal("b 00:00:02,a 00:00:01,c 00:00:03", Describe(form));
            }
        }
    }
}
