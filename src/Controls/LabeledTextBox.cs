/*
 * Gives a text box the same label text and show/hide flag as LabeledDatePicker, with the same
 * chain from dependency property callback to protected virtual hook to bubbling routed event. The
 * static constructor registers both events, both properties and the default style key before any
 * instance is built.
 */
using System.Windows;
using System.Windows.Controls;

namespace GallaTor.UI.Wpf.Controls
{
    public class LabeledTextBox : TextBox
    {
        static LabeledTextBox()
        {
            LabelTextChangedEvent = EventManager.RegisterRoutedEvent("LabelTextChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(LabeledTextBox));
            // The event and property are registered under this type, so this LabelText is a
            // separate property from the date picker's, even though both share the same name and
            // default.
            LabelTextProperty = DependencyProperty.Register("LabelText", typeof(string), typeof(LabeledTextBox), new FrameworkPropertyMetadata("LabelText :", OnLabelTextChanged));
            ShowLabelChangedEvent = EventManager.RegisterRoutedEvent("ShowLabelChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(LabeledTextBox));
            ShowLabelProperty = DependencyProperty.Register("ShowLabel", typeof(bool), typeof(LabeledTextBox), new FrameworkPropertyMetadata(true, OnShowLabelChanged));
            // Without a style keyed by LabeledTextBox, WPF does not fall back to TextBox's
            // template for this type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LabeledTextBox), new FrameworkPropertyMetadata(typeof(LabeledTextBox)));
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
        /// The base version only raises the routed event; an override that skips it silences
        /// LabelTextChanged for every listener.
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
            LabeledTextBox ctrl = (LabeledTextBox)obj;
            // Values are cast here rather than converted as in LabeledDatePicker, so handlers may
            // receive null. A change between null and an empty string still raises the event,
            // because WPF treats them as different values.
            ctrl.OnLabelTextChanged(new RoutedPropertyChangedEventArgs<string>((string)args.OldValue, (string)args.NewValue, LabelTextChangedEvent));
        }
        /// <summary>
        /// Affiche ou masque le label
        /// </summary>
        private static void OnShowLabelChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            LabeledTextBox ctrl = (LabeledTextBox)obj;
            // As with LabelText's callback, WPF invokes this only on a real change, so the pair is
            // either false then true or true then false.
            ctrl.OnShowLabelChanged(new RoutedPropertyChangedEventArgs<bool>((bool)args.OldValue, (bool)args.NewValue, ShowLabelChangedEvent));
        }
    }
}
