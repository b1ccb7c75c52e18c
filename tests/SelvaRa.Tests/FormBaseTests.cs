using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelvaRa.Tests
{
    public class FormBaseTests
    {
        [Fact]
        public void ApprovedFormRefusesEmptyDateAndReturnsTheChosenOne()
        {
            // As PubFuncs.Approved does: ShowDialog, then SaveOK and ApprovedDate.Value. The steps
            // run from a timer inside the dialog's loop; OK goes through the form's own handler.
            var form = new ApprovedForm();
            var ok = typeof(ApprovedForm).GetMethod("button1_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            var chosen = new DateTime(2024, 5, 17);
            bool warned = false, openAfterRefusal = false, savedAfterRefusal = true;
            int step = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (box != null) { warned = true; box.Close(); return; }
                if (step++ != 0) return;
                form.ApprovedDate.CustomText = "";
                ok.Invoke(form, new object[] { form, EventArgs.Empty });
                openAfterRefusal = form.Visible;
                savedAfterRefusal = form.SaveOK;
                form.ApprovedDate.Value = chosen;
                ok.Invoke(form, new object[] { form, EventArgs.Empty });
            };
            timer.Start();
            form.ShowDialog();
            timer.Stop();

            Assert.True(warned);
            Assert.True(openAfterRefusal);
            Assert.False(savedAfterRefusal);
            Assert.True(form.SaveOK);
            Assert.Equal(chosen, form.ApprovedDate.Value);
        }
    }
}
