/*
 * Levels run from All at 0 to None at 5, so they can be compared by number.
 */
namespace Extensions_5_0.Logger
{
    public enum Loglevels
    {
        All = 0,
        Information = 1,
        Warning = 2,
        Error = 3,
        Exception = 4,
        None = 5
    }
}
