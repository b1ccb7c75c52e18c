using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvaRa.Tests
{
    public class FormBaseTests
    {
        [Fact]
        public void ApprovedFormRefusesEmptyDateAndReturnsTheChosenOne()
        {
            // As PubFuncs.Approved does: ShowDialog, then SaveOK and ApprovedDate.Value. A timer
            // drives the dialog from inside its loop: OK through the form's own handler, first
            // with no date (the warning box is closed when it shows), then with a chosen date.
            var form = new ApprovedForm();
            var chosen = new DateTime(2024, 5, 17);
            Form warning = null;
            bool openAfterRefusal = false, savedAfterRefusal = true;
            int step = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.GetType().Name == "MessageBoxForm");
                if (box != null) { warning = box; box.Close(); return; }
                if (step++ != 0) return;
                form.BeginInvoke(new Action(() =>
                {
                    form.ApprovedDate.CustomText = "";
                    TestEnv.Call(form, "button1_Click");
                    openAfterRefusal = form.Visible;
                    savedAfterRefusal = form.SaveOK;
                    form.ApprovedDate.Value = chosen;
                    TestEnv.Call(form, "button1_Click");
                }));
            };
            timer.Start();
            form.ShowDialog();
            timer.Stop();
            var saved = form.SaveOK;
            var date = form.ApprovedDate.Value;
            warning?.Dispose();
            form.Dispose();

            Assert.NotNull(warning);
            Assert.True(openAfterRefusal);
            Assert.False(savedAfterRefusal);
            Assert.True(saved);
            Assert.Equal(chosen, date);
        }
    }
}
