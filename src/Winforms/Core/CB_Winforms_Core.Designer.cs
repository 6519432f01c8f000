namespace GallaTor.Winforms.Core {
    /// <summary>
    /// Une classe de ressource fortement typée permettant, entre autres choses, de rechercher des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder.
    // à l'aide d'un outil tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CB_Winforms_Core {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CB_Winforms_Core() {
        }
        
        /// <summary>
        /// Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GallaTor.Winforms.Core.CB_Winforms_Core", typeof(CB_Winforms_Core).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Remplace la propriété CurrentUICulture du thread actuel pour toutes
        /// les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
        /// </summary>
        internal static System.Drawing.Icon AdminUser {
            get {
                object obj = ResourceManager.GetObject("AdminUser", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to find a PropertyDescriptor on managed type &apos;{0}&apos; for property &apos;{1}.
        /// </summary>
        internal static string GenericDesignerActionList_GetPropertyDescriptor_Null {
            get {
                return ResourceManager.GetString("GenericDesignerActionList_GetPropertyDescriptor_Null", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
        /// </summary>
        internal static System.Drawing.Icon SpecificUser {
            get {
                object obj = ResourceManager.GetObject("SpecificUser", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
        /// </summary>
        internal static System.Drawing.Icon StandardUser {
            get {
                object obj = ResourceManager.GetObject("StandardUser", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
        /// </summary>
        internal static System.Drawing.Icon UnidentifiedUser {
            get {
                object obj = ResourceManager.GetObject("UnidentifiedUser", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Non identifié.
        /// </summary>
        internal static string UserInformationComponent_UserName_NonIdentifie {
            get {
                return ResourceManager.GetString("UserInformationComponent_UserName_NonIdentifie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
        /// </summary>
        internal static System.Drawing.Icon Vide {
            get {
                object obj = ResourceManager.GetObject("Vide", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
