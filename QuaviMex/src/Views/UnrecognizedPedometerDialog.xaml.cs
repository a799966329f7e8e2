/*
 * A modal window lets the user attach readings from an unrecognized USB pedometer to a class and a
 * student, using a nested model as its DataContext that holds the pedometer's user and device ids
 * and the current instructor, grade, class and roster choices. The OK handler requires a class,
 * finds or creates the pedometer record by user id, then either creates a student from a typed
 * "first last" name or uses the chosen roster, and may assign the pedometer to it. After the
 * dialog closes, callers read SelectedRoster. Two converters follow: one maps a NaturalSortString
 * to its Alpha text and back, the other turns a count of seconds into h:mm:ss or m:ss and back.
 */
using FitStepDataModel;
using QuaviMex;
using QuaviMex.Logging;
using QuaviMex.PedometerReader;
using System;
using System.Windows;
using System.Windows.Controls;

namespace QuaviMex.Views
{
    /// <summary>
    /// Interaction logic for UnrecognizedPedometerDialog.xaml
    /// </summary>
    public partial class UnrecognizedPedometerDialog : Window
    {
        /// <summary>
        /// Each settable selection raises PropertyChanged with its own name so bound controls
        /// refresh. The two ids are read-only once constructed.
        /// </summary>
        public class PedometerDataModel : System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            private Instructor mSelectedInstructor;
            private Grade mSelectedGrade;
            private PeClass mSelectedClass;
            private Roster mSelectedRoster;
            private Int64 mUserId;
            private Int64 mDeviceId;

            public PedometerDataModel( Int64 userId, Int64 deviceId, Instructor selectedInstructor, Grade selectedGrade, PeClass selectedClass )
            {
                mSelectedInstructor = selectedInstructor;
                mSelectedGrade = selectedGrade;
                mSelectedClass = selectedClass;

                mUserId = userId;
                mDeviceId = deviceId;
            }

            /// <summary>
            /// Returned straight from the application's DB context rather than copied, and only
            /// works while Application.Current is the App type.
            /// </summary>
            public System.Collections.ObjectModel.ReadOnlyObservableCollection<Instructor> Instructors { get { return ((App)Application.Current).DBContext.Instructors; } }
            public Instructor SelectedInstructor { get { return mSelectedInstructor; } set { mSelectedInstructor = value; changed( "SelectedInstructor" ); } }
            public Grade SelectedGrade { get { return mSelectedGrade; } set { mSelectedGrade = value; changed( "SelectedGrade" ); } }
            public PeClass SelectedClass { get { return mSelectedClass; } set { mSelectedClass = value; changed( "SelectedClass" ); } }
            /// <summary>
            /// Starts null because the constructor takes no roster. The OK handler treats null as
            /// meaning a new student may have been typed.
            /// </summary>
            public Roster SelectedRoster { get { return mSelectedRoster; } set { mSelectedRoster = value; changed( "SelectedRoster" ); } }
            public Int64 UserID { get { return mUserId; } }
            public Int64 DeviceID { get { return mDeviceId; } }

            /// <summary>
            /// With no subscribers the null-conditional invoke does nothing.
            /// </summary>
            private void changed( string propertyName ) { PropertyChanged?.Invoke( this, new System.ComponentModel.PropertyChangedEventArgs( propertyName ) ); }
        }

        private PedometerDataModel mModel;

        public UnrecognizedPedometerDialog( USBPedometer pedometer, Instructor selectedInstructor, Grade selectedGrade, PeClass selectedClass )
        {
            InitializeComponent();

            // The pedometer is dereferenced here, so it must be non-null.
            mModel = new PedometerDataModel( pedometer.UserId, pedometer.DeviceId, selectedInstructor, selectedGrade, selectedClass );
            this.DataContext = mModel;
        }

        /// <summary>
        /// After a successful OK this is either the roster the user picked or the roster created
        /// for a typed student.
        /// </summary>
        public Roster SelectedRoster { get { return mModel.SelectedRoster; } }

        private void onOkClicked( object sender, RoutedEventArgs e )
        {
            // Unfortunately we're "bypassing" the data binding in order to determine whether they wanted
            // to associate the current pedometer with the chosen student. To maximize utility
            // we only require a class selection
            if (null == mModel.SelectedClass)
            {
                // Returning without setting DialogResult keeps the window open so the user can
                // correct the choice.
                cbClass.BorderBrush = System.Windows.Media.Brushes.Red;
                txtInstruction.Text = "You must select a class in order to save this pedometer data.";
                return;
            }

            // Lookup is by user id only, and the record is created before the student checks
            // below. It can therefore exist even when those checks keep the dialog open.
            var pedometer = ((App)Application.Current).DBContext.findPedometerWithUserId( mModel.UserID );
            if (null == pedometer)
                pedometer = ((App)Application.Current).DBContext.createPedometer( mModel.UserID, mModel.DeviceID );

            if (null == mModel.SelectedRoster)
            {
                // With no roster selected, the combo box's free text is read as a possible new
                // student's name.
                var studentName = cbStudent.Text.Trim();
                if (studentName.Length > 0)
                {
                    // The limit of 2 keeps everything after the first space as the last name.
                    // "Mary Ann Smith" gives first "Mary" and last "Ann Smith", while a single
                    // word gives one token and falls to the error branch.
                    var tokens = studentName.Split( new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries );
                    if (2 == tokens.Length)
                    {
                        // New student...
                        var first = tokens[0];
                        var last = tokens[1];

                        // The new student gets an empty NaturalSortString and GenderType.NA, and
                        // is then added to the selected class.
                        var student = ((App)Application.Current).DBContext.createStudent( first, last, new NaturalSortString( "" ), GenderType.NA );
                        var roster = mModel.SelectedClass.addStudent( student );
                        try
                        {
                            // A duplicate is only logged. The student stays in the class, and the
                            // dialog still closes with a true result.
                            roster.Pedometer = pedometer;
                        }
                        catch (DuplicatePedometerException)
                        {
                            Logger.warn( "Unable to assign pedometer as that would cause a duplicate pedometer in the class" );
                        }

                        // Storing the new roster makes the SelectedRoster property return it to
                        // the caller.
                        mModel.SelectedRoster = roster;

                        // Close the dialog...
                        DialogResult = true;
                        Close();
                    }
                    else
                    {
                        cbStudent.BorderBrush = System.Windows.Media.Brushes.Red;
                        txtInstruction.Text = "You must enter a first and last name to save this pedometer data.";
                        return;
                    }
                }
                else
                {
                    cbStudent.BorderBrush = System.Windows.Media.Brushes.Red;
                    txtInstruction.Text = "You must select a student in order to save this pedometer data.";
                    return;
                }
            }
            else
            {
                // IsChecked is nullable, and an indeterminate state counts as unchecked, so the
                // pedometer is not assigned.
                if (ckAssign.IsChecked.GetValueOrDefault())
                {
                    try
                    {
                        mModel.SelectedRoster.Pedometer = pedometer;
                    }
                    catch (DuplicatePedometerException)
                    {
                        Logger.warn( "Unable to assign pedometer as that would cause a duplicate pedometer in the class" );
                    }
                }

                // Closes with true whether or not the assignment happened.
                DialogResult = true;
                Close();
            }
        }

        private void onCancelClicked( object sender, RoutedEventArgs e )
        {
            // SelectedRoster is not cleared here, so callers should check the false result.
            DialogResult = false;
            Close();
        }
    }

    /// <summary>
    /// Converts between a NaturalSortString and its Alpha text.
    /// </summary>
    [System.Windows.Data.ValueConversion (typeof( FitStepDataModel.NaturalSortString ), typeof( string ))]
    class NSSConverter : System.Windows.Data.IValueConverter
    {
        public object Convert( object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            // Only the Alpha part of the value is shown.
            return (value as FitStepDataModel.NaturalSortString).Alpha;
        }
        public object ConvertBack( object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            // A null value or an empty string both map back to NaturalSortString.Empty().
            if (null == value)
                return FitStepDataModel.NaturalSortString.Empty();

            var stringValue = (string)value;
            if (string.IsNullOrEmpty( stringValue ))
                return FitStepDataModel.NaturalSortString.Empty();
            else
                return new FitStepDataModel.NaturalSortString( stringValue );
        }
    }

    /// <summary>
    /// Formats a count of seconds for display and parses it back.
    /// </summary>
    [System.Windows.Data.ValueConversion (typeof( int ), typeof( string ))]
    class SecondsConverter : System.Windows.Data.IValueConverter
    {
        public object Convert( object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            int seconds;

            // Telerik aggregate rows pass an AggregateResult, so its Value is unwrapped before the
            // conversion.
            if (typeof( Telerik.Windows.Data.AggregateResult ) == value.GetType())
                seconds = System.Convert.ToInt32( ((Telerik.Windows.Data.AggregateResult)value).Value );
            else
                seconds = System.Convert.ToInt32( value );

            int hours, minutes;
            // DivRem leaves the remainder in seconds. For 3725, hours is 1 with 125 left over,
            // then minutes is 2 and seconds is 5, giving "1:02:05".
            hours = System.Math.DivRem( seconds, 3600, out seconds );
            minutes = System.Math.DivRem( seconds, 60, out seconds );

            var str = new System.Text.StringBuilder();
            if (hours > 0)
            {
                str.Append( hours.ToString( "D" ) );
                str.Append( ":" );
                str.Append( minutes.ToString( "D2" ) );
            }
            else
            {
                // Without hours, 125 seconds shows as "2:05".
                str.Append( minutes.ToString( "D" ) ); // No zero padding on minutes
            }
            str.Append( ":" );
            str.Append( seconds.ToString( "D2" ) );

            return str.ToString();
        }
        public object ConvertBack( object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            // "2:05" is padded to hours "0", minutes "2", seconds "05". Any count of parts other
            // than 2 or 3 returns UnsetValue, as does a part that does not parse.
            var tokens = (value as string).Split( ':' );
            if (2 == tokens.Length)
                tokens = new string[] { "0", tokens[0], tokens[1] };
            else if (3 != tokens.Length)
                return System.Windows.DependencyProperty.UnsetValue;

            int hours;
            if (!int.TryParse( tokens[0], out hours ))
                return System.Windows.DependencyProperty.UnsetValue;

            int minutes;
            if (!int.TryParse( tokens[1], out minutes ))
                return System.Windows.DependencyProperty.UnsetValue;

            int seconds;
            if (!int.TryParse( tokens[2], out seconds ))
                return System.Windows.DependencyProperty.UnsetValue;

            // Parts are not range-checked, so "0:75" yields 75 and "1:02:05" yields 3725.
            seconds += hours * 3600; // How many seconds are there in an hour?
            seconds += minutes * 60; // How many seconds are there in a minute?

            return seconds;
        }
    }
}
