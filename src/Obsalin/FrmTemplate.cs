/*
 * The window that holds one account's plug-in form, filling it, under the account's code.
 */
using System.Windows.Forms;

namespace Obsalin;

public class FrmTemplate : Form
{
    public FrmTemplate(Account account, dynamic frmMenu, FrmKwOpensooqCom frmPlugin)
    {
        Text = account.Code;
        ClientSize = new System.Drawing.Size(800, 500);
        frmPlugin.TopLevel = false;
        frmPlugin.FormBorderStyle = FormBorderStyle.None;
        frmPlugin.Dock = DockStyle.Fill;
        Controls.Add(frmPlugin);
        frmPlugin.Show();
    }
}
