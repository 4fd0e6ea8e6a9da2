/*
 * Begin marks the status model unsuccessful by setting IsSucess to false, while Cancel does
 * nothing.
 */
using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class FailStatus : IExcuteStatus
    {
        public void Begin(StatusModel statusModel)
        {
            statusModel.IsSucess = false;
        }
        public void Cancel(StatusModel statusModel)
        {
        }
    }
}
