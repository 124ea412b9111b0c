/*
 * The plug-in form of one account: its keyword, its Options, and the leads and counts of its run.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin;

public partial class FrmKwOpensooqCom : Form
{
    public AppSession Session { get; }

    public FrmKwOpensooqCom(Account account, dynamic frmMenu)
    {
        InitializeComponent();
        Session = new AppSession(account.Code, account.Code, new AppSettings());
        BtnOptions.Text = CT.Current.Options;
    }

    public void Start()
    {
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
        lock (Session.Results)
            if (Grid.RowCount != Session.Results.Count)
                Grid.DataSource = Session.Results.ToList();
        LblCount.Text = $"Insert: {Session.JmlInsert}  Update: {Session.JmlUpdate}  Ignored: {Session.JmlIgnored}  {Session.LastProcess}";
    }
}
