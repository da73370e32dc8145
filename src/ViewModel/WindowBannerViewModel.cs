using System;
using System.Windows.Media;
using GallaTor.Annotations;
using GallaTor.DesignPatterns.Mvvm.ViewModel;

namespace GallaTor.UI.Wpf.ViewModel;

/// <summary>
/// ViewModel of <see cref="WindowBanner"/>
/// </summary>
public sealed class WindowBannerViewModel : ViewModelBase
{
    /// <summary>
    /// Background starts null, unlike LineBrush, which defaults to black.
    /// </summary>
    private Brush       _background;
    private string      _description = "N/A";
    private ImageSource _image;
    /// <summary>
    /// Positive infinity imposes no limit, so the image fills the banner.
    /// </summary>
    private double      _imageMaxHeight = Double.PositiveInfinity;
    private double      _imageMaxWidth = Double.PositiveInfinity;
    private Brush       _lineBrush = Brushes.Black;
    private double      _lineThickness = 2;
    private bool        _show = true;
    private string      _titre = "N/A";

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public WindowBannerViewModel() : base(null)
    {
    }

    /// <summary>
    /// The banniere graphical second background color
    /// </summary>
    public Brush Background
    {
        get => _background;
        set
        {
            // A null value always passes this check, so setting null raises a notification even
            // when the field is already null.
            if (value is not null && value.Equals(_background))
            {
                return;
            }
            _background = value;
            RaisePropertyChanged(nameof(Background));
        }
    }

    /// <summary>
    /// Banniere informative text.
    /// </summary>
    public string Description
    {
        get => _description;
        set
        {
            if (value == _description)
            {
                return;
            }
            _description = value;
            RaisePropertyChanged(nameof(Description));
        }
    }

    /// <summary>
    /// The logo image associated with this window
    /// </summary>
    public ImageSource Image
    {
        get => _image;
        set
        {
            // Same rule as Background: null is always assigned and notified.
            if (value is not null && value.Equals(_image))
            {
                return;
            }
            _image = value;
            RaisePropertyChanged(nameof(Image));
        }
    }

    /// <summary>
    /// Maximum height of the image if value can be filed else fill banner height <see cref="double.PositiveInfinity"/>
    /// </summary>
    public double ImageMaxHeight
    {
        get => _imageMaxHeight;
        set
        {
            if (value == _imageMaxHeight)
            {
                return;
            }
            _imageMaxHeight = value;
            RaisePropertyChanged(nameof(ImageMaxHeight));
        }
    }

    /// <summary>
    /// Maximum width of the image if value can be filed else fill banner width <see cref="double.PositiveInfinity"/>
    /// </summary>
    public double ImageMaxWidth
    {
        get => _imageMaxWidth;
        set
        {
            if (value == _imageMaxWidth)
            {
                return;
            }
            _imageMaxWidth = value;
            RaisePropertyChanged(nameof(ImageMaxWidth));
        }
    }

    /// <summary>
    /// Line color above the footer
    /// </summary>
    public Brush LineBrush
    {
        get => _lineBrush;
        set
        {
            // Null is refused, so LineBrush can never be cleared once set; it starts as black.
            if (value is null)
            {
                return;
            }
            if (value.Equals(_lineBrush))
            {
                return;
            }
            _lineBrush = value;
            RaisePropertyChanged(nameof(LineBrush));
        }
    }

    /// <summary>
    /// Thickness of the line above the footer, a null value, and so this line is note displayed
    /// </summary>
    public double LineThickness
    {
        get => _lineThickness;
        set
        {
            // Zero thickness hides the line.
            if (value == _lineThickness)
            {
                return;
            }
            _lineThickness = value;
            RaisePropertyChanged(nameof(LineThickness));
        }
    }

    /// <summary>
    /// Determine if the banniere is visible
    /// </summary>
    public bool Show
    {
        get => _show;
        set
        {
            if (value == _show)
            {
                return;
            }
            _show = value;
            RaisePropertyChanged(nameof(Show));
        }
    }

    /// <summary>
    /// Title of the banniere
    /// </summary>
    public string Titre
    {
        get => _titre;
        set
        {
            if (value == _titre)
            {
                return;
            }
            _titre = value;
            RaisePropertyChanged(nameof(Titre));
        }
    }
}
