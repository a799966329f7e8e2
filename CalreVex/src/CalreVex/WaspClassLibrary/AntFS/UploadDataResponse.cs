/*
 * Holds the outcome of an upload-data reply, which reads Unknown until Parse casts byte 2 of a
 * packet to the result and raises PropertyChanged for Result.
 */
using System.ComponentModel;

namespace CalreVex.WaspClassLibrary.AntFS {
    public class UploadDataResponse : INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string name = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public enum DataResponse { Succeeded, Failed, Unknown };

        public DataResponse Result {
            get { return status; }
            private set {
                status = value;
                OnPropertyChanged(nameof(Result));
            }
        }

        private DataResponse status = DataResponse.Unknown;

        public void Parse(byte[] packet) {
            // Byte value 0 maps to Succeeded and 1 to Failed; each call raises the change event,
            // even when the value is the same as before.
            Result = (DataResponse)packet[2];
        }
    }
}
