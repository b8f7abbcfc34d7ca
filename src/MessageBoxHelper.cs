using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PC_Scope
{
    /// <summary>
    /// Centres the next message box on a form. The box is a form of its own, opened by
    /// MessageBox.Show on the calling thread; a timer of that thread ticks inside the box's modal
    /// loop and moves the box once it is open.
    /// </summary>
    static class MessageBoxHelper
    {
        public static void PrepToCenterMessageBoxOnForm(Form form)
        {
            Timer timer = new Timer { Interval = 10 };
            int ticks = 0;
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Modal);
                if (box != null)
                    box.Location = new Point(form.Left + (form.Width - box.Width) / 2, form.Top + (form.Height - box.Height) / 2);
                if (box != null || ++ticks > 100)
                    timer.Dispose();
            };
            timer.Start();
        }
    }
}
