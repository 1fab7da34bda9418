/*
 * Declares an empty public class with no fields or methods.
 */
namespace Obsalin.Shared
{
    public class LeadTarget
    {
    }
}
