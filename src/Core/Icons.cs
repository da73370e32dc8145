/*
 * Builds one shared table that maps icon keys to bitmap images loaded from application resources,
 * and answers lookups against it. The first call to NewInstance creates the instance under a lock
 * and fills the table through FillIcons. Later calls return that same instance. GetImageSource
 * reads the table and gives null for any key that was not loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GallaTor.UI.Wpf.Core;

/// <summary>
/// Construit un objet définissant les icônes à utiliser
/// </summary>
public sealed class Icons
{
    /// <summary>
    /// Held during first creation so that concurrent first calls cannot each build and fill a
    /// separate instance.
    /// </summary>
    private static readonly object s_Mylock = new();
    private static Icons s_Instance;

    private Dictionary<IconsEnum,ImageSource> _dic;

    /// <summary>
    ///     Constructeur privé
    /// </summary>
    private Icons()
    {
        _dic = new Dictionary<IconsEnum, ImageSource>();
    }

    /// <summary>
    ///     Singleton
    /// </summary>
    /// <returns>
    /// </returns>
    public static Icons NewInstance()
    {
        lock (s_Mylock)
        {
            if (s_Instance == null)
            {
                s_Instance = new Icons();
                s_Instance.FillIcons();
            }
            return s_Instance;
        }
    }

    /// <summary>
    /// Recherche un icone
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public ImageSource GetImageSource(IconsEnum key)
    {
        if (_dic is null)
        {
            return null;
        }
        // Keys absent from FillIcons give null rather than throwing. For example,
        // IconsEnum.NonDefini is never added, so looking it up returns null.
        return _dic.TryGetValue(key, out var value) ? value : null;
    }

    private void AddIcon(IconsEnum key, string filename)
    {
        var bitMapImage = new BitmapImage();
        bitMapImage.BeginInit();
        // Pack URI loads the file as a resource compiled into the GallaTor.Wpf assembly; a missing
        // resource fails at EndInit.
        bitMapImage.UriSource =
            new Uri(@"pack://application:,,,/GallaTor.Wpf;component/GallaTor/UI/Wpf/Core/Icons_Files/" +
                    filename);
        bitMapImage.EndInit();
        // Dictionary.Add throws on a duplicate key, so each IconsEnum value can be registered only
        // once in FillIcons.
        _dic.Add(key, bitMapImage);
    }

    private void FillIcons()
    {
        // Replaces the empty dictionary made by the constructor before any icon is added.
        _dic = new Dictionary<IconsEnum, ImageSource>();

        AddIcon(IconsEnum.DangerJaune, "DangerJaune.ico");
        AddIcon(IconsEnum.DangerRouge, "DangerRouge.ico");
        AddIcon(IconsEnum.Sablier, "Sablier.ico");
        AddIcon(IconsEnum.Loupe, "Loupe.ico");
        AddIcon(IconsEnum.Ok, "Ok.ico");
        // The key and file name differ here: Cancel loads Undo.ico.
        AddIcon(IconsEnum.Cancel, "Undo.ico");
        AddIcon(IconsEnum.Imprime, "Imprime.ico");
        AddIcon(IconsEnum.Processing, "Processing.ico");
        AddIcon(IconsEnum.Ajout, "Ajout.ico");
        AddIcon(IconsEnum.CroixRouge, "CroixRouge.ico");
        AddIcon(IconsEnum.Disquette, "Disquette.ico");
        AddIcon(IconsEnum.Cadenas, "Cadenas.ico");
        AddIcon(IconsEnum.Information, "Information.ico");
        AddIcon(IconsEnum.Import, "Import.ico");
        AddIcon(IconsEnum.Ouvrir, "Ouvrir.ico");
        AddIcon(IconsEnum.Actualiser, "Actualiser.ico");
    }
}
