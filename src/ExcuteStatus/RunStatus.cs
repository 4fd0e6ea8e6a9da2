using MCore.Model;

namespace MCore.ExcuteStatus
{
    /// <summary>
    /// Neither call writes to the record, so running shows no flag change.
    /// </summary>
    public class RunStatus : IExcuteStatus
    {
        public void Begin(StatusModel multiThreadParam)
        {
        }

        public void Cancel(StatusModel multiThreadParam)
        {
        }
    }
}
