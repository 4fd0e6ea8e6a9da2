/*
 * Each state class implements Begin and Cancel and changes the StatusModel passed in rather than
 * keeping fields of its own.
 */
using MCore.Model;

namespace MCore.ExcuteStatus
{
    /// <summary>
    /// 执行状态的接口.定义改变执行状态的方法.采用状态模式来具体实现执行状态.
    /// </summary>
    public interface IExcuteStatus
    {
        void Begin(StatusModel statusModel);//开始
        void Cancel(StatusModel statusModel);//取消
    }
}
