/*
 * A settings dialog lets the user pick how the default start date is chosen, editing a
 * DefaultDateRange that is loaded from settings when the window is built. The range-type combo,
 * the time-unit combo, the numeric box and the date picker each copy their value into that object
 * as it changes. The range-type handler also shows only the inputs the chosen type needs. Nothing
 * is written until OK calls Save; Cancel closes and drops the edits. The window also answers
 * IDataErrorInfo to flag a missing fixed date.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace QuaviMex.Utilities
{
    /// <summary>
    /// Interaction logic for DefaultDateSelection.xaml
    /// </summary>
    public partial class DefaultDateSelection : Window,
                        IDataErrorInfo
    {
        DefaultDateRange mDateRange;


        /// <summary>
        /// Exposes the edited range. Assigning a new one after construction does not refresh the
        /// controls, since only the constructor calls setInitialValues.
        /// </summary>
        public DefaultDateRange DDR
        {
            get
            {
                return mDateRange;
            }
            set
            {
                mDateRange = value;
            }
        }

        public DefaultDateSelection()
        {
            InitializeComponent();

            // Load must come before setInitialValues, which returns early while the range is null.
            mDateRange = DefaultDateRange.Load();
            setInitialValues();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Persists the edited range to the settings; no other path in this window writes them.
            mDateRange.Save();
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void setInitialValues()
        {
            if (mDateRange == null)
            {
                return;
            }

            // Casting the enum to an index assumes the combo's items are in the enum's numeric
            // order.
            cbRangeType.SelectedIndex = (int)mDateRange.RangeType;

            // The date and unit controls are filled only for the type that uses them, so the
            // others keep their XAML defaults.
            if(mDateRange.RangeType == RangeType.FixedStartDate )
            {
                dpFixedDate.SelectedDate = mDateRange.FixedStartDate;
            }

            if (mDateRange.RangeType == RangeType.CustomRange )
            {
                cbTimeUnit.SelectedIndex = (int)mDateRange.RangeUnit;
                nudDateUnitValue.Value = mDateRange.RangeValue;
            }
            
        }

        private void cbRangeType_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // SelectedValue must hold a RangeType or the cast throws; the same holds for
            // cbTimeUnit below.
            mDateRange.RangeType = (RangeType)cbRangeType.SelectedValue;

            if ( (RangeType)cbRangeType.SelectedValue == RangeType.FixedStartDate )
            {
                if(dpFixedDate.SelectedDate.HasValue)
                {
                    // Copies a date that is already picked, so switching to this type keeps it
                    // without picking again.
                    mDateRange.FixedStartDate = (DateTime)dpFixedDate.SelectedDate;
                }

                this.tbFixedDate.Visibility = Visibility.Visible;
                dpFixedDate.Visibility = Visibility.Visible;
            }
            else
            {
                tbFixedDate.Visibility = Visibility.Collapsed;
                dpFixedDate.Visibility = Visibility.Collapsed;
                // These unit-value controls are collapsed here too. The CustomRange block below
                // runs afterward and shows them again when needed, so it must stay after this
                // block.
                tbDateUnitValue.Visibility = Visibility.Collapsed;
                nudDateUnitValue.Visibility = Visibility.Collapsed;
                
            }

            if ((RangeType)cbRangeType.SelectedValue == RangeType.CustomRange)
            {
                if(cbTimeUnit.SelectedValue != null )
                {
                    mDateRange.RangeUnit = (DateRangeUnit)cbTimeUnit.SelectedValue;
                }

                if(nudDateUnitValue.Value != null )
                {
                    // The cast drops any fraction of the numeric box's value.
                    mDateRange.RangeValue = (int)nudDateUnitValue.Value;
                }

                tbDateUnit.Visibility = Visibility.Visible;
                cbTimeUnit.Visibility = Visibility.Visible;
                tbDateUnitValue.Visibility = Visibility.Visible;
                nudDateUnitValue.Visibility = Visibility.Visible;
            }
            else
            {
                tbDateUnit.Visibility = Visibility.Collapsed;
                cbTimeUnit.Visibility = Visibility.Collapsed;
                tbDateUnitValue.Visibility = Visibility.Collapsed;
                nudDateUnitValue.Visibility = Visibility.Collapsed;
            }
        }


        private void cbTimeUnit_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            mDateRange.RangeUnit = (DateRangeUnit)cbTimeUnit.SelectedValue;
            // The label follows the unit, and the default branch covers any value outside the four
            // units.
            switch ((DateRangeUnit)cbTimeUnit.SelectedValue)
            {
                case DateRangeUnit.Days:
                    tbDateUnitValue.Text = "Days to go back:";
                    break;
                case DateRangeUnit.Weeks:
                    tbDateUnitValue.Text = "Weeks to go back:";
                    break;
                case DateRangeUnit.Months:
                    tbDateUnitValue.Text = "Months to go back:";
                    break;
                case DateRangeUnit.Years:
                    tbDateUnitValue.Text = "Years to go back:";
                    break;
                default:
                    tbDateUnitValue.Text = "Days to go back:";
                    break;
            }
        }

        private void nudDateUnitValue_ValueChanged(object sender, RadRangeBaseValueChangedEventArgs e)
        {
            // A cleared box leaves the last stored value unchanged.
            if (nudDateUnitValue.Value.HasValue)
            {
                mDateRange.RangeValue = (int)nudDateUnitValue.Value;
            }
        }

        private void dpFixedDate_SelectedDateChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (dpFixedDate.SelectedDate.HasValue)
            {
                mDateRange.FixedStartDate = (DateTime)dpFixedDate.SelectedDate;
            }
        }

        /// <summary>
        /// IDataErrorInfo indexer: a fixed-start range reports an error for dpFixedDate while no
        /// date is picked.
        /// </summary>
        public string this[string dataItemName]
        {
            get
            {
                // The error appears only while fixed-start is the chosen type; choosing another
                // type clears it.
                if (dataItemName == "dpFixedDate" && (RangeType)cbRangeType.SelectedValue == RangeType.FixedStartDate
                    && !dpFixedDate.SelectedDate.HasValue)
                {
                    return "Start Date must be selected.";
                }

                // An empty string is the IDataErrorInfo signal for no error.
                return "";
            }
        }

        public string Error
        {
            // No object-level error is ever reported; checks are per item only.
            get { return string.Empty; }
        }
    }
}
