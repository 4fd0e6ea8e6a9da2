/*
 * Tracks one execution's identity and its completion, cancellation and success flags, and passes
 * Begin and Cancel requests to a replaceable IExcuteStatus object. A new model starts with a
 * WaitStatus and a fresh Guid. The current status object receives this model as its argument. It
 * can then swap in the next status through SetExcuteStatus or change the internal flag setters,
 * which raise PropertyChanged for bindings.
 */
using MCore.ExcuteStatus;
using System;
using System.Runtime.CompilerServices;

namespace MCore.Model
{
    /// <summary>
    /// 状态
    /// </summary>
    public class StatusModel : System.ComponentModel.INotifyPropertyChanged
    {
        IExcuteStatus excuteStatus;
        Guid id;

        bool isComplate = false;
        bool isCancel = false;
        /// <summary>
        /// Success starts true, so a model reports success until something sets it false.
        /// </summary>
        bool isSucess = true;

        public StatusModel()
        {
            excuteStatus = new WaitStatus();
            // Assigning the field instead of Id means no PropertyChanged fires during
            // construction.
            id = Guid.NewGuid();
        }

        public IExcuteStatus GetExcuteStatus()
        {
            return excuteStatus;
        }

        public void SetExcuteStatus(IExcuteStatus excuteStatus)
        {
            // Swapping the status raises no PropertyChanged; only the three flags and Id notify.
            this.excuteStatus = excuteStatus;
        }

        public Guid Id
        {
            get { return id; }
            private set
            {
                id = value;
                NotifyPropertyChanged(nameof(Id));
            }
        }

        /// <summary>
        /// 是否执行完成
        /// </summary>
        public bool IsComplate
        {
            get { return isComplate; }
            internal set
            {
                isComplate = value;
                NotifyPropertyChanged(nameof(IsComplate));
            }
        }
        /// <summary>
        /// 是否取消
        /// </summary>
        public bool IsCancel
        {
            get { return isCancel; }
            internal set
            {
                isCancel = value;
                NotifyPropertyChanged(nameof(IsCancel));
            }
        }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSucess
        {
            get { return isSucess; }
            internal set
            {
                isSucess = value;
                NotifyPropertyChanged(nameof(IsSucess));
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// What Begin does depends on whichever status object is current, so calling it again after
        /// a swap runs the new status's Begin.
        /// </summary>
        public void Begin()
        {
            excuteStatus.Begin(this);
        }
        public void Cancel()
        {
            excuteStatus.Cancel(this);
        }
    }

}
