/*
 * Offers up to seven one-label keys, each carrying a term string, for finishing an input in
 * progress. The constructor checks both term arrays, has AddKeys create all seven keys hidden,
 * then shows one key per entry with the display term as label and the actual term as button data.
 * A click hands that key's data to ProcessClick, which terminates the active function's input with
 * it, ends the input and steps the panel container back.
 */
using System;
using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.Graph;

using Agilent.SA.InstInterfaces;
using Agilent.SA.InstInterfaces.Traces;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Application
{
	public class TermPanelInfo : SoftPanelInfo
	{
		#region Protected Members
		/// <summary>
		/// Fields _button1 to _button7 are filled by AddKeys and must exist before the
		/// constructor's switch writes to them.
		/// </summary>
		protected IImmediateActionSoftKeyInfo _button1;
		protected IImmediateActionSoftKeyInfo _button2;
		protected IImmediateActionSoftKeyInfo _button3;
		protected IImmediateActionSoftKeyInfo _button4;
		protected IImmediateActionSoftKeyInfo _button5;
		protected IImmediateActionSoftKeyInfo _button6;
		protected IImmediateActionSoftKeyInfo _button7;
		protected string _defaultTerm = "";
		#endregion

		public TermPanelInfo(IDataDictionary data, string[] displayTerms, string[] actualTerms, string defaultTerm)
			: base(data, data, displayTerms, actualTerms, defaultTerm)
		{
			// Null arrays or mismatched lengths return before AddKeys, leaving the panel with no
			// keys and _defaultTerm empty; the base constructor has already received the arrays.
			if (displayTerms == null || actualTerms == null)
				return ;

			if (displayTerms.Length != actualTerms.Length)
				return ;

			AddKeys();

			_defaultTerm = defaultTerm;

			// Index i maps to key i + 1; entries past the seventh match no case and are dropped.
			// For example 9 terms fill keys 1 to 7 with terms 0 to 6, while 3 terms leave keys 4
			// to 7 hidden.
			for (int i = 0; i < displayTerms.Length; i++)
			{
				switch (i) 
				{
					case 0:
						_button1.LabelText1 = displayTerms[i];
						_button1.ButtonData = actualTerms[i];
						_button1.Visible = true;
						break;
					case 1:
						_button2.LabelText1 = displayTerms[i];
						_button2.ButtonData = actualTerms[i];
						_button2.Visible = true;
						break;
					case 2:   
						_button3.LabelText1 = displayTerms[i];
						_button3.ButtonData = actualTerms[i];
						_button3.Visible = true;
						break;
					case 3:
						_button4.LabelText1 = displayTerms[i];
						_button4.ButtonData = actualTerms[i];
						_button4.Visible = true;
						break;
					case 4:
						_button5.LabelText1 = displayTerms[i];
						_button5.ButtonData = actualTerms[i];
						_button5.Visible = true;
						break;
					case 5:
						_button6.LabelText1 = displayTerms[i];
						_button6.ButtonData = actualTerms[i];
						_button6.Visible = true;
						break;
					case 6:
						_button7.LabelText1 = displayTerms[i];
						_button7.ButtonData = actualTerms[i];
						_button7.Visible = true;
						break;
				}		
			}
		}

        #region Protected Members
		/// <summary>
		/// Virtual so a derived panel can build its own keys; an override must still assign all
		/// seven fields, since the constructor uses them without null checks.
		/// </summary>
		protected virtual void AddKeys()
		{
			Title = "Units";
			Name = "_termPanel";
			_button1 = SoftKeyInfoFactory.CreateInstance(_button1);
			_button1.Name = "_button1";
            _button1.ButtonStyle = ImmediateActionStyle.OneLabel;
			// Keys start hidden; the constructor shows only those that receive a term.
			_button1.Visible = false;
			// The delegate reads ButtonData when clicked, so it sends the term the constructor
			// stored after AddKeys returned.
			_button1.Click = delegate(object sender, EventArgs e)
				{
					ProcessClick(_button1.ButtonData as string);
				};
			Add(_button1);

			_button2 = SoftKeyInfoFactory.CreateInstance(_button2);
			_button2.Name = "_button2";
            _button2.ButtonStyle = ImmediateActionStyle.OneLabel;
			_button2.Visible = false;
			_button2.Click = delegate(object sender, EventArgs e)
			{
				ProcessClick(_button2.ButtonData as string);
			};
			Add(_button2);

			_button3 = SoftKeyInfoFactory.CreateInstance(_button3);
			_button3.Name = "_button3";
            _button3.ButtonStyle = ImmediateActionStyle.OneLabel;
			_button3.Visible = false;
			_button3.Click = delegate(object sender, EventArgs e)
			{
				ProcessClick(_button3.ButtonData as string);
			};
			Add(_button3);

			_button4 = SoftKeyInfoFactory.CreateInstance(_button4);
			_button4.Name = "_button4";
            _button4.ButtonStyle = ImmediateActionStyle.OneLabel; 
			_button4.Visible = false;
			_button4.Click = delegate(object sender, EventArgs e)
			{
				ProcessClick(_button4.ButtonData as string);
			};
			Add(_button4);

			_button5 = SoftKeyInfoFactory.CreateInstance(_button5);
			_button5.Name = "_button5";
            _button5.ButtonStyle = ImmediateActionStyle.OneLabel; 
			_button5.Visible = false;
			_button5.Click = delegate(object sender, EventArgs e)
			{
				ProcessClick(_button5.ButtonData as string);
			};
			Add(_button5);

			_button6 = SoftKeyInfoFactory.CreateInstance(_button6);
			_button6.Name = "_button6";
            _button6.ButtonStyle = ImmediateActionStyle.OneLabel;
			_button6.Visible = false;
			_button6.Click = delegate(object sender, EventArgs e)
			{
				ProcessClick(_button6.ButtonData as string);
			};
			Add(_button6);

			_button7 = SoftKeyInfoFactory.CreateInstance(_button7);
			_button7.Name = "_button7";
            _button7.ButtonStyle = ImmediateActionStyle.OneLabel;
			_button7.Visible = false;
			_button7.Click = delegate(object sender, EventArgs e)
			{
				ProcessClick(_button7.ButtonData as string);
			};
			Add(_button7);
		}
		#endregion

		/// <summary>
		/// Receives null if a key's ButtonData is not a string, because of the as cast in each
		/// click delegate.
		/// </summary>
		private void ProcessClick(string termination)
		{
			// The click does nothing unless there is a container with an active function whose
			// input is in progress.
			SoftPanelContainer panelContainer = ParentControl as SoftPanelContainer;

			// This will usually apply a custom termination to the active function pointed to by the panel container
			if (panelContainer != null && 
				panelContainer.ActiveFunction != null && 
				panelContainer.ActiveFunction.InputInProgress())
			{
				// The term is applied before EndInput closes the entry, and Previous then leaves
				// this panel.
				panelContainer.ActiveFunction.TerminateInput(termination);
				panelContainer.ActiveFunction.EndInput();
				panelContainer.Previous();
			}
		}
	}
}
