// Stand-in for DevExpress.LookAndFeel (DevExpress can't be had here): keeps the name of the chosen
// skin; the look itself does not change.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string ActiveSkinName { get; private set; } = "DevExpress Style";

        public void SetSkinStyle(string skinName)
        {
            ActiveSkinName = skinName;
        }
    }
}
