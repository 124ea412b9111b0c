using System.Diagnostics;
using System.Windows.Forms;

namespace Obsalin
{
  public class AppSettings
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string at;

    public string PhoneFormat
    {
      get => at;
      set => at = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string au;

    public string FilterPhoneInitial
    {
      get => au;
      set => au = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string av;

    public string Username
    {
      get => av;
      set => av = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string aw;

    public string Password
    {
      get => aw;
      set => aw = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool ax;

    public bool IsSaveOnlyHasPhone
    {
      get => ax;
      set => ax = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int ay;

    public int IntervalListMin
    {
      get => ay;
      set => ay = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int az;

    public int IntervalListMax
    {
      get => az;
      set => az = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int ba;

    public int IntervalNextPageMin
    {
      get => ba;
      set => ba = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int bb;

    public int IntervalNextPageMax
    {
      get => bb;
      set => bb = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int bc;

    public int IntervalDetailMin
    {
      get => bc;
      set => bc = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int bd;

    public int IntervalDetailMax
    {
      get => bd;
      set => bd = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string be;

    public string FilterUrls
    {
      get => be;
      set => be = value;
    }

    public AppSettings()
    {
      Username = "";
      Password = "";
      string on = "";
      PhoneFormat = Module1.SERT(on, 423650230);
      string qb = "劁";
      FilterPhoneInitial = Module1.SERT(qb, 345920180);
      IsSaveOnlyHasPhone = false;
      IntervalListMin = 1;
      IntervalListMax = 5;
      IntervalNextPageMin = 1;
      IntervalNextPageMax = 5;
      IntervalDetailMin = 1;
      IntervalDetailMax = 5;
      string qs = "";
      FilterUrls = Module1.SERT(qs, 1323364397);
    }
  }
}
