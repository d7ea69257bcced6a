/*
 * Supplies the recall-side settings for the shared state-register panel: a recall flag and its
 * help identifiers.
 */
using Agilent.SA.Utils;

namespace Agilent.SA.Application
{
	public class RecallStatePanelInfo : SaveRecallStateRegisterBasePanelInfo
	{
		#region Construction

		public RecallStatePanelInfo(Agilent.SA.InstInterfaces.IDataDictionary data)
			: base(data)
		{
		}

		#endregion

		#region Saveable overrides

		/// <summary>
		/// False makes the shared base panel act as recall instead of save.
		/// </summary>
		protected override bool IsSave
		{
			get
			{
				// This is a recall panel, not a save panel.
				return false;
			}
		}

		protected override int PanelHelpId
		{
			get
			{
				return 2638;
			}
		}

		protected override int EditNamesHelpId
		{
			get
			{
				return 50008;
			}
		}

		protected override int RegisterHelpId
		{
			get
			{
				return 2639;
			}
		}

		protected override int FileActionHelpId
		{
			get
			{
				return 2646;
			}
		}

		#endregion
	}
}
