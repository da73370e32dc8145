using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GallaTor.UI.Wpf.Controls
{
    /// <summary>
    /// A header control with title, description, image and separator line. Every property raises a
    /// bubbling routed event carrying the old and new value.
    /// </summary>
    public class WindowBanner : Control
    {
        static WindowBanner()
        {
            DescriptionChangedEvent = EventManager.RegisterRoutedEvent("DescriptionChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(WindowBanner));
            DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(WindowBanner), new FrameworkPropertyMetadata("Description de la fenêtre", OnDescriptionChanged));
            ImageChangedEvent = EventManager.RegisterRoutedEvent("ImageChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ImageSource>), typeof(WindowBanner));
            ImageMaxHeightChangedEvent = EventManager.RegisterRoutedEvent("ImageMaxHeightChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(WindowBanner));
            // PositiveInfinity puts no limit on height, so the image keeps its own size until a
            // maximum is set.
            ImageMaxHeightProperty = DependencyProperty.Register("ImageMaxHeight", typeof(double), typeof(WindowBanner), new FrameworkPropertyMetadata(double.PositiveInfinity, OnImageMaxHeightChanged));
            ImageMaxWidthChangedEvent = EventManager.RegisterRoutedEvent("ImageMaxWidthChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(WindowBanner));
            // PositiveInfinity puts no limit on width, just as ImageMaxHeight does for height.
            ImageMaxWidthProperty = DependencyProperty.Register("ImageMaxWidth", typeof(double), typeof(WindowBanner), new FrameworkPropertyMetadata(double.PositiveInfinity, OnImageMaxWidthChanged));
            // This BitmapImage is created once, when the type is initialised, and is the default
            // Image shared by every WindowBanner that does not set its own. The pack URI is
            // resolved against the named assembly at that point.
            ImageProperty = DependencyProperty.Register("Image", typeof(ImageSource), typeof(WindowBanner), new FrameworkPropertyMetadata(new BitmapImage(new Uri(@"pack://application:,,,/GallaTor.Wpf;component/UI/Wpf/Controls/Images/file_broken.png")), OnImageChanged));
            LineBrushChangedEvent = EventManager.RegisterRoutedEvent("LineBrushChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Brush>), typeof(WindowBanner));
            // Brushes.Black is a shared frozen brush, so every banner can use it as the default
            // without copying it.
            LineBrushProperty = DependencyProperty.Register("LineBrush", typeof(Brush), typeof(WindowBanner), new FrameworkPropertyMetadata(Brushes.Black, OnLineBrushChanged));
            LineThicknessChangedEvent = EventManager.RegisterRoutedEvent("LineThicknessChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(WindowBanner));
            LineThicknessProperty = DependencyProperty.Register("LineThickness", typeof(double), typeof(WindowBanner), new FrameworkPropertyMetadata(2.0, OnLineThicknessChanged));
            ShowBannerChangedEvent = EventManager.RegisterRoutedEvent("ShowBannerChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(WindowBanner));
            // The banner is shown by default. Hiding it depends on the control template reading
            // ShowBanner.
            ShowBannerProperty = DependencyProperty.Register("ShowBanner", typeof(bool), typeof(WindowBanner), new FrameworkPropertyMetadata(true, OnShowBannerChanged));
            TitreChangedEvent = EventManager.RegisterRoutedEvent("TitreChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(WindowBanner));
            TitreProperty = DependencyProperty.Register("Titre", typeof(string), typeof(WindowBanner), new FrameworkPropertyMetadata("Titre de la fenêtre", OnTitreChanged));
            // WPF looks up the default style keyed on WindowBanner, and the property values are
            // displayed only through that template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WindowBanner), new FrameworkPropertyMetadata(typeof(WindowBanner)));
        }
        public event RoutedPropertyChangedEventHandler<string> DescriptionChanged
        {
            add { AddHandler(DescriptionChangedEvent, value); }
            remove { RemoveHandler(DescriptionChangedEvent, value); }
        }
        public event RoutedPropertyChangedEventHandler<ImageSource> ImageChanged
        {
            add { AddHandler(ImageChangedEvent, value); }
            remove { RemoveHandler(ImageChangedEvent, value); }
        }
        public event RoutedPropertyChangedEventHandler<double> ImageMaxHeightChanged
        {
            add { AddHandler(ImageMaxHeightChangedEvent, value); }
            remove { RemoveHandler(ImageMaxHeightChangedEvent, value); }
        }
        public event RoutedPropertyChangedEventHandler<double> ImageMaxWidthChanged
        {
            add { AddHandler(ImageMaxWidthChangedEvent, value); }
            remove { RemoveHandler(ImageMaxWidthChangedEvent, value); }
        }
        public event RoutedPropertyChangedEventHandler<Brush> LineBrushChanged
        {
            add { AddHandler(LineBrushChangedEvent, value); }
            remove { RemoveHandler(LineBrushChangedEvent, value); }
        }
        public event RoutedPropertyChangedEventHandler<double> LineThicknessChanged
        {
            add { AddHandler(LineThicknessChangedEvent, value); }
            remove { RemoveHandler(LineThicknessChangedEvent, value); }
        }
        public event RoutedPropertyChangedEventHandler<bool> ShowBannerChanged
        {
            add { AddHandler(ShowBannerChangedEvent, value); }
            remove { RemoveHandler(ShowBannerChangedEvent, value); }
        }
        public event RoutedPropertyChangedEventHandler<string> TitreChanged
        {
            add { AddHandler(TitreChangedEvent, value); }
            remove { RemoveHandler(TitreChangedEvent, value); }
        }
        /// <summary>
        /// Obtient ou définit la description qui sera affichée sous le titre de la fenêtre
        /// </summary>
        public static readonly RoutedEvent DescriptionChangedEvent;
        /// <summary>
        /// Obtient ou définit la description qui sera affichée sous le titre de la fenêtre
        /// </summary>
        public static readonly DependencyProperty DescriptionProperty;
        public static readonly RoutedEvent ImageChangedEvent;
        public static readonly RoutedEvent ImageMaxHeightChangedEvent;
        /// <summary>
        /// Obtient ou définit la hauteur de l'image de la fenêtre (par défaut, la taille originale de l'image est utilisé, en jouant sur cette propriété, il est possible de modifier la taille)
        /// </summary>
        public static readonly DependencyProperty ImageMaxHeightProperty;
        public static readonly RoutedEvent ImageMaxWidthChangedEvent;
        /// <summary>
        /// Obtient ou définit la largeur de l'image de la fenêtre (par défaut, la taille originale de l'image est utilisé, en jouant sur cette propriété, il est possible de modifier la taille)
        /// </summary>
        public static readonly DependencyProperty ImageMaxWidthProperty;
        /// <summary>
        /// Obtient ou définit l'icone de la fenetre
        /// </summary>
        public static readonly DependencyProperty ImageProperty;
        public static readonly RoutedEvent LineBrushChangedEvent;
        /// <summary>
        /// Obtient ou définit la couleur de la ligne de séparation
        /// </summary>
        public static readonly DependencyProperty LineBrushProperty;
        public static readonly RoutedEvent LineThicknessChangedEvent;
        /// <summary>
        /// Obtient ou définit l'epaisseur de la ligne de séparation
        /// </summary>
        public static readonly DependencyProperty LineThicknessProperty;
        public static readonly RoutedEvent ShowBannerChangedEvent;
        /// <summary>
        /// Affiche ou masque la bannière de la fenêtre ( Titre, Description et Image )
        /// </summary>
        public static readonly DependencyProperty ShowBannerProperty;
        public static readonly RoutedEvent TitreChangedEvent;
        /// <summary>
        /// Obtient ou définit le texte du titre de la fenêtre
        /// </summary>
        public static readonly DependencyProperty TitreProperty;
        /// <summary>
        /// Obtient ou définit la description qui sera affichée sous le titre de la fenêtre
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("WindowBanner")]
        [System.ComponentModel.Browsable(true)]
        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }
        /// <summary>
        /// Obtient ou définit l'icone de la fenetre
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("WindowBanner")]
        [System.ComponentModel.Browsable(true)]
        public ImageSource Image
        {
            get { return (ImageSource)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }
        /// <summary>
        /// Obtient ou définit la hauteur de l'image de la fenêtre (par défaut, la taille originale de l'image est utilisé, en jouant sur cette propriété, il est possible de modifier la taille)
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("WindowBanner")]
        [System.ComponentModel.Browsable(true)]
        public double ImageMaxHeight
        {
            get { return (double)GetValue(ImageMaxHeightProperty); }
            set { SetValue(ImageMaxHeightProperty, value); }
        }
        /// <summary>
        /// Obtient ou définit la largeur de l'image de la fenêtre (par défaut, la taille originale de l'image est utilisé, en jouant sur cette propriété, il est possible de modifier la taille)
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("WindowBanner")]
        [System.ComponentModel.Browsable(true)]
        public double ImageMaxWidth
        {
            get { return (double)GetValue(ImageMaxWidthProperty); }
            set { SetValue(ImageMaxWidthProperty, value); }
        }
        /// <summary>
        /// Obtient ou définit la couleur de la ligne de séparation
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("WindowBanner")]
        [System.ComponentModel.Browsable(true)]
        public Brush LineBrush
        {
            get { return (Brush)GetValue(LineBrushProperty); }
            set { SetValue(LineBrushProperty, value); }
        }
        /// <summary>
        /// Obtient ou définit l'epaisseur de la ligne de séparation
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("WindowBanner")]
        [System.ComponentModel.Browsable(true)]
        public double LineThickness
        {
            get { return (double)GetValue(LineThicknessProperty); }
            set { SetValue(LineThicknessProperty, value); }
        }
        /// <summary>
        /// Affiche ou masque la bannière de la fenêtre ( Titre, Description et Image )
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("WindowBanner")]
        [System.ComponentModel.Browsable(true)]
        public bool ShowBanner
        {
            get { return (bool)GetValue(ShowBannerProperty); }
            set { SetValue(ShowBannerProperty, value); }
        }
        /// <summary>
        /// Obtient ou définit le texte du titre de la fenêtre
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("WindowBanner")]
        [System.ComponentModel.Browsable(true)]
        public string Titre
        {
            get { return (string)GetValue(TitreProperty); }
            set { SetValue(TitreProperty, value); }
        }

        /// <summary>
        /// All On…Changed overrides in this class follow one rule: the routed event is raised only
        /// if the override calls its base method.
        /// </summary>
        protected virtual void OnDescriptionChanged(RoutedPropertyChangedEventArgs<string> args)
        {
            RaiseEvent(args);
        }
        protected virtual void OnImageChanged(RoutedPropertyChangedEventArgs<ImageSource> args)
        {
            RaiseEvent(args);
        }
        protected virtual void OnImageMaxHeightChanged(RoutedPropertyChangedEventArgs<double> args)
        {
            RaiseEvent(args);
        }
        protected virtual void OnImageMaxWidthChanged(RoutedPropertyChangedEventArgs<double> args)
        {
            RaiseEvent(args);
        }
        protected virtual void OnLineBrushChanged(RoutedPropertyChangedEventArgs<Brush> args)
        {
            RaiseEvent(args);
        }
        protected virtual void OnLineThicknessChanged(RoutedPropertyChangedEventArgs<double> args)
        {
            RaiseEvent(args);
        }
        protected virtual void OnShowBannerChanged(RoutedPropertyChangedEventArgs<bool> args)
        {
            RaiseEvent(args);
        }
        protected virtual void OnTitreChanged(RoutedPropertyChangedEventArgs<string> args)
        {
            RaiseEvent(args);
        }
        /// <summary>
        /// Obtient ou définit la description qui sera affichée sous le titre de la fenêtre
        /// </summary>
        private static void OnDescriptionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            WindowBanner ctrl = (WindowBanner)obj;
            // Description may be null, and listeners receive it unchanged. Unlike
            // LabeledDatePicker, changes to or from empty text are not filtered.
            ctrl.OnDescriptionChanged(new RoutedPropertyChangedEventArgs<string>((string)args.OldValue, (string)args.NewValue, DescriptionChangedEvent));
        }
        private static void OnImageChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            WindowBanner ctrl = (WindowBanner)obj;
            // Either image may be null, for example when Image is cleared, so handlers must check
            // before using it.
            ctrl.OnImageChanged(new RoutedPropertyChangedEventArgs<ImageSource>((ImageSource)args.OldValue, (ImageSource)args.NewValue, ImageChangedEvent));
        }
        /// <summary>
        /// Obtient ou définit la hauteur de l'image de la fenêtre (par défaut, la taille originale de l'image est utilisé, en jouant sur cette propriété, il est possible de modifier la taille)
        /// </summary>
        private static void OnImageMaxHeightChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            WindowBanner ctrl = (WindowBanner)obj;
            // Old and new values may include PositiveInfinity, which is the default, so handlers
            // comparing sizes should allow for it.
            ctrl.OnImageMaxHeightChanged(new RoutedPropertyChangedEventArgs<double>((double)args.OldValue, (double)args.NewValue, ImageMaxHeightChangedEvent));
        }
        /// <summary>
        /// Obtient ou définit la largeur de l'image de la fenêtre (par défaut, la taille originale de l'image est utilisé, en jouant sur cette propriété, il est possible de modifier la taille)
        /// </summary>
        private static void OnImageMaxWidthChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            WindowBanner ctrl = (WindowBanner)obj;
            // As with the height, the old value is PositiveInfinity when no maximum width was set
            // before.
            ctrl.OnImageMaxWidthChanged(new RoutedPropertyChangedEventArgs<double>((double)args.OldValue, (double)args.NewValue, ImageMaxWidthChangedEvent));
        }
        /// <summary>
        /// Obtient ou définit la couleur de la ligne de séparation
        /// </summary>
        private static void OnLineBrushChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            WindowBanner ctrl = (WindowBanner)obj;
            // The brush can be set to null, and this event then reports a null new value.
            ctrl.OnLineBrushChanged(new RoutedPropertyChangedEventArgs<Brush>((Brush)args.OldValue, (Brush)args.NewValue, LineBrushChangedEvent));
        }
        /// <summary>
        /// Obtient ou définit l'epaisseur de la ligne de séparation
        /// </summary>
        private static void OnLineThicknessChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            WindowBanner ctrl = (WindowBanner)obj;
            // The value is not checked here. Any double the dependency property system accepts,
            // including zero, is forwarded to listeners.
            ctrl.OnLineThicknessChanged(new RoutedPropertyChangedEventArgs<double>((double)args.OldValue, (double)args.NewValue, LineThicknessChangedEvent));
        }
        /// <summary>
        /// Affiche ou masque la bannière de la fenêtre ( Titre, Description et Image )
        /// </summary>
        private static void OnShowBannerChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            WindowBanner ctrl = (WindowBanner)obj;
            // ShowBanner is a non-nullable bool, so both casts are always valid.
            ctrl.OnShowBannerChanged(new RoutedPropertyChangedEventArgs<bool>((bool)args.OldValue, (bool)args.NewValue, ShowBannerChangedEvent));
        }
        /// <summary>
        /// Obtient ou définit le texte du titre de la fenêtre
        /// </summary>
        private static void OnTitreChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            WindowBanner ctrl = (WindowBanner)obj;
            // Titre may be null, and listeners receive it as is.
            ctrl.OnTitreChanged(new RoutedPropertyChangedEventArgs<string>((string)args.OldValue, (string)args.NewValue, TitreChangedEvent));
        }
    }
}
