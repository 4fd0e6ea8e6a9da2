/*
 * Begin sets IsComplate on the status model to true, while Cancel leaves the model unchanged.
 */
using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class CompleteStatus : IExcuteStatus
    {
        public void Begin(StatusModel statusModel)
        {
            statusModel.IsComplate = true;
        }

        public void Cancel(StatusModel statusModel)
        {
        }
    }
}
