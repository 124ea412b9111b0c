/*
 * Exposes one account to the host through IPlugin2, pairing the account's plugin form with the
 * template window that contains it.
 */
using System.Threading.Tasks;

namespace Obsalin 
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmKwOpensooqCom FrmPlugin;
        public readonly FrmTemplate FrmTemplate;
        
        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            // The plugin form is built first because the template window's constructor takes it.
            FrmPlugin = new FrmKwOpensooqCom(account, frmMenu);
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // Joins the account code and id with a decoded one-character string.
            return Account.Code +  global::TextCipher.Decode("ᄸ", 377884945) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <summary>
        /// No await inside, so the returned task is already finished once FrmPlugin.Start returns.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }

        public void Stop()
        {
            // Stopping closes the plugin form.
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
