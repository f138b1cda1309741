using System;
using System.Linq;
using System.Windows.Forms;

namespace tests
{
    /// <summary>
    /// Answers the next modal dialog of a type (a message box, an editor) as the user would, while the
    /// code under test waits in ShowDialog.
    /// </summary>
    internal static class CalverixDialogs
    {
        public static void Answer(string typeName, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (form == null) return;
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }
    }
}
