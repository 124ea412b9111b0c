/*
 * Holds one seller's public profile as plain settable properties that the JSON fills by name.
 * Flags default to false, numbers to zero and references to null, so any key missing from the JSON
 * leaves its default. The images array and showroom_address hold the other two model types.
 */
namespace Obsalin
{
    public class OlxUserData
    {
#pragma warning disable

        public string? about { get; set; } = null;

        public bool anonymous { get; set; } = false;

        public bool has_phone { get; set; } = false;

        public int id { get; set; } = 0;

        public OlxUserImages[]? images { get; set; } = null;

        public bool is_banned { get; set; } = false;

        public bool is_business { get; set; } = false;

        public bool is_phone_visible { get; set; } = false;

        public string? lang { get; set; } = null;

        /// <summary>
        /// Typed as object, so locations has no fixed shape here and holds whatever the
        /// deserializer builds for it.
        /// </summary>
        public object? locations { get; set; } = null;

        public string? name { get; set; } = null;

        public bool name_provided { get; set; } = false;

        public string? phone { get; set; } = null;

        public OlxShowroomAddress? showroom_address { get; set; } = null;

        public string? verification_status { get; set; } = null;
    }
}
