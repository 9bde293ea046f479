namespace SelvoNor.Properties {
    
    
    /// <summary>
    /// The images of the forms' buttons, read from Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SelvoNor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        private static global::System.Drawing.Bitmap Image(string name) {
            return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(name, resourceCulture)));
        }
        
        internal static global::System.Drawing.Bitmap CopyHS { get { return Image("CopyHS"); } }
        
        internal static global::System.Drawing.Bitmap DeleteFolderHS { get { return Image("DeleteFolderHS"); } }
        
        internal static global::System.Drawing.Bitmap GoLtrHS { get { return Image("GoLtrHS"); } }
        
        internal static global::System.Drawing.Bitmap NavForward { get { return Image("NavForward"); } }
        
        internal static global::System.Drawing.Bitmap PrintEntireDocument { get { return Image("PrintEntireDocument"); } }
        
        internal static global::System.Drawing.Bitmap PrintHS { get { return Image("PrintHS"); } }
        
        internal static global::System.Drawing.Bitmap saveHS { get { return Image("saveHS"); } }
        
        internal static global::System.Drawing.Bitmap Stop { get { return Image("Stop"); } }
        
        internal static global::System.Drawing.Bitmap Table_32 { get { return Image("Table_32"); } }
        
        internal static global::System.Drawing.Bitmap WebRefreshHH { get { return Image("WebRefreshHH"); } }
    }
}
