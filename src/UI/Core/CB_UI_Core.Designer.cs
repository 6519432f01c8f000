namespace GallaTor.UI.Core {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CB_UI_Core {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CB_UI_Core() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GallaTor.UI.Core.CB_UI_Core", typeof(CB_UI_Core).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Image with index [{0}] already exists.
        /// </summary>
        internal static string BaseIconSet_AddImage_InvalidOperatioException {
            get {
                return ResourceManager.GetString("BaseIconSet_AddImage_InvalidOperatioException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Données additionnelles:.
        /// </summary>
        internal static string BaseUserMessage_MessageException_AdditionalData {
            get {
                return ResourceManager.GetString("BaseUserMessage_MessageException_AdditionalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dans :.
        /// </summary>
        internal static string BaseUserMessage_MessageException_ErrorLocation {
            get {
                return ResourceManager.GetString("BaseUserMessage_MessageException_ErrorLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur dans :.
        /// </summary>
        internal static string BaseUserMessage_MessageException_InternalError {
            get {
                return ResourceManager.GetString("BaseUserMessage_MessageException_InternalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pile d&apos;appels à :.
        /// </summary>
        internal static string BaseUserMessage_MessageException_InternalStackTrace {
            get {
                return ResourceManager.GetString("BaseUserMessage_MessageException_InternalStackTrace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur {0}.
        /// </summary>
        internal static string BaseUserMessage_MessageException_Message_Titel {
            get {
                return ResourceManager.GetString("BaseUserMessage_MessageException_Message_Titel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pile d&apos;appels :.
        /// </summary>
        internal static string BaseUserMessage_MessageException_StackTrace {
            get {
                return ResourceManager.GetString("BaseUserMessage_MessageException_StackTrace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur imprévue s&apos;est produite dans le programme.
        /// </summary>
        internal static string BaseUserMessage_MessageException_UnknownErrorOccured {
            get {
                return ResourceManager.GetString("BaseUserMessage_MessageException_UnknownErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid column!.
        /// </summary>
        internal static string DataFieldInfoCollection_Add_ArgumentException {
            get {
                return ResourceManager.GetString("DataFieldInfoCollection_Add_ArgumentException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap no_icon {
            get {
                object obj = ResourceManager.GetObject("no_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap no_icon_32 {
            get {
                object obj = ResourceManager.GetObject("no_icon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap no_icon_48 {
            get {
                object obj = ResourceManager.GetObject("no_icon_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap no_icon_96 {
            get {
                object obj = ResourceManager.GetObject("no_icon_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilisez les actions d&apos;impression pour le message suivant.
        /// </summary>
        internal static string WinformMessageBox_OnMessage_InvalidOperationException_TypeMessage {
            get {
                return ResourceManager.GetString("WinformMessageBox_OnMessage_InvalidOperationException_TypeMessage", resourceCulture);
            }
        }
    }
}
