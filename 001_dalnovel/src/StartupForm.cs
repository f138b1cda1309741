using System;
using DevExpress.XtraSplashScreen;

namespace dalnovel
{
    /// <summary>
    /// Начален екран, показван от SplashScreenManager докато се създава сесията и се зареждат
    /// модулите. SetLabel сменя текста на текущата стъпка.
    /// </summary>
    public partial class StartupForm : SplashScreen
    {
        public StartupForm()
        {
            InitializeComponent();
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            if ((SplashScreenCommand)cmd == SplashScreenCommand.SetLabel)
            {
                statusLabel.Text = arg as string;
            }
        }

        public enum SplashScreenCommand
        {
            SetLabel
        }
    }
}
