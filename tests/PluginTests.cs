/*
 * Checks the plug-in's host-facing members and its Options dialog without any site: the name built
 * from code and id, the window that holds the plug-in form, ResetCount, and the dialog reading and
 * writing the session's settings. The assembly attribute runs tests one at a time, which keeps
 * runs from racing on the static FrmKwOpensooqCom.BaseUrl.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
    static readonly Account Account = new Account { Code = "kw.opensooq.com", Id = 7 };

    [Fact]
    public void NameIsCodeSeparatorAndId()
    {
        var name = new AppPlugin(Account, null).Name();
        Assert.StartsWith("kw.opensooq.com", name);
        Assert.EndsWith("7", name);
        // With code kw.opensooq.com and id 7, the name must be the code, then one character, then
        // 7.
        Assert.Equal("kw.opensooq.com".Length + 2, name.Length);
    }

    [Fact]
    public void PluginFormHoldsThePluginAndResetCountZeroes()
    {
        var plugin = new AppPlugin(Account, null);
        Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
        var session = plugin.FrmPlugin.Session;
        session.JmlInsert = session.JmlUpdate = session.JmlIgnored = 3;
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
    }

    [Fact]
    public void OptionsDialogEditsTheSessionSettings()
    {
        var session = new AppPlugin(Account, null).FrmPlugin.Session;
        session.Cfg.IntervalListMax = 9;
        using (var frm = new FrmKwOpensooqComSetting(session))
        {
            // Reads a private control of the dialog by its field name, so the test drives the same
            // controls a user would.
            T Get<T>(string name) => (T)typeof(FrmKwOpensooqComSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            frm.Show();
            Assert.Equal("9", Get<TextBox>("IntervalListMax").Text);

            Get<ComboBox>("PhoneFormat").SelectedIndex = 0;
            Get<TextBox>("FilterPhoneInitial").Text = "5";
            Assert.Equal("5", session.Cfg.FilterPhoneInitial);
            Assert.Contains("5", Get<Label>("FilterPhoneInitialInfo").Text);
            Get<TextBox>("FilterPhoneInitial").Text = "";
            // Clearing the initials takes the typed value back out of the info label.
            Assert.DoesNotContain("5", Get<Label>("FilterPhoneInitialInfo").Text);

            Get<TextBox>("IntervalDetailMin").Text = "3";
            Get<TextBox>("IntervalDetailMin").Text = "x";
            // Text that is not a number leaves the last valid value, 3, in place.
            Assert.Equal(3, session.Cfg.IntervalDetailMin);

            Get<Button>("BtnReset").PerformClick();
            Assert.Equal(new AppSettings().IntervalListMax, session.Cfg.IntervalListMax);
            Assert.Equal(new AppSettings().FilterPhoneInitial, session.Cfg.FilterPhoneInitial);
        }
    }
}
