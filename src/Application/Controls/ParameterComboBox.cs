using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Agilent.SA.MessageCatalog;
using Keysight.Ccl.Api;
using Keysight.Ccl.Api.Lxi;
using Keysight.Ccl.Api.ScpiObjectModel;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// Binds a combo box to an enum or boolean parameter. A user selection is written to the
	/// parameter, and parameter changes move the selection.
	/// </summary>
	public class ParameterComboBox : ComboBox
	{
		protected IParameter _parameter;
		protected readonly int c_YesIndex = 1;
		/// <summary>
		/// Never assigned, so it is 0; boolean items must be ordered No at index 0 and Yes at index
		/// 1.
		/// </summary>
		protected readonly int c_NoIndex;
		private readonly IMessageService m_messageService;

		/// <summary>
		/// Set while the control copies the parameter's value into itself, so the resulting
		/// selection change is not written back to the parameter.
		/// </summary>
		private bool m_isParameterUpdating;

		private IContainer components;

		public ParameterComboBox()
		{
            m_messageService = InstrumentServiceProvider.GetService<IMessageService>();
			InitializeComponent();
			SelectedValueChanged += ParameterComboBox_SelectedValueChanged;
		}

		private void ParameterComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			if (_parameter == null)
				//there is nothing to take care of
				return;

            if (null != _parameter && null != SelectedValue)
            {
                if (_parameter is IEnumParameter)
                {
                    // SelectedValue must be an Enum that is a key in Members; the cast throws for
                    // any other value.
                    if (((IEnumParameter)_parameter).Members[(Enum)SelectedValue].Enabled)
                    {
                        //Set the value to the selected value--if the parameter is being updated, then ignore any value changing
                        if (!m_isParameterUpdating)
                            _parameter.Value = SelectedValue;
                    }
                    else
                    {
                        //The value is disabled - do not let the user select an invalid value
                        string message = "The value " + SelectedItem + " is disabled.";
                        // A disabled member cannot be chosen: report the error, put the selection
                        // back on the parameter's current value and stop.
                        m_messageService.PostErrorMsg(ScpiStatusNumber.IllegalParameterValue, message);

                        // force back to previous value
                        SelectedItem = ((IEnumParameter)_parameter).Value;
                        return;
                    }
                }
                else if (_parameter is IBooleanParameter)
                {
                    //Set the value to the selected value--if the parameter is being updated, then ignore any value changing
                    if (!m_isParameterUpdating)
                    {
                        // Any index other than c_YesIndex, including -1 for no selection, is
                        // written as false.
                        if (SelectedIndex == c_YesIndex)
                        {
                            ((IBooleanParameter)_parameter).Value = true;
                        }
                        else
                        {
                            ((IBooleanParameter)_parameter).Value = false;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// The parameter associated with this combobox.
		/// </summary>
		public IParameter Parameter
		{
			get { return _parameter; }
			set {
				// Detach from the previous parameter first, so it no longer drives this control
				// after the swap.
				if (null != _parameter)
				{
					_parameter.AfterValueChanged -= OnParameterValueChanged;
                    _parameter.EnabledChanged -= OnParameterEnabledChanged;

					if (_parameter is IEnumParameter)
					{
                        UnSubScribeEnumMemberEnabledChanged(_parameter as IEnumParameter);
					}
				}
				_parameter = value;
				if (null != _parameter )
				{
					_parameter.AfterValueChanged += OnParameterValueChanged;
					_parameter.EnabledChanged += OnParameterEnabledChanged;

					if (_parameter is IEnumParameter)
					{
                        SubscribeEnumMemberEnabledChanged(_parameter as IEnumParameter);
					}
				}

				// Runs even when the new parameter is null, in which case it changes nothing.
				UpdateItems();
			}
		}

		// need to monitor the Member's enabled attribute
		private void SubscribeEnumMemberEnabledChanged(IEnumParameter ep)
		{
            if (ep != null)
            {
                EnumMemberInfoHashtable h = ep.Members;
                // Members is a hashtable; only entries holding an EnumMemberInfo get a handler.
                foreach (DictionaryEntry e in h)
                {
                    EnumMemberInfo mi = e.Value as EnumMemberInfo;
                    if (mi != null)
                    {
                        mi.EnabledChanged += OnMemberInfoEnabledChanged;
                    }
                }
            }
		}

		private void UnSubScribeEnumMemberEnabledChanged(IEnumParameter ep)
		{
            if (ep != null)
            {
                EnumMemberInfoHashtable h = ep.Members;
                foreach (DictionaryEntry e in h)
                {
                    EnumMemberInfo mi = e.Value as EnumMemberInfo;
                    if (mi != null)
                    {
                        mi.EnabledChanged -= OnMemberInfoEnabledChanged;
                    }
                }
            }
		}

		/* ====================================================================
			 Function Name: UpdateItems
			 Description:  Updates the items of our combobox based on the parameter
						   enum items
		   ====================================================================*/
		private void UpdateItems()
		{
			if (null != _parameter)
			{
				var ep = _parameter as IEnumParameter;
				if (null != ep)
				{
					// Only enum parameters are synced here; a boolean selection is set on its next
					// value change.
					SelectedItem = ep.Value;
					Enabled = ep.Enabled;
				}
			}
		}

        /* ====================================================================
            Function Name: OnParameterEnabledChanged
            Description:  Called when parameter issues parameter enabled as changed
          ====================================================================*/
        private void OnParameterEnabledChanged(object sender, EventArgs e)
        {
            // With no parameter bound there is nothing to read, so nothing is queued.
            if (null == _parameter)
            {
                return;
            }
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                Enabled = _parameter.Enabled;
            });
        }

		/* ====================================================================
			Function Name: OnParameterValueChanged
			Description:  Called when parameter issues parameter value as changed
		  ====================================================================*/
		private void OnParameterValueChanged(object sender, EventArgs e)
		{
			if (null == _parameter)
			{
				return;
			}
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                if (_parameter is IEnumParameter)
                {
                    // Get the parameter
                    var ep = _parameter as IEnumParameter;
                    if (null == ep)
                    {
                        return;
                    }
                    // Set the combo box to the new parameter value
                    m_isParameterUpdating = true;
                    SelectedItem = ep.Value;
                    m_isParameterUpdating = false;
                }
                else if (_parameter is IBooleanParameter)
                {
                    var parameter = _parameter as IBooleanParameter;
                    if (null != parameter)
                    {
                        m_isParameterUpdating = true;
                        if (parameter.Value)
                        {
                            SelectedIndex = c_YesIndex;
                        }
                        else
                        {
                            SelectedIndex = c_NoIndex;
                        }
                        m_isParameterUpdating = false;
                    }
                }
                else
                {
                    m_isParameterUpdating = true;
                    // Parameters that are neither enum nor boolean are shown through SelectedText
                    // as their string form.
                    SelectedText = _parameter.Value.ToString();
                    m_isParameterUpdating = false;
                }

                //Ensure that this control has the focus, which allows the user to change its value without
                //having to select it first.
                Focus();
            });
		}

        /* ====================================================================
            Function Name: OnMemberInfoEnabledChanged
            Description:  Called when Member info issue enabled changed
          ====================================================================*/
        private void OnMemberInfoEnabledChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
            });
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
