/*
 * A plain stand-in for the SunnyUI control library, which NuGet does not serve here: each control is a
 * bare subclass of its WinForms namesake, and BaseConfig<T> holds one Current made with new T().
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
