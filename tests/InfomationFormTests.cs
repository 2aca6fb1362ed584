/*
 * Checks the version dialog opened from the main menu. ShowDialog blocks in its own message loop,
 * so an Application.Idle handler reads the labels and clicks OK from inside that loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Zalvirio.Nordezo.TaskClock.Tests.FormDriver;

namespace Zalvirio.Nordezo.TaskClock.Tests
{
    public class InfomationFormTests
    {
        [Fact]
        public void InfomationMenu_ShowsProductVersionAndCopyright_AndOkClosesIt()
        {
            string product = null;
            string copyright = null;
            EventHandler onIdle = null;

            // ダイアログが表示されたら内容を読み取り、OK ボタンで閉じます
            onIdle = (sender, e) =>
            {
                // Idle can fire before the dialog is shown, so the handler waits until the dialog
                // is visible.
                Form dialog = Application.OpenForms.OfType<InfomationForm>().FirstOrDefault();
                if (dialog == null || !dialog.Visible)
                {
                    return;
                }

                // Unsubscribed first so the handler acts only once; onIdle is declared null above
                // so the lambda can refer to itself.
                Application.Idle -= onIdle;
                product = dialog.Controls.Find("lblProduct", false)[0].Text;
                copyright = dialog.Controls.Find("lblCopyright", false)[0].Text;
                Part<Button>(dialog, "okButton").PerformClick();
            };

            using (TaskClockForm form = ShowNewForm())
            {
                Application.Idle += onIdle;
                ClickMenu(form, "tsmInfomation");
            }

            Assert.Equal("TaskClock Ver.1.0.0.0", product);
            Assert.Equal("Copyright(C) 2008, Zalvirio Nordezo All Rights Reserved.", copyright);
            // OK must have closed the dialog, leaving no open InfomationForm.
            Assert.Empty(Application.OpenForms.OfType<InfomationForm>());
        }
    }
}
