using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Agilent.SA.Application {
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
	[DebuggerNonUserCode]
	public class SaveRecallRegister {
		//used to do Lookup.
		private static ResourceManager resourceMan;

		//used to Lookup the text.
		private static CultureInfo resourceCulture;

		/*Do not make any instance*/
		internal SaveRecallRegister() {
		}

		/*Find the resource file and bind the resouce with resouceMan*/
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager {
			get {
				if((resourceMan == null)) {
					ResourceManager temp = new ResourceManager("FrameworkPresentation.SoftPanelInfo.SaveRecallRegister", typeof(SaveRecallRegister).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		public static string EditNames_Title {
			get {
				return ResourceManager.GetString("EditNames_Title", resourceCulture);
			}
		}

		public static string EditRegisterNames_Line1 {
			get {
				return ResourceManager.GetString("EditRegisterNames_Line1", resourceCulture);
			}
		}

		public static string EditRegisterNames_Line2 {
			get {
				return ResourceManager.GetString("EditRegisterNames_Line2", resourceCulture);
			}
		}

		public static string Empty {
			get {
				return ResourceManager.GetString("Empty", resourceCulture);
			}
		}

		public static string FromFile {
			get {
				return ResourceManager.GetString("FromFile", resourceCulture);
			}
		}

		public static string FromTrace {
			get {
				return ResourceManager.GetString("FromTrace", resourceCulture);
			}
		}

		public static string LastDateFormat {
			get {
				return ResourceManager.GetString("LastDateFormat", resourceCulture);
			}
		}

		public static string RecallState_Title {
			get {
				return ResourceManager.GetString("RecallState_Title", resourceCulture);
			}
		}

		public static string RecallTrace_Title {
			get {
				return ResourceManager.GetString("RecallTrace_Title", resourceCulture);
			}
		}

		public static string RegisterFormat {
			get {
				return ResourceManager.GetString("RegisterFormat", resourceCulture);
			}
		}

		public static string SaveState_Title {
			get {
				return ResourceManager.GetString("SaveState_Title", resourceCulture);
			}
		}

		public static string SaveTrace_Title {
			get {
				return ResourceManager.GetString("SaveTrace_Title", resourceCulture);
			}
		}

		public static string ToFile {
			get {
				return ResourceManager.GetString("ToFile", resourceCulture);
			}
		}

		public static string ToTrace {
			get {
				return ResourceManager.GetString("ToTrace", resourceCulture);
			}
		}
		public static string TracePrefix {
			get {
				return ResourceManager.GetString("TracePrefix", resourceCulture);
			}
		}
	}
}
