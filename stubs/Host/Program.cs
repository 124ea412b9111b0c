/*
 * A stand-in for the host program that loads this plug-in, doing the host's part and no more: it
 * hands in an account and a menu window, shows the plug-in's window, and calls it from three buttons.
 */
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var site = new OpensooqSite();
        FrmKwOpensooqCom.BaseUrl = site.Url;
        var account = new Account { Code = "kw.opensooq.com", Id = 1 };
        var menu = new Form();
        IPlugin2 plugin = new AppPlugin(account, menu);
        menu.Text = plugin.Name();
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
        AddButton(buttons, "Start", () => plugin.Start());
        AddButton(buttons, "Stop", plugin.Stop);
        AddButton(buttons, "Reset count", plugin.ResetCount);
        menu.Controls.Add(buttons);
        menu.ClientSize = new System.Drawing.Size(300, 40);
        plugin.PluginForm().Show();
        Application.Run(menu);
    }

    static void AddButton(Control parent, string text, Action click)
    {
        var button = new Button { Text = text, AutoSize = true };
        button.Click += (s, e) => click();
        parent.Controls.Add(button);
    }
}
