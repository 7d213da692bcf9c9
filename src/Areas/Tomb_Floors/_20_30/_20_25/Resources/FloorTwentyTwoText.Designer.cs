#pragma warning disable 1591

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class FloorTwentyTwoText {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FloorTwentyTwoText() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources.FloorTwentyTwoTe" +
                            "xt", typeof(FloorTwentyTwoText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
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
        
        internal static string EigthThing {
            get {
                return ResourceManager.GetString("EigthThing", resourceCulture);
            }
        }
        
        internal static string EleventhThing {
            get {
                return ResourceManager.GetString("EleventhThing", resourceCulture);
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
        
        internal static string FirstThing {
            get {
                return ResourceManager.GetString("FirstThing", resourceCulture);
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
        
        internal static string NinthThing {
            get {
                return ResourceManager.GetString("NinthThing", resourceCulture);
            }
        }
        
        internal static string NinthThingLeft {
            get {
                return ResourceManager.GetString("NinthThingLeft", resourceCulture);
            }
        }
        
        internal static string NinthThingRight {
            get {
                return ResourceManager.GetString("NinthThingRight", resourceCulture);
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
        
        internal static string SixthThing {
            get {
                return ResourceManager.GetString("SixthThing", resourceCulture);
            }
        }
        
        internal static string SixthThingLeft {
            get {
                return ResourceManager.GetString("SixthThingLeft", resourceCulture);
            }
        }
        
        internal static string SixthThingRight {
            get {
                return ResourceManager.GetString("SixthThingRight", resourceCulture);
            }
        }
        
        internal static string SixthThingStraight {
            get {
                return ResourceManager.GetString("SixthThingStraight", resourceCulture);
            }
        }
        
        internal static string TenthThing {
            get {
                return ResourceManager.GetString("TenthThing", resourceCulture);
            }
        }
        
        internal static string ThirdThing {
            get {
                return ResourceManager.GetString("ThirdThing", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
