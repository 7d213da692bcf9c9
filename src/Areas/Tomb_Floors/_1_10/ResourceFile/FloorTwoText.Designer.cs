namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10.ResourceFile {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FloorTwoText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FloorTwoText() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10.ResourceFile.FloorTwoText", typeof(FloorTwoText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        
        internal static string ChoseFirstRoomSecondMove {
            get {
                return ResourceManager.GetString("ChoseFirstRoomSecondMove", resourceCulture);
            }
        }
        
        internal static string ChoseSecondRoomSecondMove {
            get {
                return ResourceManager.GetString("ChoseSecondRoomSecondMove", resourceCulture);
            }
        }
        
        internal static string Dead {
            get {
                return ResourceManager.GetString("Dead", resourceCulture);
            }
        }
        
        internal static string DontOpenChestSecondRoom {
            get {
                return ResourceManager.GetString("DontOpenChestSecondRoom", resourceCulture);
            }
        }
        
        internal static string Entrance {
            get {
                return ResourceManager.GetString("Entrance", resourceCulture);
            }
        }
        
        internal static string FinishedSecondRoom {
            get {
                return ResourceManager.GetString("FinishedSecondRoom", resourceCulture);
            }
        }
        
        internal static string FinishedSecondRoomFirstRoom {
            get {
                return ResourceManager.GetString("FinishedSecondRoomFirstRoom", resourceCulture);
            }
        }
        
        internal static string FirstMove {
            get {
                return ResourceManager.GetString("FirstMove", resourceCulture);
            }
        }
        
        internal static string FirstRoomFinished {
            get {
                return ResourceManager.GetString("FirstRoomFinished", resourceCulture);
            }
        }
        
        internal static string FirstRoomSecondRoomFinished {
            get {
                return ResourceManager.GetString("FirstRoomSecondRoomFinished", resourceCulture);
            }
        }
        
        internal static string LargeRoomCompleted {
            get {
                return ResourceManager.GetString("LargeRoomCompleted", resourceCulture);
            }
        }
        
        internal static string SecondMove {
            get {
                return ResourceManager.GetString("SecondMove", resourceCulture);
            }
        }
        
        internal static string SecondRoomOpenChest {
            get {
                return ResourceManager.GetString("SecondRoomOpenChest", resourceCulture);
            }
        }
        
        internal static string ThirdRoom {
            get {
                return ResourceManager.GetString("ThirdRoom", resourceCulture);
            }
        }
        
        internal static string ThirdRoomFinished {
            get {
                return ResourceManager.GetString("ThirdRoomFinished", resourceCulture);
            }
        }
        
        internal static string ThirdRoomNecrosKilled {
            get {
                return ResourceManager.GetString("ThirdRoomNecrosKilled", resourceCulture);
            }
        }
    }
}
