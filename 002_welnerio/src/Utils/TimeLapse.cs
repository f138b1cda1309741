using System;

namespace welnerio.Utils
{
    /// <summary>
    /// Отброява интервал от Seconds секунди; първата проверка го започва, след изтичането му започва отначало.
    /// </summary>
    public class TimeLapse
    {
        private readonly TimeSpan interval;
        private DateTime startedAt;

        public TimeLapse(int Seconds)
        {
            interval = TimeSpan.FromSeconds(Seconds);
            startedAt = DateTime.MinValue;
        }

        // true, докато интервалът не е изтекъл; първата проверка и изтеклият интервал започват наново и дават false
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
