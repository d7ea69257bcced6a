using Agilent.SA.AppCommon;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Data;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
	public class SigIdModePanelInfo : SoftPanelInfo
	{
		private IOneOfNSelectionSoftKeyInfo m_suppress;
		private IOneOfNSelectionSoftKeyInfo m_shift;

		#region construction
		public SigIdModePanelInfo(IDataDictionary dic)
			: base(dic)
		{
			InitializePanel();
		}

		void InitializePanel()
		{
			//add first item in the OneOfN mechanism. SupressImage
			m_suppress = SoftKeyInfoFactory.CreateInstance(m_suppress);
			((IImmediateActionSoftKeyInfo)m_suppress).ButtonStyle = ImmediateActionStyle.TwoLabels;
			m_suppress.SetMultilineLabels(SoftpanelResources.ImageSuppress1);
			m_suppress.ButtonData = SigIDMode.ImageSuppress;
			m_suppress.Visible = true;
			m_suppress.Enabled = true;
			// Selecting this mode also closes the panel and returns to the previous one.
			m_suppress.BranchContext = ReturnToPrevious; //clicking this item in the OneOfN mechanism will close the panel.
			m_suppress.HelpContext = 44210;
			Add(m_suppress);

			//second item in the OneOfN mechanism: ImageShift
			m_shift = SoftKeyInfoFactory.CreateInstance(m_shift);
			((IImmediateActionSoftKeyInfo)m_shift).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_shift.SetMultilineLabels(SoftpanelResources.ImageShift);
			m_shift.ButtonData = SigIDMode.ImageShift;
			m_shift.Visible = true;
			m_shift.Enabled = true;
			m_shift.BranchContext = ReturnToPrevious;
			m_shift.HelpContext = 44211;
			Add(m_shift);

			//the list is bound to a parameter; selecting an item sets the parameter value.
			OneOfNInfoList theList = new OneOfNInfoList();
			theList.Add(m_suppress);
			theList.Add(m_shift);
			theList.BindParameter = _dataDictionary.SafeGet <IEnumParameter>("SigIDMode");
			OneOfNInfoListCollection.Add(theList);

			//last we make sure to set the Title and HelpContext for the panel.
			Title = SoftpanelResources.SignalIDModeTitle;
			HelpContext = 3073;
		}
		#endregion construction
	}
}
