/*
 * Concrete register-name edit panels that fill in the abstract settings of
 * RegisterNamesEditPanelInfo: the data-dictionary key that holds the names, how many register keys
 * to build, how many blank keys come before them, and which help ids to use. The trace panel
 * builds 16 keys after 3 blanks. The state panels share a base that builds 16 keys after 2 blanks,
 * or 6 when the license check reports named state registers unsupported; the save and recall
 * panels differ only in their help ids.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Agilent.SA.Dsp;

using Agilent.SA.LogicalLicenseInterfaces;

namespace Agilent.SA.Application
{
	public class EditTraceRegisterNamesPanelInfo : RegisterNamesEditPanelInfo
	{
		public EditTraceRegisterNamesPanelInfo(IDataDictionary data)
			: base(data)
		{
		}

		protected override int MaxRegisterCount
		{
			get
			{
				if (!LicensedRegisterCountInfo.TraceNamedRegistersSupported)
				{
					return 16;
				}
				return 16;
			}
		}

		protected override string RegisterNamesKey
		{
			get { return("TraceRegisterNames"); }
		}

		protected override int PanelHelpId
		{
			get { return(-1); }
		}

		protected override int EditNameHelpId
		{
			get { return(-1); }
		}

		public override int LeadingBlankKeys { get { return (3); } }
	}

	public abstract class EditStateRegisterNamesPanelInfo : RegisterNamesEditPanelInfo
	{
		public EditStateRegisterNamesPanelInfo(IDataDictionary data)
			: base(data)
		{
		}

		/// <summary>
		/// Example: without StateNamedRegistersSupported, the panel shows 2 blanks plus 6 register
		/// keys; with it, 2 blanks plus 16.
		/// </summary>
		protected override int MaxRegisterCount
		{
			get
			{
				if (!LicensedRegisterCountInfo.StateNamedRegistersSupported)
				{
					return 6;
				}
				return 16;
			}
		}

		/// <summary>
		/// The save and recall panels both look up this same key, so they bind their keys to the
		/// same dictionary entry.
		/// </summary>
		protected override string RegisterNamesKey
		{
			get { return("StateRegisterNames"); }
		}

		public override int LeadingBlankKeys { get { return (2); } }
	}

	public class EditSaveStateRegisterNamesPanelInfo : EditStateRegisterNamesPanelInfo
	{
		public EditSaveStateRegisterNamesPanelInfo(IDataDictionary data)
			: base(data)
		{
		}

		protected override int PanelHelpId
		{
			get { return(50009); }
		}

		protected override int EditNameHelpId
		{
			get { return(2602); }
		}
	}

	public class EditRecallStateRegisterNamesPanelInfo : EditStateRegisterNamesPanelInfo
	{
		public EditRecallStateRegisterNamesPanelInfo(IDataDictionary data)
			: base(data)
		{
		}

		protected override int PanelHelpId
		{
			get { return(50008); }
		}

		protected override int EditNameHelpId
		{
			get { return(2639); }
		}
	}
}
