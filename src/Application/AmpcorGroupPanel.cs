using System;
using Agilent.SA.AppCommon;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Correction Group menu: switches the correction group on or off and opens its table editor.
	/// </summary>
	public class AmpcorGroupPanel : SoftPanelInfo
	{
		/// <summary>
		/// The group table editor, made and bound to the range files once, like the single
		/// correction table of AmpCorForm.
		/// </summary>
		private static AmpCorGroupTableEditorView s_tableEditorView;

		protected IRotarySoftKeyInfo _groupStateBtn = null;
		protected IBranchSoftKeyInfo _editBtn = null;

		/// <summary>
		/// args[0] is the measurement view the table editor panel works in.
		/// </summary>
		public AmpcorGroupPanel(IDataDictionary data, object[] args)
			: base(data, args)
		{
			MeasurementViewContainer measView = (MeasurementViewContainer)args[0];
			Title = SoftpanelResources.CorrectionGroup;
			HelpContext = 44347;

			_groupStateBtn = SoftKeyInfoFactory.CreateInstance(_groupStateBtn);
			_groupStateBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
			_groupStateBtn.HelpContext = 44348;
			_groupStateBtn.SetMultilineLabels(SoftpanelResources.CorrectionGroup);
			_groupStateBtn.Position = 0;
			_groupStateBtn.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
			_groupStateBtn.SelectedBooleanParameter = data.SafeGet<IBooleanParameter>("AmpcorGroupState");
			Add(_groupStateBtn);

			if (s_tableEditorView == null)
			{
				s_tableEditorView = new AmpCorGroupTableEditorView(data);
				s_tableEditorView.TableEditorResult.BindDataSource(data.SafeGet<IListParameterArray>("AmpcorGroupRangeCorrFile"),
					data.SafeGet<IListParameterArray>("AmpcorGroupRangeCorrFileError"));
				s_tableEditorView.LayoutView();
				AmpCorForm.ShowWhileEditing(data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState"), s_tableEditorView, () => { }, () => { });
			}
			_editBtn = SoftKeyInfoFactory.CreateInstance(_editBtn);
			_editBtn.ButtonStyle = BranchStyle.OneLabel;
			_editBtn.HelpContext = 44352;
			_editBtn.SetMultilineLabels(SoftpanelResources.Edit);
			_editBtn.Position = 1;
			_editBtn.BranchContext = new SoftPanelActivationInfo(typeof(CorrGroupTableEditPanelInfo), new object[]
				{
					data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState"),
					s_tableEditorView.TableEditorResult, measView
				});
			Add(_editBtn);
		}
	}
}
