/*
 * The account that the host hands in: its code and its id.
 */
namespace Obsalin;

public class Account
{
    public string Code { get; set; }
    public int Id { get; set; }
}
