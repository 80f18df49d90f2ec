namespace Lanravex.DuplicateFilesScanner.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Lanravex.DuplicateFilesScanner.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Image_Button_100x36 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image_Button_100x36", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Image_Button_133x49 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image_Button_133x49", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Image_Icon_128x128 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image_Icon_128x128", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Image_Title_200x125 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image_Title_200x125", resourceCulture)));
            }
        }
    }
}
