/*
 * An enum of icon identifiers whose members take values 0 to 15 in declared order.
 */
namespace GallaTor.UI.Wpf.Core
{
    public enum IconsEnum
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
        /// Its explicit value 99 stays fixed even if members are inserted above it.
        /// </summary>
        NonDefini = 99
    }
}
