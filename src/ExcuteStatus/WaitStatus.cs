/*
 * Neither Begin nor Cancel changes the status model in this state.
 */
using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class WaitStatus : IExcuteStatus
    {
        public void Begin(StatusModel statusModel)
        {
        }

        public void Cancel(StatusModel statusModel)
        {
        }
    }
}
