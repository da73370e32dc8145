/*
 * Reads the names in the assembly's compiled WPF resource container and checks that the theme and
 * each icon are present under their lowercase pack URI paths.
 */
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using GallaTor.UI.Wpf.ViewModel;
using Xunit;

namespace GallaTor.Wpf.Tests;

public class ResourcesTests
{
    [Fact]
    public void TheAssemblyHoldsTheThemeAndEveryImageAtItsPackUriPath()
    {
        var keys = new HashSet<string>();
        var assembly = typeof(LabeledComboBoxViewModel).Assembly;
        // WPF puts compiled XAML and images in the <assembly>.g.resources manifest stream; if that
        // stream is missing, the reader gets null and throws.
        using (var reader = new ResourceReader(assembly.GetManifestResourceStream("GallaTor.Wpf.g.resources")))
        {
            var entry = reader.GetEnumerator();
            while (entry.MoveNext())
            {
                keys.Add((string)entry.Key);
            }
        }

        var expected = new List<string> { "themes/generic.baml", "ui/wpf/controls/images/file_broken.png" };
        foreach (var icon in new[] { "DangerJaune", "DangerRouge", "Sablier", "Loupe", "Ok", "Undo", "Imprime", "Processing",
                                     "Ajout", "CroixRouge", "Disquette", "Cadenas", "Information", "Import", "Ouvrir", "Actualiser" })
        {
            // Keys are stored lowercase, so "Ok" is looked up as ".../icons_files/ok.ico".
            expected.Add(("gallator/ui/wpf/core/icons_files/" + icon + ".ico").ToLowerInvariant());
        }
        Assert.All(expected, key => Assert.Contains(key, keys));
    }
}
