namespace GallaTor.UI.Wpf.Controls {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis exécutez à nouveau ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Ressources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Ressources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GallaTor.UI.Wpf.Controls.Ressources", typeof(Ressources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre d&apos;années supplémentaires doit tre supérieur à zéro.
        /// </summary>
        internal static string AnneeSelector_FillAnnees_ArgumentOutOfRangeException {
            get {
                return ResourceManager.GetString("AnneeSelector_FillAnnees_ArgumentOutOfRangeException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre d&apos;années supplémentaires vers le passé doit tre supérieur à zéro.
        /// </summary>
        internal static string AnneeSelector_FillAnnees_ArgumentOutOfRangeException_Debut {
            get {
                return ResourceManager.GetString("AnneeSelector_FillAnnees_ArgumentOutOfRangeException_Debut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre d&apos;années supplémentaires vers le futur doit tre supérieur au nombre d&apos;années supplémentaires vers le passé.
        /// </summary>
        internal static string AnneeSelector_FillAnnees_ArgumentOutOfRangeException_DebutSuperieurFin {
            get {
                return ResourceManager.GetString("AnneeSelector_FillAnnees_ArgumentOutOfRangeException_DebutSuperieurFin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre d&apos;années supplémentaires vers le futur doit tre supérieur à zéro.
        /// </summary>
        internal static string AnneeSelector_FillAnnees_ArgumentOutOfRangeException_Fin {
            get {
                return ResourceManager.GetString("AnneeSelector_FillAnnees_ArgumentOutOfRangeException_Fin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attention, l&apos;options do events est impossible.
        /// </summary>
        internal static string BaseWindow_DoEvents_NoDoEvents {
            get {
                return ResourceManager.GetString("BaseWindow_DoEvents_NoDoEvents", resourceCulture);
            }
        }
    }
}
