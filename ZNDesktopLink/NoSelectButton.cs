using System.Windows.Forms;

namespace ZN_Desktop_Link
{
    /// <summary>
    /// A button that never takes keyboard focus, so Space or Enter pressed while a hotkey is being
    /// assigned does not click it.
    /// </summary>
    public class NoSelectButton : Button
    {
        public NoSelectButton()
        {
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
