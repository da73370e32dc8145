using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace GallaTor.UI.Wpf.Controls
{
    using Primitives = System.Windows.Controls.Primitives;

    /// <summary>
    /// Window style status bar
    /// </summary>
    public class WindowStatusBar : Primitives.StatusBar
    {
        #region Custom Events

        /// <summary>
        /// Defines MessageChanged custom routed event
        /// </summary>
        public static readonly RoutedEvent MessageChangedEvent =
            EventManager.RegisterRoutedEvent("MessageChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>),
            typeof(WindowStatusBar));

        /// <summary>
        /// Defines MessageIconChanged custom routed event
        /// </summary>
        public static readonly RoutedEvent MessageIconChangedEvent =
            EventManager.RegisterRoutedEvent("MessageIconChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ImageSource>),
            typeof(WindowStatusBar));

        /// <summary>
        /// Defines ProgressMaxChanged custom routed event
        /// </summary>
        public static readonly RoutedEvent ProgressMaxChangedEvent =
            EventManager.RegisterRoutedEvent("ProgressMaxChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<int>),
            typeof(WindowStatusBar));

        /// <summary>
        /// Defines ProgressShowChangedEvent custom routed event
        /// </summary>
        public static readonly RoutedEvent ProgressShowChangedEvent =
            EventManager.RegisterRoutedEvent("ProgressShowChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>),
            typeof(WindowStatusBar));

        /// <summary>
        /// Defines ProgressValueChanged custom routed event
        /// </summary>
        public static readonly RoutedEvent ProgressValueChangedEvent =
            EventManager.RegisterRoutedEvent("ProgressValueChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<int>),
            typeof(WindowStatusBar));
        /// <summary>
        /// Defines RightMessageChanged custom routed event
        /// </summary>
        public static readonly RoutedEvent RightMessageChangedEvent =
            EventManager.RegisterRoutedEvent("RightMessageChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>),
            typeof(WindowStatusBar));

        /// <summary>
        /// Defines ShowMessageIconChanged custom routed event
        /// </summary>
        public static readonly RoutedEvent ShowMessageIconChangedEvent =
            EventManager.RegisterRoutedEvent("ShowMessageIconChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>),
            typeof(WindowStatusBar));

        /// <summary>
        /// Defines ShowStatusBarChanged custom routed event
        /// </summary>
        public static readonly RoutedEvent ShowStatusBarChangedEvent =
            EventManager.RegisterRoutedEvent("ShowStatusBarChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>),
            typeof(WindowStatusBar));

        #endregion Custom Events

        #region Event Definitions

        /// <summary>
        // Occurs when the Message property has changed
        /// </summary>
        public event RoutedPropertyChangedEventHandler<string> MessageChanged
        {
            // The handler is stored in the routed event system rather than a delegate field, so it
            // also receives bubbled events from nested WindowStatusBar instances. Check e.Source
            // to tell your own bar from a nested one.
            add { AddHandler(MessageChangedEvent, value); }
            remove { RemoveHandler(MessageChangedEvent, value); }
        }

        /// <summary>
        // Occurs when the MessageIcon property has changed
        /// </summary>
        public event RoutedPropertyChangedEventHandler<ImageSource> MessageIconChanged
        {
            add { AddHandler(MessageIconChangedEvent, value); }
            remove { RemoveHandler(MessageIconChangedEvent, value); }
        }

        /// <summary>
        // Occurs when the ProgressMax property has changed
        /// </summary>
        public event RoutedPropertyChangedEventHandler<int> ProgressMaxChanged
        {
            add { AddHandler(ProgressMaxChangedEvent, value); }
            remove { RemoveHandler(ProgressMaxChangedEvent, value); }
        }

        /// <summary>
        // Occurs when the ProgressShow property has changed
        /// </summary>
        public event RoutedPropertyChangedEventHandler<bool> ProgressShowChanged
        {
            add { AddHandler(ProgressShowChangedEvent, value); }
            remove { RemoveHandler(ProgressShowChangedEvent, value); }
        }

        /// <summary>
        // Occurs when the ProgressValue property has changed
        /// </summary>
        public event RoutedPropertyChangedEventHandler<int> ProgressValueChanged
        {
            add { AddHandler(ProgressValueChangedEvent, value); }
            remove { RemoveHandler(ProgressValueChangedEvent, value); }
        }

        /// <summary>
        // Occurs when the RightMessage property has changed
        /// </summary>
        public event RoutedPropertyChangedEventHandler<string> RightMessageChanged
        {
            add { AddHandler(RightMessageChangedEvent, value); }
            remove { RemoveHandler(RightMessageChangedEvent, value); }
        }

        /// <summary>
        // Occurs when the ShowMessageIcon property has changed
        /// </summary>
        public event RoutedPropertyChangedEventHandler<bool> ShowMessageIconChanged
        {
            add { AddHandler(ShowMessageIconChangedEvent, value); }
            remove { RemoveHandler(ShowMessageIconChangedEvent, value); }
        }

        /// <summary>
        // Occurs when the ShowStatusBar property has changed
        /// </summary>
        public event RoutedPropertyChangedEventHandler<bool> ShowStatusBarChanged
        {
            // Subscribers are notified only on real changes, never for the initial default of
            // true.
            add { AddHandler(ShowStatusBarChangedEvent, value); }
            remove { RemoveHandler(ShowStatusBarChangedEvent, value); }
        }

        #endregion Event Definitions

        #region Dependency Property Definitions

        /// <summary>
        /// Defines Message dependency property
        /// </summary>
        public static readonly DependencyProperty MessageProperty =
            DependencyProperty.Register("Message",
            typeof(string),
            typeof(WindowStatusBar),
            new FrameworkPropertyMetadata("Message ...",
                new PropertyChangedCallback(OnMessageChanged)));

        /// <summary>
        /// Defines MessageIcon dependency property
        /// </summary>
        public static readonly DependencyProperty MessageIconProperty =
            DependencyProperty.Register("MessageIcon",
            typeof(ImageSource),
            typeof(WindowStatusBar),
            new FrameworkPropertyMetadata(null,
                new PropertyChangedCallback(OnMessageIconChanged)));

        /// <summary>
        /// Defines ProgressMax dependency property
        /// </summary>
        public static readonly DependencyProperty ProgressMaxProperty =
            DependencyProperty.Register("ProgressMax",
            typeof(int),
            typeof(WindowStatusBar),
            new FrameworkPropertyMetadata(100,
                new PropertyChangedCallback(OnProgressMaxChanged)));

        /// <summary>
        /// Defines ProgressShow dependency property
        /// </summary>
        public static readonly DependencyProperty ProgressShowProperty =
            DependencyProperty.Register("ProgressShow",
            typeof(bool),
            typeof(WindowStatusBar),
            new FrameworkPropertyMetadata(false,
                new PropertyChangedCallback(OnProgressShowChanged)));

        /// <summary>
        /// Defines ProgressValue dependency property
        /// </summary>
        public static readonly DependencyProperty ProgressValueProperty =
            DependencyProperty.Register("ProgressValue",
            typeof(int),
            typeof(WindowStatusBar),
            new FrameworkPropertyMetadata(0,
                new PropertyChangedCallback(OnProgressValueChanged)));

        /// <summary>
        /// Defines RightMessage dependency property
        /// </summary>
        public static readonly DependencyProperty RightMessageProperty =
            DependencyProperty.Register("RightMessage",
            typeof(string),
            typeof(WindowStatusBar),
            new FrameworkPropertyMetadata("R_MSG",
                new PropertyChangedCallback(OnRightMessageChanged)));

        /// <summary>
        /// Defines ShowMessageIcon dependency property
        /// </summary>
        public static readonly DependencyProperty ShowMessageIconProperty =
            DependencyProperty.Register("ShowMessageIcon", typeof(bool),
            typeof(WindowStatusBar),
            new FrameworkPropertyMetadata(false,
                new PropertyChangedCallback(OnShowMessageIconChanged)));

        /// <summary>
        /// Defines ShowStatusBar dependency property
        /// </summary>
        public static readonly DependencyProperty ShowStatusBarProperty =
            DependencyProperty.Register("ShowStatusBar", typeof(bool),
            typeof(WindowStatusBar),
            new FrameworkPropertyMetadata(true,
                new PropertyChangedCallback(OnShowStatusBarChanged)));

        #endregion Dependency Property Definitions

        #region Dependency Properties

        [Browsable(true)]
        [Category("WindowStatusBar")]
        [Bindable(true)]
        public string Message
        {
            // The getter casts without a null check, and null is returned when Message has been
            // cleared. The default until the first set is "Message ...".
            get => (string)GetValue(MessageProperty); set => SetValue(MessageProperty, value);
        }

        [Browsable(true)]
        [Category("WindowStatusBar")]
        [Bindable(true)]
        public ImageSource MessageIcon
        {
            get => (ImageSource)GetValue(MessageIconProperty); set => SetValue(MessageIconProperty, value);
        }

        [Browsable(true)]
        [Category("WindowStatusBar")]
        [Bindable(true)]
        public int ProgressMax
        {
            // The default is 100, and the value is a plain int with no lower bound.
            get => (int)GetValue(ProgressMaxProperty); set => SetValue(ProgressMaxProperty, value);
        }

        [Browsable(true)]
        [Category("WindowStatusBar")]
        [Bindable(true)]
        public bool ProgressShow
        {
            get => (bool)GetValue(ProgressShowProperty); set => SetValue(ProgressShowProperty, value);
        }

        [Browsable(true)]
        [Category("WindowStatusBar")]
        [Bindable(true)]
        public int ProgressValue
        {
            // The default is 0. Nothing ties this value to ProgressMax, so callers must keep it in
            // range themselves.
            get => (int)GetValue(ProgressValueProperty); set => SetValue(ProgressValueProperty, value);
        }

        [Browsable(true)]
        [Category("WindowStatusBar")]
        [Bindable(true)]
        public string RightMessage
        {
            get => (string)GetValue(RightMessageProperty); set => SetValue(RightMessageProperty, value);
        }

        [Browsable(true)]
        [Category("WindowStatusBar")]
        [Bindable(true)]
        public bool ShowMessageIcon
        {
            get => (bool)GetValue(ShowMessageIconProperty); set => SetValue(ShowMessageIconProperty, value);
        }


        [Browsable(true)]
        [Category("WindowStatusBar")]
        [Bindable(true)]
        public bool ShowStatusBar
        {
            // The default is true, so the bar is shown until this is set to false. The template
            // decides what hiding actually does.
            get => (bool)GetValue(ShowStatusBarProperty);
            set => SetValue(ShowStatusBarProperty, value);
        }

        #endregion Dependency Properties

        #region Constructors

        /// <summary>
        /// Static constructor
        /// </summary>
        static WindowStatusBar()
        {
            // Override FrameworkElement.DefaultStyleKeyProperty
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WindowStatusBar),
                new FrameworkPropertyMetadata(typeof(WindowStatusBar)));
        }

        #endregion Constructors

        #region Event handlers

        /// <summary>
        /// Raises MessageChanged event
        /// </summary>
        /// <param name="args">Arguments associated with the MessageChanged event</param>
        protected virtual void OnMessageChanged(RoutedPropertyChangedEventArgs<string> args)
        {
            // RaiseEvent sends the args up the tree from this control, so a parent window can
            // handle every change in one place. An override that skips the base call stops the
            // event from being raised at all.
            RaiseEvent(args);
        }

        /// <summary>
        /// Raises MessageIconChanged event
        /// </summary>
        /// <param name="args">Arguments associated with the MessageIconChanged event</param>
        protected virtual void OnMessageIconChanged(RoutedPropertyChangedEventArgs<ImageSource> args)
        {
            RaiseEvent(args);
        }

        /// <summary>
        /// Raises ProgressMaxChanged event
        /// </summary>
        /// <param name="args">Arguments associated with the ProgressMaxChanged event</param>
        protected virtual void OnProgressMaxChanged(RoutedPropertyChangedEventArgs<int> args)
        {
            RaiseEvent(args);
        }

        /// <summary>
        /// Raises ProgressShowChanged event
        /// </summary>
        /// <param name="args">Arguments associated with the ProgressShowChanged event</param>
        protected virtual void OnProgressShowChanged(RoutedPropertyChangedEventArgs<bool> args)
        {
            RaiseEvent(args);
        }

        /// <summary>
        /// Raises ProgressValueChanged event
        /// </summary>
        /// <param name="args">Arguments associated with the ProgressValueChanged event</param>
        protected virtual void OnProgressValueChanged(RoutedPropertyChangedEventArgs<int> args)
        {
            RaiseEvent(args);
        }

        /// <summary>
        /// Raises RightMessageChanged event
        /// </summary>
        /// <param name="args">Arguments associated with the RightMessageChanged event</param>
        protected virtual void OnRightMessageChanged(RoutedPropertyChangedEventArgs<string> args)
        {
            RaiseEvent(args);
        }

        /// <summary>
        /// Raises ShowMessageIconChanged event
        /// </summary>
        /// <param name="args">Arguments associated with the ShowMessageIconChanged event</param>
        protected virtual void OnShowMessageIconChanged(RoutedPropertyChangedEventArgs<bool> args)
        {
            RaiseEvent(args);
        }

        /// <summary>
        /// Raises ShowStatusBarChanged event
        /// </summary>
        /// <param name="args">Arguments associated with the ShowStatusBarChanged event</param>
        protected virtual void OnShowStatusBarChanged(RoutedPropertyChangedEventArgs<bool> args)
        {
            RaiseEvent(args);
        }

        /// <summary>
        /// Handles changing the Message property
        /// </summary>
        private static void OnMessageChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Create event arguments
            WindowStatusBar statusBar = (WindowStatusBar)obj;
            // The callback only runs when the effective value actually changes, so setting the
            // same string twice raises nothing. Null is a legal value for either side of the args.
            RoutedPropertyChangedEventArgs<string> e =
                new RoutedPropertyChangedEventArgs<string>((string)args.OldValue, (string)args.NewValue, MessageChangedEvent);
            // The instance method is virtual, so a subclass can inspect, mark handled, or suppress
            // the event before it bubbles.
            statusBar.OnMessageChanged(e);
        }

        /// <summary>
        /// Handles changing the MessageIcon property
        /// </summary>
        private static void OnMessageIconChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Create event arguments
            WindowStatusBar statusBar = (WindowStatusBar)obj;
            // MessageIcon defaults to null, so the first assignment reports an OldValue of null.
            // It is stored independently of ShowMessageIcon, and setting one never changes the
            // other.
            RoutedPropertyChangedEventArgs<ImageSource> e =
                new RoutedPropertyChangedEventArgs<ImageSource>((ImageSource)args.OldValue, (ImageSource)args.NewValue,
                    MessageIconChangedEvent);
            statusBar.OnMessageIconChanged(e);
        }

        /// <summary>
        /// Handles changing the ProgressMax property
        /// </summary>
        private static void OnProgressMaxChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Create event arguments
            WindowStatusBar statusBar = (WindowStatusBar)obj;
            // No coercion or validation is registered, so ProgressMax may be zero or negative and
            // may drop below ProgressValue. Handlers see the raw integers exactly as they were
            // set.
            RoutedPropertyChangedEventArgs<int> e = new RoutedPropertyChangedEventArgs<int>((int)args.OldValue, (int)args.NewValue,
                ProgressMaxChangedEvent);
            statusBar.OnProgressMaxChanged(e);
        }

        /// <summary>
        /// Handles changing the ProgressShow property
        /// </summary>
        private static void OnProgressShowChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Create event arguments
            WindowStatusBar statusBar = (WindowStatusBar)obj;
            // ProgressShow starts false and only reports visibility. Progress values keep changing
            // and raising events while it is hidden.
            RoutedPropertyChangedEventArgs<bool> e = new RoutedPropertyChangedEventArgs<bool>((bool)args.OldValue, (bool)args.NewValue,
                ProgressShowChangedEvent);
            statusBar.OnProgressShowChanged(e);
        }

        /// <summary>
        /// Handles changing the ProgressValue property
        /// </summary>
        private static void OnProgressValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Create event arguments
            WindowStatusBar statusBar = (WindowStatusBar)obj;
            // ProgressValue is not clamped to the range 0 to ProgressMax. A value of 150 with a
            // max of 100 is reported unchanged to listeners.
            RoutedPropertyChangedEventArgs<int> e =
                new RoutedPropertyChangedEventArgs<int>((int)args.OldValue, (int)args.NewValue, ProgressValueChangedEvent);
            statusBar.OnProgressValueChanged(e);
        }

        /// <summary>
        /// Handles changing the RightMessage property
        /// </summary>
        private static void OnRightMessageChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Create event arguments
            WindowStatusBar statusBar = (WindowStatusBar)obj;
            // RightMessage defaults to the literal "R_MSG", so the first change reports that text
            // as OldValue rather than null.
            RoutedPropertyChangedEventArgs<string> e =
                new RoutedPropertyChangedEventArgs<string>((string)args.OldValue, (string)args.NewValue, RightMessageChangedEvent);
            statusBar.OnRightMessageChanged(e);
        }

        /// <summary>
        /// Handles changing the ShowMessageIcon property
        /// </summary>
        private static void OnShowMessageIconChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Create event arguments
            WindowStatusBar statusBar = (WindowStatusBar)obj;
            // ShowMessageIcon starts false, so an icon that has been assigned stays a stored value
            // only until this flag is set.
            RoutedPropertyChangedEventArgs<bool> e =
                new RoutedPropertyChangedEventArgs<bool>((bool)args.OldValue, (bool)args.NewValue, ShowMessageIconChangedEvent);
            statusBar.OnShowMessageIconChanged(e);
        }

        /// <summary>
        /// Handles changing the ShowStatusBar property
        /// </summary>
        private static void OnShowStatusBarChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Create event arguments
            WindowStatusBar statusBar = (WindowStatusBar)obj;
            RoutedPropertyChangedEventArgs<bool> e =
                new RoutedPropertyChangedEventArgs<bool>((bool)args.OldValue, (bool)args.NewValue, ShowStatusBarChangedEvent);
            // Hiding or showing the bar goes through the same override point as every other
            // property.
            statusBar.OnShowStatusBarChanged(e);
        }

        #endregion Event handlers
    }
}
