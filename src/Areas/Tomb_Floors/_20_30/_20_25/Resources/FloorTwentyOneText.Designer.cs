namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FloorTwentyOneText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FloorTwentyOneText() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources.FloorTwentyOneText" +
                                    "", typeof(FloorTwentyOneText).Assembly);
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
        
        internal static string Dead {
            get {
                return ResourceManager.GetString("Dead", resourceCulture);
            }
        }
        
        internal static string EighthThing {
            get {
                return ResourceManager.GetString("EighthThing", resourceCulture);
            }
        }
        
        internal static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        internal static string Entrance {
            get {
                return ResourceManager.GetString("Entrance", resourceCulture);
            }
        }
        
        internal static string FifthThing {
            get {
                return ResourceManager.GetString("FifthThing", resourceCulture);
            }
        }
        
        internal static string FifthThingLeft {
            get {
                return ResourceManager.GetString("FifthThingLeft", resourceCulture);
            }
        }
        
        internal static string FifthThingRight {
            get {
                return ResourceManager.GetString("FifthThingRight", resourceCulture);
            }
        }
        
        internal static string FirstThingLeft {
            get {
                return ResourceManager.GetString("FirstThingLeft", resourceCulture);
            }
        }
        
        internal static string FirstThingRight {
            get {
                return ResourceManager.GetString("FirstThingRight", resourceCulture);
            }
        }
        
        internal static string FourthThing {
            get {
                return ResourceManager.GetString("FourthThing", resourceCulture);
            }
        }
        
        internal static string SecondThing {
            get {
                return ResourceManager.GetString("SecondThing", resourceCulture);
            }
        }
        
        internal static string SeventhThing {
            get {
                return ResourceManager.GetString("SeventhThing", resourceCulture);
            }
        }
        
        internal static string SeventhThingLeft {
            get {
                return ResourceManager.GetString("SeventhThingLeft", resourceCulture);
            }
        }
        
        internal static string SeventhThingRight {
            get {
                return ResourceManager.GetString("SeventhThingRight", resourceCulture);
            }
        }
        
        internal static string SixthThing {
            get {
                return ResourceManager.GetString("SixthThing", resourceCulture);
            }
        }
        
        internal static string ThingOne {
            get {
                return ResourceManager.GetString("ThingOne", resourceCulture);
            }
        }
        
        internal static string ThingTwo {
            get {
                return ResourceManager.GetString("ThingTwo", resourceCulture);
            }
        }
        
        internal static string ThirdThing {
            get {
                return ResourceManager.GetString("ThirdThing", resourceCulture);
            }
        }
        
        internal static string ThirdThingLeft {
            get {
                return ResourceManager.GetString("ThirdThingLeft", resourceCulture);
            }
        }
        
        internal static string ThirdThingRight {
            get {
                return ResourceManager.GetString("ThirdThingRight", resourceCulture);
            }
        }
        
        internal static string ThirdThingStraight {
            get {
                return ResourceManager.GetString("ThirdThingStraight", resourceCulture);
            }
        }
    }
}
