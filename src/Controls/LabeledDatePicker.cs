/*
 * Adds a text label and a show/hide flag to a date picker as dependency properties, and reports
 * each change through a bubbling routed event. A change from code, XAML or a binding reaches the
 * private static callback. That callback packs the old and new values into routed event args and
 * hands them to the protected virtual hook, whose base version raises the event on the control.
 * The static constructor registers every event and property before any instance exists.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace GallaTor.UI.Wpf.Controls
{
    public class LabeledDatePicker : DatePicker
    {
        static LabeledDatePicker()
        {
            LabelTextChangedEvent = EventManager.RegisterRoutedEvent("LabelTextChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(LabeledDatePicker));
            // Defaults to "LabelText :". WPF does not run the change callback for a default value,
            // so no LabelTextChanged is raised until the text is first set to something else.
            LabelTextProperty = DependencyProperty.Register("LabelText", typeof(string), typeof(LabeledDatePicker), new FrameworkPropertyMetadata("LabelText :", OnLabelTextChanged));
            ShowLabelChangedEvent = EventManager.RegisterRoutedEvent("ShowLabelChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(LabeledDatePicker));
            ShowLabelProperty = DependencyProperty.Register("ShowLabel", typeof(bool), typeof(LabeledDatePicker), new FrameworkPropertyMetadata(true, OnShowLabelChanged));
            // Makes WPF look up a style keyed by LabeledDatePicker instead of DatePicker's, so how
            // the control looks, label included, depends on such a style being found.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LabeledDatePicker), new FrameworkPropertyMetadata(typeof(LabeledDatePicker)));
        }
        public event RoutedPropertyChangedEventHandler<string> LabelTextChanged
        {
            add { AddHandler(LabelTextChangedEvent, value); }
            remove { RemoveHandler(LabelTextChangedEvent, value); }
        }
        public event RoutedPropertyChangedEventHandler<bool> ShowLabelChanged
        {
            add { AddHandler(ShowLabelChangedEvent, value); }
            remove { RemoveHandler(ShowLabelChangedEvent, value); }
        }
        /// <summary>
        /// Obtient ou définit le label
        /// </summary>
        public static readonly RoutedEvent LabelTextChangedEvent;
        /// <summary>
        /// Obtient ou définit le label
        /// </summary>
        public static readonly DependencyProperty LabelTextProperty;
        /// <summary>
        /// Affiche ou masque le label
        /// </summary>
        public static readonly RoutedEvent ShowLabelChangedEvent;
        /// <summary>
        /// Affiche ou masque le label
        /// </summary>
        public static readonly DependencyProperty ShowLabelProperty;
        /// <summary>
        /// Obtient ou définit le label
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        public string LabelText
        {
            get { return (string)GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }
        /// <summary>
        /// Affiche ou masque le label
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        public bool ShowLabel
        {
            get { return (bool)GetValue(ShowLabelProperty); }
            set { SetValue(ShowLabelProperty, value); }
        }

        /// <summary>
        /// Override to react to a label change; an override that skips the base call stops the
        /// routed event from being raised.
        /// </summary>
        protected virtual void OnLabelTextChanged(RoutedPropertyChangedEventArgs<string> args)
        {
            RaiseEvent(args);
        }
        protected virtual void OnShowLabelChanged(RoutedPropertyChangedEventArgs<bool> args)
        {
            RaiseEvent(args);
        }
        /// <summary>
        /// Obtient ou définit le label
        /// </summary>
        private static void OnLabelTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            LabeledDatePicker ctrl = (LabeledDatePicker)obj;
            // Converting instead of casting turns a null old or new value into an empty string, so
            // handlers of this event never receive null.
            string previousValue = Convert.ToString(args.OldValue, System.Globalization.CultureInfo.CurrentCulture);
            string newValue = Convert.ToString(args.NewValue, System.Globalization.CultureInfo.CurrentCulture);
            // No event is raised when the text does not change, null and "" being alike.
            if (previousValue == newValue)
                return;
            // Example: changing LabelText from "Date :" to "Du :" raises LabelTextChanged with
            // OldValue "Date :" and NewValue "Du :", first on this control and then bubbling up
            // its parents.
            ctrl.OnLabelTextChanged(new RoutedPropertyChangedEventArgs<string>(previousValue, newValue, LabelTextChangedEvent));
        }
        /// <summary>
        /// Affiche ou masque le label
        /// </summary>
        private static void OnShowLabelChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            LabeledDatePicker ctrl = (LabeledDatePicker)obj;
            // WPF calls this only when the value really changes, so OldValue and NewValue are
            // always opposite, for example false then true when a hidden label is shown again.
            ctrl.OnShowLabelChanged(new RoutedPropertyChangedEventArgs<bool>((bool)args.OldValue, (bool)args.NewValue, ShowLabelChangedEvent));
        }
    }
}
