/*
 * Both Begin and Cancel are empty, so the model is untouched.
 */
using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class RunStatus : IExcuteStatus
    {
        public void Begin(StatusModel statusModel)
        {
        }

        public void Cancel(StatusModel statusModel)
        {
        }
    }
}
