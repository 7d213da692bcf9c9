#pragma warning disable 1591

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class FloorThirteenText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FloorThirteenText() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("The_Chronicles_of_Solteza.Areas.Tomb_Floors._10_20._10_15.Resources.FloorThirteenTe" +
                            "xt", typeof(FloorThirteenText).Assembly);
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
        
        internal static string ThridThingLeftTwo {
            get {
                return ResourceManager.GetString("ThridThingLeftTwo", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
