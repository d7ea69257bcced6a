namespace FrameworkPresentation.SoftPanelInfo
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ExtMixSetupPanelInfo
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ExtMixSetupPanelInfo()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FrameworkPresentation.SoftPanelInfo.ExtMixSetupPanelInfo", typeof(ExtMixSetupPanelInfo).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Doubler
        {
            get
            {
                return ResourceManager.GetString("Doubler", resourceCulture);
            }
        }

        internal static string Harmonic
        {
            get
            {
                return ResourceManager.GetString("Harmonic", resourceCulture);
            }
        }

        internal static string Single_Row
        {
            get
            {
                return ResourceManager.GetString("Single_Row", resourceCulture);
            }
        }

        internal static string Switching
        {
            get
            {
                return ResourceManager.GetString("Switching", resourceCulture);
            }
        }

        internal static string TableType
        {
            get
            {
                return ResourceManager.GetString("TableType", resourceCulture);
            }
        }
    }
}
