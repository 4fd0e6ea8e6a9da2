/*
 * Both Begin and Cancel leave the status model unchanged in this state.
 */
using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class CancelingStatus : IExcuteStatus
    {
        public void Begin(StatusModel statusModel)
        {
        }

        public void Cancel(StatusModel statusModel)
        {
        }
    }
}
