/*
 * Declares an empty class; AppSessionTests hands a list of it to SetData.
 */
namespace Obsalin.Shared
{
    public class Lead
    {
    }
}
