/*
 * Declares an empty class; AppSessionTests hands a list of it to SetData as the logs.
 */
namespace Obsalin.Shared
{
    public class Log
    {
    }
}
