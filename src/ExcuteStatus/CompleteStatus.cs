using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class CompleteStatus : IExcuteStatus
    {
        public void Begin(StatusModel multiThreadParam)
        {
            // Sets only the completion flag; IsSucess keeps whatever value it had.
            multiThreadParam.IsComplate = true;
        }

        public void Cancel(StatusModel multiThreadParam)
        {
        }
    }
}
