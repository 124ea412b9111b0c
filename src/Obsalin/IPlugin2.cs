/*
 * The host's contract for a plug-in: its name, its window and the three commands of the host's menu.
 */
using System.Threading.Tasks;

namespace Obsalin;

public interface IPlugin2
{
    string Name();
    FrmTemplate PluginForm();
    Task Start();
    void Stop();
    void ResetCount();
}
