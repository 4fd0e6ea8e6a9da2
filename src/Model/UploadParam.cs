/*
 * Carries one file upload's path, progress and StatusModel as a bindable object, raising
 * PropertyChanged whenever any of the three properties is set.
 */
using System.Runtime.CompilerServices;

namespace MCore.Model
{
    public class UploadParam : System.ComponentModel.INotifyPropertyChanged
    {
        StatusModel status;
        string filePath;
        double uploadRatio;
        /// <summary>
        /// 状态
        /// </summary>
        public StatusModel Status
        {
            get { return status; }
            // Replacing the model raises only Status; flag changes inside the StatusModel are
            // reported through that model's own PropertyChanged event.
            set 
            { 
                status = value;
                NotifyPropertyChanged(nameof(Status));
            }
        }
        /// <summary>
        /// 文件地址
        /// </summary>
        public string FilePath
        {
            get { return filePath;}
            set
            { 
                filePath = value;
                NotifyPropertyChanged(nameof(FilePath));
            }
        }
        /// <summary>
        /// 进度
        /// </summary>
        public double UploadRatio
        {
            get { return uploadRatio;}
            // No range is enforced and the event fires even when the value is unchanged, so
            // callers decide the scale and how often to report.
            set 
            { 
                uploadRatio = value;
                NotifyPropertyChanged(nameof(UploadRatio));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
