/*
 * Sixteen icon kinds take implicit values 0 through 15, with NonDefini set apart.
 */
namespace GallaTor.UI.Wpf.Core;

public enum IconType
{
    DangerJaune,
    DangerRouge,
    Sablier,
    Loupe,
    Ok,
    Cancel,
    Imprime,
    Processing,
    Ajout,
    CroixRouge,
    Disquette,
    Cadenas,
    Information,
    Import,
    Ouvrir,
    Actualiser,
    /// <summary>
    /// 99 leaves 16–98 unassigned, so default(IconType) is DangerJaune (0), not NonDefini.
    /// </summary>
    NonDefini = 99
}
