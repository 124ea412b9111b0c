/*
 * What a collection run fills: a seller found (Lead), a profile link to visit (LeadTarget) and a
 * line of the run's log (Log).
 */
using System;

namespace Obsalin;

public class Lead
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Phone { get; set; }
    public string Url { get; set; }
}

public class LeadTarget
{
    public string Url { get; set; }
}

public class Log
{
    public DateTime Time { get; set; }
    public string Message { get; set; }
}
