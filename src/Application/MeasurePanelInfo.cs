/*
 * Builds a softkey panel with one one-of-N key per application measurement. Measurements on the
 * application's unlicensed list get no key, those in its disabled list get a disabled key, and the
 * current measurement's key starts selected. A click shows that measurement's help when help mode
 * is on; otherwise the switch is queued to a thread-pool thread, and an InstrumentException is
 * logged and shown in a message box. Display names may hold up to three '|'-separated parts, which
 * become label and supplemental lines. Help lookup reads the key at a position on the parent
 * container's current panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.SA.AppCommon;

using Agilent.SA.InstInterfaces;
using Agilent.SA.Graph.DrawEngine;

using Keysight.SA.Data.Storage;
using Keysight.Ccl.Api;
using System.Threading;
using Agilent.SA.MessageCatalog;
using Agilent.SA.SystemInternal;
using System.Windows.Forms;

namespace Agilent.SA.Application
{
	public class MeasurePanelInfo : SoftPanelInfo
	{
		protected IApplication _application;

		// Fix for JPN15-584, don't add measurement softkey if unlicensed
		private List<string> _unlicensed;

        /// <summary>
        /// Holds measurement objects rather than names; AddKeys matches against it by Contains on
        /// the measurement itself.
        /// </summary>
        private ArrayList _disabledMeasurements;

		public MeasurePanelInfo(IDataDictionary data, IApplication app)
			: base(data, new object[] { data, app })
		{
			_application = app;
			if (_application != null)
			{
				// The casts require the application to derive from ApplicationBase, otherwise
				// InvalidCastException is thrown here.
				_unlicensed = ((ApplicationBase)_application).UnlicensedMeasurements;
                _disabledMeasurements = ((ApplicationBase)_application).DisabledMeasurements;
			}
			// AddKeys is virtual and runs from this constructor, so a derived override runs before
			// the derived class's own constructor body.
			AddKeys();
		}

        public void ShowHelp(SoftKeyPosition position)
        {
            SoftPanelContainer parentContainer = ParentControl as SoftPanelContainer;

            if (parentContainer == null)
            {
                return;
            }
            
            SoftPanel currentSoftkeyPanel = parentContainer.CurrentContext;
			if(currentSoftkeyPanel != null)
			{
				// A More key carrying the localized More label pages forward instead of showing
				// help.
				if (currentSoftkeyPanel[position] is MoreButton
					&& (currentSoftkeyPanel[position] as MoreButton).LabelText1
					== ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.More))
				{
					this.NextPage();
				}
				else
				{
					AppHelpProvider.Show(GetHelpContext(position));
				}
			}
        }

		/// <summary>
		/// Returns the measurement's own help context when the key's ButtonData is a measurement,
		/// otherwise the panel's HelpContext, which AddKeys sets to 4008.
		/// </summary>
		public int GetHelpContext(SoftKeyPosition keyPosition)
		{
			//Set up the default resource
			int helpResource = this.HelpContext;

			SoftPanelContainer softPanelContainer = ParentControl as SoftPanelContainer;
			if (softPanelContainer == null)
			{
				return helpResource;
			}

			SoftPanel activeSoftPanel = softPanelContainer.CurrentContext;

			IMeasurement measurement = activeSoftPanel[keyPosition].ButtonData as IMeasurement;
			
			if(measurement != null)
			{
                // Assumes every measurement derives from MeasurementBase.
                return ((MeasurementBase)measurement).HelpContext;
			}

			return helpResource; 
		}

		protected virtual void AddKeys()
		{
            this.Title = "Measurements";
            this.Name = "_measruements";
            
            //save help topic in application
            HelpContext = 4008;

			// With no application or no measurements, the panel keeps its title and help id but
			// has no keys.
			if (_application == null || _application.Measurements.Count == 0)
			{
				return;
			}

            foreach (KeyValuePair<string, IMeasurement> kvp in _application.Measurements)
            {
                IOneOfNSelectionSoftKeyInfo key = null; 
                // The null variable only fixes the static type that the factory call resolves
                // against; the returned instance replaces it.
                key = SoftKeyInfoFactory.CreateInstance(key);
                IMeasurement measurement = kvp.Value;

                // Fix for JPN15-584, don't add measurement softkey if unlicensed
                if (_unlicensed == null || !_unlicensed.Contains(measurement.Name))
                {
                    AddNameToButton(key, measurement.DisplayName);

                    key.ButtonData = measurement;
                    key.HelpContext = ((MeasurementBase)measurement).HelpContext;
                    key.Click = new EventHandler(
                        delegate(object sender, EventArgs e)
                        {
                            this.OnMeasurementSelected(sender, e);
                        });

                    // Reference comparison: only the very object held as CurrentMeasurement is
                    // marked selected.
                    if (_application.CurrentMeasurement == measurement)
                    {
                        key.SelectedKeyState = true;
                        key.KeyState = SoftKeyStates.Selected;
                    }
                    else
                    {
                        key.SelectedKeyState = false;
                        key.KeyState = SoftKeyStates.Normal;
                    }
                    // Disabled measurements still get a visible key; OnMeasurementSelected also
                    // ignores clicks on disabled buttons outside help mode.
                    if (_disabledMeasurements.Contains(measurement)) key.Enabled = false;

                    this.Add(key);
                }
            }
		}

		void OnMeasurementSelected(object sender, EventArgs e)
		{
			// The direct cast throws on a sender that is not a button, so the null check only
			// covers a null sender.
			OneOfNSelectionButton button = (OneOfNSelectionButton)sender;
			if (button == null)
			{
				return;
			}

            // In help mode the click only shows help, and the switch below does not run.
            if (AppHelpProvider.State)
            {
                // Help mode is tested before Enabled, so even a disabled key shows its
                // measurement's help.
                MeasurementBase m = button.ButtonData as MeasurementBase;
                AppHelpProvider.Show("Measure", m.HelpContext);
                return;
            }
            if (button.Enabled == false) return;

			IMeasurement measurement = button.ButtonData as IMeasurement;
			if (measurement != null)
			{
				// The switch runs on a pool thread, so the click handler returns without waiting
				// for it.
				ThreadPool.QueueUserWorkItem(SwitchMeasurementProc, measurement);
			}
		}

		void SwitchMeasurementProc(Object obj)
		{
			IMeasurement measurement = obj as IMeasurement;
			if (measurement != null)
			{
				try
				{
					// Only InstrumentException is caught here.
					_application.CurrentMeasurement = measurement;
				}
				catch (InstrumentException e)
				{
					MessageLogger.Instance.PublishException("Failed to switch to " + measurement.ToString(), e);
					MessageBox.Show("Failed to switch to " + measurement.ToString(), "Error");
				}
			}
		}

		/// <summary>
		/// Splits the display name on '|'. For example, "A" sets one label, "A|B" gives TwoLabels,
		/// "A|(B)" gives one label plus supplemental "(B)", "A|B|C" gives ThreeLabels, "A|B|[C]"
		/// gives two labels plus one supplemental, and "A|(B)|(C)" gives one label plus two
		/// supplementals. With four or more parts no text is set.
		/// </summary>
		private void AddNameToButton(IOneOfNSelectionSoftKeyInfo btn, string measName)
		{
			string[] splits = measName.Split('|');
			if (splits.Length == 1)
			{
				btn.LabelText1 = measName;
				return;
			}
			if (splits.Length == 2)
			{
				btn.LabelText1 = splits[0];
				// A part counts as bracketed when it starts with "(" and ends with ")", or starts
				// with "[" and ends with "]"; mixed pairs such as "(x]" do not match.
				if ((splits[1].IndexOf("(") == 0 && splits[1].LastIndexOf(")") == splits[1].Length - 1) ||
					(splits[1].IndexOf("[") == 0 && splits[1].LastIndexOf("]") == splits[1].Length - 1))
				{
					((IImmediateActionSoftKeyInfo)btn).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
					btn.SupplementalText = splits[1];
					return;
				}
				((IImmediateActionSoftKeyInfo)btn).ButtonStyle = ImmediateActionStyle.TwoLabels;
				btn.LabelText2 = splits[1];
				return;
			}
			if (splits.Length == 3)
			{
				btn.LabelText1 = splits[0];
				if ((splits[1].IndexOf("(") == 0 && splits[1].LastIndexOf(")") == splits[1].Length - 1) ||
					(splits[1].IndexOf("[") == 0 && splits[1].LastIndexOf("]") == splits[1].Length - 1))
				{
					if ((splits[2].IndexOf("(") == 0 && splits[2].LastIndexOf(")") == splits[2].Length - 1) ||
						(splits[2].IndexOf("[") == 0 && splits[2].LastIndexOf("]") == splits[2].Length - 1))
					{
						((IImmediateActionSoftKeyInfo)btn).ButtonStyle = ImmediateActionStyle.OneLabelTwoSupplemental;
						btn.SupplementalText = splits[1];
						btn.SupplementalText2 = splits[2];
					}
					// If the second part is bracketed but the third is not, only LabelText1 is set
					// and the style is left as created.
					return;
				}
				else if ((splits[1].IndexOf("(") == 0 && splits[1].LastIndexOf("$") == splits[1].Length - 1) ||
					(splits[1].IndexOf("[") == 0 && splits[1].LastIndexOf("$") == splits[1].Length - 1))
				{
					((IImmediateActionSoftKeyInfo)btn).ButtonStyle = ImmediateActionStyle.OneLabelTwoSupplemental;
					// A trailing "$" on a bracket-opened second part is dropped, so "A|(B$|C"
					// yields supplemental "(B" and second supplemental "C".
					btn.SupplementalText = splits[1].Substring(0, splits[1].Length - 1);
					btn.SupplementalText2 = splits[2];
					return;
				}

				if ((splits[2].IndexOf("(") == 0 && splits[2].LastIndexOf(")") == splits[2].Length - 1) ||
					(splits[2].IndexOf("[") == 0 && splits[2].LastIndexOf("]") == splits[2].Length - 1))
				{
					((IImmediateActionSoftKeyInfo)btn).ButtonStyle = ImmediateActionStyle.TwoLabelsOneSupplemental;
					btn.LabelText2 = splits[1];
					btn.SupplementalText = splits[2];
					return;
				}
				((IImmediateActionSoftKeyInfo)btn).ButtonStyle = ImmediateActionStyle.ThreeLabels;
				btn.LabelText2 = splits[1];
				btn.LabelText3 = splits[2];
				return;
			}
		}
	}
}
