/*
 * Builds a two-key softkey panel for the display title, a string parameter fetched from the data
 * dictionary. The change key opens an AlphaEditorPanel seeded with the current title and listens
 * for its done or cancel event, and the clear key sets the title to an empty string. Both result
 * handlers make the active function parameter visible again, unhook themselves and dispose the
 * editor.
 */
using System;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Softkey panel for changing and clearing the title shown on the display.
	/// </summary>
	public class ViewTitlePanelInfo : SoftPanelInfo
	{
		private  IBranchSoftKeyInfo _changeTitle;
		private IImmediateActionSoftKeyInfo _clearTitle;
		private IStringParameter _displayTitle;
		private MeasurementViewContainer _measView;

		#region Construction
		/// <summary>
		/// Constructor for the panel
		/// </summary>
		/// <param name="data">Dictionary which contains Layout parameters</param>
		/// <param name="theMeasView">Container for the physical screen area</param>
		public ViewTitlePanelInfo(IDataDictionary data, MeasurementViewContainer theMeasView) : base(data, new object[] { data, theMeasView })
		{
			HelpContext = 3446;
			// May be null; the clear and change handlers check for it, and the done handler relies
			// on the change handler opening an editor only when it is non-null.
			_displayTitle = data.SafeGet<IStringParameter>("DisplayTitle");
			_measView = theMeasView;
			AddKeys();

		}
		private void AddKeys()
		{
			Title = SoftpanelResources.ViewTitle;

			_changeTitle = SoftKeyInfoFactory.CreateInstance(_changeTitle);
			_changeTitle.Name = "_changeTitle";
			_changeTitle.ButtonStyle = BranchStyle.OneLabel;
			_changeTitle.SetMultilineLabels(SoftpanelResources.ChangeTitle);
			_changeTitle.HelpContext = 3447;
			_changeTitle.Click += (sender, e) => OnChangeTitle(sender, e);
			Add(_changeTitle);

			_clearTitle = SoftKeyInfoFactory.CreateInstance(_clearTitle);
			_clearTitle.Name = "_clearTitle";
			_clearTitle.ButtonStyle = ImmediateActionStyle.OneLabel;
			_clearTitle.SetMultilineLabels(SoftpanelResources.ClearTitle);
			_clearTitle.HelpContext = 3448;
			_clearTitle.Click += (sender, e) =>
			{
				if (AppHelpProvider.State) return;
				if (_displayTitle != null)
					_displayTitle.Value = "";
			};
			Add(_clearTitle);

		}

		private void OnChangeTitle(object sender, EventArgs e)
		{
			if (AppHelpProvider.State) return;
			//show the Alpha Editor softkey panel
			SoftPanelContainer parentContainer = ParentControl as SoftPanelContainer;
			if (parentContainer != null && _displayTitle != null)
			{
				// Built without a parameter, so its own done click writes nothing back; the title
				// is written in OnEditDoneEvent from the event's string.
				AlphaEditorPanel alphaEditorPanel = new AlphaEditorPanel(_measView);
				parentContainer.ActiveFunction.ParameterVisible = false;
				// Creates the edit box and subscribes to going inactive before the panel becomes
				// the container's context.
				alphaEditorPanel.ShowEditBox(_displayTitle.Value);
				alphaEditorPanel.DoneEvent += OnEditDoneEvent;
				alphaEditorPanel.CancelEvent += OnCancelEvent;
				parentContainer.SetContext(alphaEditorPanel);
			}
		}
		private void OnEditDoneEvent(object sender, EventArgs e)
		{
			if (AppHelpProvider.State) return;
			StringEventArgs sea = e as StringEventArgs;
			// AlphaEditorPanel raises DoneEvent with StringEventArgs, so this guards only other
			// senders.
			if (sea == null)
				return;
			_displayTitle.Value = sea.Value;
			if ((ParentControl as SoftPanelContainer) != null)
				((SoftPanelContainer)ParentControl).ActiveFunction.ParameterVisible = true;

			AlphaEditorPanel theSender = sender as AlphaEditorPanel;
			if (theSender != null)
			{
				theSender.DoneEvent -= OnEditDoneEvent;
				theSender.CancelEvent -= OnCancelEvent;
				theSender.Dispose();
			}
		}
		private void OnCancelEvent(object sender, EventArgs e)
		{
			//show the old title
			if ((ParentControl as SoftPanelContainer) != null)
				((SoftPanelContainer)ParentControl).ActiveFunction.ParameterVisible = true;

			AlphaEditorPanel theSender = sender as AlphaEditorPanel;
			if (theSender != null)
			{
				// Unhooked before Dispose, because Dispose calls PerformCancel when the show is
				// still in process, as after OnInActiveContext, and that raises CancelEvent again.
				theSender.DoneEvent -= OnEditDoneEvent;
				theSender.CancelEvent -= OnCancelEvent;
				theSender.Dispose();
			}

		}
		#endregion Construction
	}
}
