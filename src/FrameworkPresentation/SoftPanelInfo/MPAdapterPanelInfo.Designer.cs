namespace FrameworkPresentation.SoftPanelInfo
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class MPAdapterPanelInfo
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal MPAdapterPanelInfo()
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FrameworkPresentation.SoftPanelInfo.MPAdapterPanelInfo", typeof(MPAdapterPanelInfo).Assembly);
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

        internal static string MPAdapter_MPAdapterInputPort_LabelText1
        {
            get
            {
                return ResourceManager.GetString("MPAdapter.MPAdapterInputPort.LabelText1", resourceCulture);
            }
        }

        internal static string MPAdapter_MPAdapterOutputPort_LabelText1
        {
            get
            {
                return ResourceManager.GetString("MPAdapter.MPAdapterOutputPort.LabelText1", resourceCulture);
            }
        }

        internal static string MPAdapter_MPAdapterPreamp
        {
            get
            {
                return ResourceManager.GetString("MPAdapter.MPAdapterPreamp", resourceCulture);
            }
        }

        internal static string MPAdapter_MPAdapterUsedLabelText1
        {
            get
            {
                return ResourceManager.GetString("MPAdapter.MPAdapterUsedLabelText1", resourceCulture);
            }
        }

        internal static string MPAdapter_MPAdapterUsedLabelText2
        {
            get
            {
                return ResourceManager.GetString("MPAdapter.MPAdapterUsedLabelText2", resourceCulture);
            }
        }

        internal static string MPAdapter_Title
        {
            get
            {
                return ResourceManager.GetString("MPAdapter.Title", resourceCulture);
            }
        }

        internal static string MPAdapterDuplexMode
        {
            get
            {
                return ResourceManager.GetString("MPAdapterDuplexMode", resourceCulture);
            }
        }
    }
}
