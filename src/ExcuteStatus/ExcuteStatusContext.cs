/*
 * Declares an empty class with no fields or methods.
 */
namespace MCore.ExcuteStatus
{
    public class ExcuteStatusContext
    {
        
    }
}
