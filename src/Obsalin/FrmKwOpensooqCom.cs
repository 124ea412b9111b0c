/*
 * The plug-in form of one account: its keyword, its Options, and the leads and counts of its run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin;

public partial class FrmKwOpensooqCom : Form
{
    public static string BaseUrl = "https://kw.opensooq.com";
    static readonly Random Rnd = new Random();

    public AppSession Session { get; }

    public FrmKwOpensooqCom(Account account, dynamic frmMenu)
    {
        InitializeComponent();
        Session = new AppSession(account.Code, account.Code, new AppSettings());
        BtnOptions.Text = CT.Current.Options;
    }

    /// <summary>
    /// Starts one collection run on a background task and returns at once; the run touches no control.
    /// </summary>
    public void Start()
    {
        // Each run gets fresh results, fresh logs and page 1, but the counters and ListIds are
        // left untouched, so sellers seen in an earlier run count as updates.
        Session.SetData(new List<Lead>(), new List<Log>());
        Session.Page = 1;
        Session.IsProcessing = true;
        Session.IsStopScroll = false;
        Task.Run(Run);
    }

    // Stop closes this form, which ends a run at its next step.
    bool Going => !Session.IsStopScroll && !IsDisposed;

    void Run()
    {
        var cfg = Session.Cfg;
        try
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
                while (Going)
                {
                    Step("Page " + Session.Page);
                    Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                    var html = web.DownloadString($"{BaseUrl}/find?term={Uri.EscapeDataString(Session.SearchKeyword)}&page={Session.Page}");
                    Session.Targets = Regex.Matches(html, "href=\"(/users/\\d+)\"").Cast<Match>()
                        .Select(m => new LeadTarget { Url = m.Groups[1].Value }).ToList();
                    // A page with no profile link ends the loop once the empty foreach is done.
                    Session.IsStopScroll = Session.Targets.Count == 0;
                    foreach (var target in Session.Targets)
                        if (Going)
                            Collect(web, target.Url);
                    // Checked again so that Stop or the target limit ends the run without paging
                    // on or waiting.
                    if (!Going)
                        break;
                    Session.Page++;
                    Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                }
            Step("Done");
        }
        catch (Exception ex)
        {
            // Any failure, such as a site that does not answer, ends the run with its message as
            // LastProcess instead of Done.
            App.Debug(ex.Message, "Run");
            Step(ex.Message);
        }
        Session.IsProcessing = false;
    }

    void Collect(WebClient web, string url)
    {
        var cfg = Session.Cfg;
        // Results counts saves over all pages of the run; with TargetLimit 1 the first target is
        // saved and the second stops the run.
        if (Session.Results.Count >= Session.TargetLimit)
        {
            Session.IsStopScroll = true;
            return;
        }
        OlxUserData data = null;
        // Lines are trimmed and blank ones skipped, so "\r\n/users/102\r\n" blocks any url
        // containing /users/102 before it is downloaded; data stays null and the target is
        // ignored.
        if (!cfg.FilterUrls.Split('\n').Any(line => line.Trim() != "" && url.Contains(line.Trim())))
        {
            Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
            data = JsonConvert.DeserializeObject<OlxUser>(web.DownloadString(BaseUrl + url)).data;
        }
        var initials = cfg.FilterPhoneInitial.Replace("〼".SERT(), "").Split("䘳".SERT(), StringSplitOptions.RemoveEmptyEntries);
        var hasPhone = !string.IsNullOrEmpty(data?.phone);
        // A target is ignored when data is null, as for a blocked url, when a required phone is
        // missing, or when a phone starts with none of the initials; with initials {"5"} a phone
        // starting with 6 is ignored, but with IsSaveOnlyHasPhone off a missing phone is not.
        if (data == null || cfg.IsSaveOnlyHasPhone && !hasPhone || hasPhone && initials.Length > 0 && !initials.Any(data.phone.StartsWith))
        {
            Session.JmlIgnored++;
            Step("Ignored " + url);
            return;
        }
        var lead = new Lead { Id = data.id.ToString(), Name = data.name, Phone = data.phone, Url = url };
        lock (Session.Results)
            Session.Results.Add(lead);
        // ListIds decides insert or update, while Results keeps every save, so a seller met twice
        // appears twice and counts one insert and one update.
        if (Session.ListIds.Contains(lead.Id))
            Session.JmlUpdate++;
        else
        {
            Session.ListIds.Add(lead.Id);
            Session.JmlInsert++;
        }
        Step("Saved " + url);
    }

    static void Wait(int min, int max)
    {
        // Next excludes its upper bound, so min 2 and max 4 sleep 2, 3 or 4 seconds, 0 and 0 do
        // not sleep at all, and a max below min throws.
        Thread.Sleep(Rnd.Next(min, max + 1) * 1000);
    }

    void Step(string message)
    {
        Session.LastProcess = message;
        Session.Logs.Add(new Log { Time = DateTime.Now, Message = message });
    }

    public void ResetCount()
    {
        Session.JmlInsert = 0;
        Session.JmlUpdate = 0;
        Session.JmlIgnored = 0;
    }

    private void SearchKeyword_TextChanged(object sender, EventArgs e)
    {
        Session.SearchKeyword = SearchKeyword.Text;
    }

    private void BtnOptions_Click(object sender, EventArgs e)
    {
        using (var frm = new FrmKwOpensooqComSetting(Session))
            frm.ShowDialog(this);
    }

    private void Timer1_Tick(object sender, EventArgs e)
    {
        // The grid rebinds to a copy only when a new Start has replaced the list or its count has
        // changed.
        lock (Session.Results)
            if (Grid.Tag != Session.Results || Grid.RowCount != Session.Results.Count)
            {
                Grid.Tag = Session.Results;
                Grid.DataSource = Session.Results.ToList();
            }
        LblCount.Text = $"Insert: {Session.JmlInsert}  Update: {Session.JmlUpdate}  Ignored: {Session.JmlIgnored}  {Session.LastProcess}";
    }
}
