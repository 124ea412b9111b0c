/*
 * Holds a set of string, boolean and integer options as plain mutable properties: a phone format,
 * a phone filter value, a username and password, one boolean flag, three min/max interval pairs
 * and a URL filter value. Each property only reads and writes its private backing field, with no
 * validation or change notification. The parameterless constructor supplies every default, so a
 * new instance is usable without further calls.
 */
using System.Diagnostics;

namespace Obsalin
{
  public class AppSettings
  {
    /// <summary>
    /// Hides the backing field from debugger variable windows so only the property is shown; every
    /// field in the class carries the same attribute.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string phoneFormat;

    public string PhoneFormat
    {
      get => phoneFormat;
      set => phoneFormat = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string filterPhoneInitial;

    public string FilterPhoneInitial
    {
      get => filterPhoneInitial;
      set => filterPhoneInitial = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string username;

    public string Username
    {
      get => username;
      set => username = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string password;

    public string Password
    {
      get => password;
      set => password = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isSaveOnlyHasPhone;

    public bool IsSaveOnlyHasPhone
    {
      get => isSaveOnlyHasPhone;
      set => isSaveOnlyHasPhone = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalListMin;

    /// <summary>
    /// The setters accept any int, so nothing here keeps a Min at or below its Max or rejects
    /// negative values; the constructor starts every pair at 1 and 5.
    /// </summary>
    public int IntervalListMin
    {
      get => intervalListMin;
      set => intervalListMin = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalListMax;

    public int IntervalListMax
    {
      get => intervalListMax;
      set => intervalListMax = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalNextPageMin;

    public int IntervalNextPageMin
    {
      get => intervalNextPageMin;
      set => intervalNextPageMin = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalNextPageMax;

    public int IntervalNextPageMax
    {
      get => intervalNextPageMax;
      set => intervalNextPageMax = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalDetailMin;

    public int IntervalDetailMin
    {
      get => intervalDetailMin;
      set => intervalDetailMin = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalDetailMax;

    public int IntervalDetailMax
    {
      get => intervalDetailMax;
      set => intervalDetailMax = value;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string filterUrls;

    public string FilterUrls
    {
      get => filterUrls;
      set => filterUrls = value;
    }

    /// <summary>
    /// Assigns every property, so no string property starts out null; Username and Password start
    /// as empty strings.
    /// </summary>
    public AppSettings()
    {
      Username = "";
      Password = "";
      // These three strings come from Module1.SERT with a literal and a fixed integer argument, so
      // their values depend on that method rather than on the literal text alone.
      PhoneFormat = Module1.SERT("", 423650230);
      FilterPhoneInitial = Module1.SERT("劁", 345920180);
      IsSaveOnlyHasPhone = false;
      IntervalListMin = 1;
      IntervalListMax = 5;
      IntervalNextPageMin = 1;
      IntervalNextPageMax = 5;
      IntervalDetailMin = 1;
      IntervalDetailMax = 5;
      FilterUrls = Module1.SERT("", 1323364397);
    }
  }
}
