/*
 * Begin on this state marks the status model cancelled by setting IsCancel, while Cancel does
 * nothing.
 */
using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class CancelStatus : IExcuteStatus
    {
        public void Begin(StatusModel statusModel)
        {
            statusModel.IsCancel = true;
        }

        public void Cancel(StatusModel statusModel)
        {
        }
    }
}
