// Stand-in for Telerik UI for WPF, written for this program: RadComboBox (WPF's ComboBox) and RadNumericUpDown
// (a text box with up and down buttons), with the routed event arguments they use.
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadComboBox : ComboBox
    {
    }

    public class RadRangeBaseValueChangedEventArgs : RadRoutedEventArgs
    {
        /// <summary>
        /// No old or new value is carried. Telerik's arguments have OldValue and NewValue.
        /// </summary>
        internal RadRangeBaseValueChangedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }
    }

    /// <summary>
    /// A number box: Value is null while the box is empty, and is kept between 0 and 100, as a whole number when
    /// IsInteger. Typing is taken on Enter or on leaving the box; the buttons step by 1. ValueChanged follows every
    /// change of Value, from code too.
    /// </summary>
    public class RadNumericUpDown : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value), typeof(double?), typeof(RadNumericUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((RadNumericUpDown)d).onValueChanged(), (d, v) => ((RadNumericUpDown)d).coerce((double?)v)));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(ValueChanged), RoutingStrategy.Bubble, typeof(EventHandler<RadRangeBaseValueChangedEventArgs>),
            typeof(RadNumericUpDown));

        private readonly Grid mPanel = new Grid();
        private readonly TextBox mText = new TextBox { VerticalContentAlignment = VerticalAlignment.Center };
        /// <summary>
        /// The bounds are fixed here. Telerik's control has settable Minimum and Maximum
        /// properties.
        /// </summary>
        private const double Minimum = 0;
        private const double Maximum = 100;
        private bool mIsInteger;

        public RadNumericUpDown()
        {
            OverridesDefaultStyle = true; // no theme template: the panel built here is the only child
            Focusable = false;
            mPanel.ColumnDefinitions.Add(new ColumnDefinition());
            mPanel.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            mPanel.RowDefinitions.Add(new RowDefinition());
            mPanel.RowDefinitions.Add(new RowDefinition());
            Grid.SetRowSpan(mText, 2);
            mPanel.Children.Add(mText);
            mPanel.Children.Add(stepButton("\u25B2", 0, 1));
            mPanel.Children.Add(stepButton("\u25BC", 1, -1));
            AddVisualChild(mPanel);
            AddLogicalChild(mPanel);

            mText.LostKeyboardFocus += (s, e) => takeText();
            mText.PreviewKeyDown += (s, e) =>
            {
                if (e.Key != Key.Enter) return;
                takeText();
                e.Handled = true;
            };
        }

        public event EventHandler<RadRangeBaseValueChangedEventArgs> ValueChanged
        {
            add => AddHandler(ValueChangedEvent, value);
            remove => RemoveHandler(ValueChangedEvent, value);
        }

        public double? Value
        {
            get => (double?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public bool IsInteger
        {
            get => mIsInteger;
            set { mIsInteger = value; CoerceValue(ValueProperty); showValue(); }
        }

        private object coerce(double? value)
        {
            if (value == null) return null;
            var number = Math.Max(Minimum, Math.Min(Maximum, value.Value));
            return mIsInteger ? Math.Round(number) : number;
        }

        private void onValueChanged()
        {
            showValue();
            RaiseEvent(new RadRangeBaseValueChangedEventArgs(ValueChangedEvent, this));
        }

        private void showValue() =>
            mText.Text = Value?.ToString(mIsInteger ? "0" : "G", CultureInfo.CurrentCulture) ?? "";

        /// <summary>Takes the typed number; text that is no number puts the old value back.</summary>
        private void takeText()
        {
            if (string.IsNullOrWhiteSpace(mText.Text))
                SetCurrentValue(ValueProperty, null);
            else if (double.TryParse(mText.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out var number))
                SetCurrentValue(ValueProperty, number);
            showValue();
        }

        private void step(int direction)
        {
            takeText();
            // The step is always 1. Telerik's control steps by its SmallChange property.
            SetCurrentValue(ValueProperty, (Value ?? Minimum) + direction);
        }

        private RepeatButton stepButton(string glyph, int row, int direction)
        {
            var button = new RepeatButton { Content = glyph, FontSize = 7, Padding = new Thickness(3, 0, 3, 0), Focusable = false };
            button.Click += (s, e) => step(direction);
            Grid.SetRow(button, row);
            Grid.SetColumn(button, 1);
            return button;
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => mPanel;

        protected override IEnumerator LogicalChildren => new object[] { mPanel }.GetEnumerator();

        protected override Size MeasureOverride(Size constraint)
        {
            mPanel.Measure(constraint);
            return mPanel.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            mPanel.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
