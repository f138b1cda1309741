using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace tests
{
    /// <summary>Answers the dialogs (message boxes, editors) that the code under test opens.</summary>
    public static class Dialogs
    {
        /// <summary>Runs the action, closing each modal form it opens with the next answer; gives the shown forms' titles.</summary>
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            var shown = new List<string>();
            var queue = new Queue<DialogResult>(answers);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (modal == null) return;
                shown.Add(modal.Text);
                modal.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.Cancel;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>Runs the answer once on the first visible form of type T, as the user would while the code waits in ShowDialog:
        /// after the form has been shown for a moment, so that what it loads as it opens is there.</summary>
        public static Timer OnShown<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            var seen = 0;
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null || ++seen < 4) return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
            return timer;
        }
    }
}
