using MCore.Model;

namespace MCore.ExcuteStatus
{
    public class CancelStatus : IExcuteStatus
    {
        public void Begin(StatusModel multiThreadParam)
        {
            // Only IsCancel is set; IsComplate and IsSucess keep their earlier values.
            multiThreadParam.IsCancel = true;
        }

        public void Cancel(StatusModel multiThreadParam)
        {
        }
    }
}
