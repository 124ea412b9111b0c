/*
 * Runs the plug-in end to end against a local OpensooqSite that each test builds and disposes.
 * Plugin aims a fresh plug-in at that site with keyword TOYOTA, no waits and no phone-initial
 * filter, then applies the test's own change. Run starts it and waits for IsProcessing to clear.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using Obsalin;
using Xunit;

public class RunTests : IDisposable
{
    readonly OpensooqSite site = new OpensooqSite();

    public void Dispose() => site.Dispose();

    AppPlugin Plugin(Action<AppSettings> set = null)
    {
        FrmKwOpensooqCom.BaseUrl = site.Url;
        var plugin = new AppPlugin(new Account { Code = "kw.opensooq.com", Id = 1 }, null);
        plugin.FrmPlugin.Session.SearchKeyword = "TOYOTA";
        var cfg = plugin.FrmPlugin.Session.Cfg;
        cfg.FilterPhoneInitial = "";
        cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
        cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = 0;
        set?.Invoke(cfg);
        return plugin;
    }

    static AppSession Run(AppPlugin plugin, Action whileRunning = null)
    {
        plugin.Start().Wait();
        whileRunning?.Invoke();
        // A run counts as done only once IsProcessing clears, polled for up to 10 seconds.
        Assert.True(SpinWait.SpinUntil(() => !plugin.FrmPlugin.Session.IsProcessing, 10000));
        return plugin.FrmPlugin.Session;
    }

    [Fact]
    public void RunCollectsMatchingSellersOverPages()
    {
        var plugin = Plugin();
        var session = Run(plugin);
        // Seller 101 comes back on a later ad, giving 3 inserts and 1 update. The second run
        // refills Results but keeps ListIds, so all 4 saves count as updates: 1 + 4 = 5.
        Assert.Equal(new[] { "101", "102", "103", "101" }, session.Results.Select(lead => lead.Id));
        Assert.Equal(new[] { 3, 1 }, new[] { session.JmlInsert, session.JmlUpdate });
        Run(plugin);
        Assert.Equal(4, session.Results.Count);
        Assert.Equal(new[] { 3, 5 }, new[] { session.JmlInsert, session.JmlUpdate });
    }

    [Fact]
    public void FiltersCountIgnoredLeads()
    {
        void Check(Action<AppSettings> set, string ignoredId)
        {
            var session = Run(Plugin(set));
            Assert.Equal(1, session.JmlIgnored);
            Assert.DoesNotContain(ignoredId, session.Results.Select(lead => lead.Id));
        }
        Check(cfg => cfg.FilterUrls = "\r\n/users/102\r\n", "102");
        Check(cfg => cfg.IsSaveOnlyHasPhone = true, "103");
        Check(cfg => cfg.FilterPhoneInitial = "5", "102");
    }

    [Fact]
    public void StopEndsARun()
    {
        // The 1-second list wait lets Stop land before any target is collected.
        var plugin = Plugin(cfg => cfg.IntervalListMin = cfg.IntervalListMax = 1);
        var session = Run(plugin, plugin.Stop);
        Assert.Empty(session.Results);
    }

    [Fact]
    public void RunEndsAtTargetLimitAndWhenTheSiteDoesNotAnswer()
    {
        var plugin = Plugin();
        plugin.FrmPlugin.Session.TargetLimit = 1;
        Assert.Single(Run(plugin).Results);

        plugin = Plugin();
        // With the site closed every download fails, and that failure's message must be the run's
        // last step.
        site.Dispose();
        var error = Assert.Throws<WebException>(() => new WebClient().DownloadString(site.Url));
        Assert.Equal(error.Message, Run(plugin).LastProcess);
    }
}
