using System.Threading;
using GallaTor.UI.Wpf.Core;
using GallaTor.UI.Wpf.ViewModel;
using GallaTor.UI.Wpf.ViewModel.Framework;

namespace GallaTor.Wpf.Example;

/// <summary>
/// ViewModel of <see cref="MainWindow"/>
/// </summary>
public sealed class MainViewModel : WindowViewModel
{
    /// <summary>
    /// Constructor: banner, menu, combo box and the attached user control's view model
    /// </summary>
    public MainViewModel() : base(null, "Exemple GallaTor.Wpf", null)
    {
        Banniere.Titre = "Exemple";
        Banniere.Description = "Fenêtre, bannière, barre d'état et contrôles de GallaTor.Wpf";
        Annees = new LabeledComboBoxViewModel(new[] { 2024, 2025, 2026 }) { LabelText = "Année :" };
        Echantillon = new SampleViewModel();
        AttachViewModel(Echantillon);

        var fichier = new TopLevelMenuItemViewModel("_Fichier");
        fichier.MenuItems.Add(new MenuItemViewModel("_Traiter", new RelayCommand<object>(_ => Traiter()), null, false, "Ctrl+T"));
        fichier.MenuItems.Add(new MenuItemViewModel("_Masquer la bannière", new RelayCommand<object>(_ => Banniere.Show = !Banniere.Show), null, true));
        fichier.MenuItems.Add(new MenuItemViewModel("_Quitter", new RelayCommand<object>(_ => OnRequestClose()), null, false));
        Menu.Add(fichier);
    }

    /// <summary>
    /// State of the labelled combo box
    /// </summary>
    public LabeledComboBoxViewModel Annees { get; }

    /// <summary>
    /// ViewModel of the user control, attached to this window
    /// </summary>
    public SampleViewModel Echantillon { get; }

    private void Traiter()
    {
        try
        {
            ProgressBarInitialize(5);
            for (var i = 1; i <= 5; i++)
            {
                StatusSetInfo(IconsEnum.Processing, "Étape {0} sur {1}", i, 5);
                ProgressBarSetValue(i);
                Thread.Sleep(300);
            }
            StatusSetInfo(IconsEnum.Ok, "Traitement terminé");
        }
        finally
        {
            ProgressBarReset();
        }
    }
}
