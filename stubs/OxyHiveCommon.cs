// Stand-in for OxyHiveCommon: one I/O point, and the I/O name lists, empty here (a caller casts an index).
using System.ComponentModel;

namespace OxyHiveCommon
{
    public class IoValue : INotifyPropertyChanged
    {
        private object value;

        public event PropertyChangedEventHandler PropertyChanged;

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            }
        }
    }

    public class IoDefine
    {
        public enum IoNames { }
    }

    public class SysIo
    {
        public enum IoSystem { }
    }
}
