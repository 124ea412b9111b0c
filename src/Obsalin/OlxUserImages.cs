/*
 * Describes one profile picture by its ids, pixel height and url, with id held as long.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
#pragma warning disable
        public string? external_id { get; set; } = null;

        public int height { get; set; } = 0;

        public long id { get; set; } = 0;

        public string? url { get; set; } = null;
    }
}
