/*
 * Wraps a Workout for data binding. Reads pass straight through to the wrapped workout, while
 * Cleared is held only in the wrapper and raises PropertyChanged so that bound views refresh.
 */
using FitStepDataModel;
using System.ComponentModel;

namespace QuaviMex.ViewModels.DataUpload
{
    public class WorkoutWrapper : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private Workout mWorkout;
        private bool cleared;

        public WorkoutWrapper(Workout wo)
        {
            mWorkout = wo;
        }

        public void delete()
        {
            mWorkout.delete();
        }

        public Roster Roster {
            get { return mWorkout.Roster; }
            // A null assignment is ignored, so the workout keeps its current roster.
            set { if (value != null ) mWorkout.Roster = value; }
        }
        public int Steps { get { return mWorkout.Steps; } }
        public int MVPA { get { return mWorkout.MVPA; } }
        public int ActiveTime { get { return mWorkout.ActiveTime; } }

        public bool Cleared {
            get { return cleared; }
            set {
                cleared = value;
                // The event fires on every set, even when the value is unchanged, and is skipped
                // when no handler is subscribed.
                if ( PropertyChanged != null )
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Cleared"));
                }
            }
        }

        internal Workout workout { get { return mWorkout; } }
    }
}
