using System;

namespace welnerio.Utils
{
    /// <summary>
    /// Отброява интервал от Seconds секунди; след изтичането му започва отначало.
    /// </summary>
    public class TimeLapse
    {
        private readonly TimeSpan interval;
        private DateTime startedAt;

        public TimeLapse(int Seconds)
        {
            interval = TimeSpan.FromSeconds(Seconds);
            startedAt = DateTime.Now;
        }

        // true, докато интервалът не е изтекъл; изтеклият интервал започва наново и дава false
        public bool CheckNotLapsed()
        {
            if (DateTime.Now - startedAt < interval)
            {
                return true;
            }
            startedAt = DateTime.Now;
            return false;
        }
    }
}
