/*
 * Wraps an optional OlxUserData payload in a nullable data property.
 */
namespace Obsalin;

public class OlxUser
{
    public OlxUserData? data { get; set; }
}
