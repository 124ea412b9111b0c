/*
 * Holds a showroom's postal address. Latitude and longitude are kept as strings, so callers must
 * parse them before using them as numbers, and every field stays null when absent.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
#pragma warning disable
        public string? Pincode { get; set; } = null;

        public string? addressLine1 { get; set; } = null;

        public string? addressLine2 { get; set; } = null;

        public string? locality { get; set; } = null;

        public string? city { get; set; } = null;

        public string? state { get; set; } = null;

        public string? latitude { get; set; } = null;

        public string? longitude { get; set; } = null;
    }
}
