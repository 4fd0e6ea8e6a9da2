using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class FailStatus : IExcuteStatus
    {
        public void Begin(StatusModel multiThreadParam)
        {
            // Failure is recorded by clearing IsSucess; IsComplate is left unchanged.
            multiThreadParam.IsSucess = false;
        }
        public void Cancel(StatusModel multiThreadParam)
        {
        }
    }
}
