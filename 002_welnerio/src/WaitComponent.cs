namespace welnerio;

using System.Windows.Forms;

/// <summary>
/// "Моля изчакайте" панел над контрола, който чака дълга операция; прогресът е по желание.
/// </summary>
public class WaitComponent : ProgressComponent
{
    // Контролата, над която се показва панелът, когато ShowPP не получи друга.
    private Control owner;

    public WaitComponent()
    {
    }

    public WaitComponent(Control Owner)
    {
        owner = Owner;
    }

    public new void ShowPP(Control Parent, string Caption, string Description, int Max = 0)
    {
        var target = Parent ?? owner;
        if (target == null)
        {
            // няма над какво да се покаже
            return;
        }
        base.ShowPP(target, Caption, Description, Max);
    }
}
