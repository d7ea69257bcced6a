using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using Agilent.SA.Application;
using Keysight.SA.Data;

namespace Agilent.SA.AppCommon
{
    public class OneOfNSelectionButton : ImmediateActionButton
    {
        private System.ComponentModel.Container components;
        protected ListDictionary m_buttonData = new ListDictionary();

        public OneOfNSelectionButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ListDictionary compares keys with Equals rather than by hash, which avoids the
        /// overridden hash code of singleton enums; a missing key gives null.
        /// </summary>
        public object GetData(object key)
        {
            object retVal;
            // this ref comparison is required because the overridden
            // hashcode for singleton enums doesnt play nice with
            // ListDictionary
            /* There is a limitation here - There may be a need for two keys with the same UID
             * As discussed with the CCL team - If there is a need for the same UID, the property
             * may be put to the templates OneOfN key itself - thus making different templates behave differently
             * for the same UID - which is the way it is designed to be
             * I repeat - There probably wont be a two SoftKeys on a panel with the same
             * UID - as they are semantically the same
             */
            if (m_buttonData.Contains(key))
                retVal = m_buttonData[key];
            else
                retVal = null;
            return retVal;
        }

        public void SetData(object key, object val)
        {
            // ListDictionary.Add throws ArgumentException for a key already present, so each key
            // may be set only once.
            m_buttonData.Add(key, val);
            
        }

        protected override void OnClick(EventArgs e)
        {
            // While help is shown, a press only runs the base click and leaves both the parameter
            // and the key state unchanged.
            if (AppHelpProvider.State)
            {
                base.OnClick(e);
                return;
            }

            if (ButtonData != null && !ButtonData.GetType().IsArray)
            {
                // Unlike the selection-branch button, only the first bound parameter kind is
                // written, checked in the order bool, enum, data, string.
                if (SelectedBooleanParameter != null)
                    SelectedBooleanParameter.Value = (bool) ButtonData;
                else if (SelectedEnumParameter != null)
                    SelectedEnumParameter.Value = ButtonData;
                else if (SelectedDataParameter != null)
                    SelectedDataParameter.Value = ButtonData;
                else if (SelectedStringParameter != null)
                    SelectedStringParameter.Value = (string) ButtonData;
            }

            KeyState = SoftKeyStates.Selected;
            SelectedKeyState = true;
            Invalidate();
            base.OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
              UnSubScribeEnumMemberEnabledChanged(SelectedEnumParameter);

              m_buttonData.Clear();
              if (components != null)
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public virtual IStringParameter SelectedStringParameter
        {
            get;set;
        }

        public override IEnumParameter SelectedEnumParameter
        {
          get
          {
            return base.SelectedEnumParameter;
          }
          set
          {
            // Member-enabled tracking moves with the parameter only when it really changes, so
            // reassigning the same parameter does not subscribe twice.
            if (base.SelectedEnumParameter != value)
            {
              UnSubScribeEnumMemberEnabledChanged(base.SelectedEnumParameter);
              base.SelectedEnumParameter = value;
              SubscribeEnumMemberEnabledChanged(value);
            }

            // Clearing runs the unsubscribe again on the already stored value, which is null by
            // then, so the call does nothing.
            if (value == null)
            {
              UnSubScribeEnumMemberEnabledChanged(base.SelectedEnumParameter);
              base.SelectedEnumParameter = value;
            }
          }
        }

        private void SubscribeEnumMemberEnabledChanged(IEnumParameter ep)
        {
          // Enabled state follows the enum member only while the user has not enabled the key
          // explicitly; the handler is removed before being added so it is attached once.
          if (ep != null && UserEnabled == false)
          {
            EnumMemberInfoHashtable emis = ep.Members;
            foreach (DictionaryEntry item in (DictionaryBase)emis)
            {
              var ei = item.Value as EnumMemberInfo;
              if (ei != null && Equals(ei.EnumValue, ButtonData))
              {
                ei.EnabledChanged -= OnMemberInfoEnabledChanged;
                ei.EnabledChanged += OnMemberInfoEnabledChanged;
                // Applies the member's current enabled state immediately instead of waiting for
                // its next change.
                OnMemberInfoEnabledChanged(ei, EventArgs.Empty);
              }
            }
          }
        }

        private void UnSubScribeEnumMemberEnabledChanged(IEnumParameter ep)
        {
          if (ep != null && UserEnabled == false)
          {
            EnumMemberInfoHashtable emis = ep.Members;
            foreach (DictionaryEntry item in (DictionaryBase)emis)
            {
              var ei = item.Value as EnumMemberInfo;
              if (ei != null && Equals(ei.EnumValue, ButtonData))
              {
                ei.EnabledChanged -= OnMemberInfoEnabledChanged;
              }
            }
          }
        }

        private void OnMemberInfoEnabledChanged(object sender, EventArgs e)
        {
          if (UserEnabled)
          {
            return;
          }

          PerformMemberInfoEnableChange(sender as EnumMemberInfo);
        }

        private void PerformMemberInfoEnableChange(EnumMemberInfo emi)
        {
          // The member event may arrive off the UI thread, so the Enabled change is marshalled
          // through UIAction and checked again against ButtonData there.
          this.UIAction(() =>
          {
            if ((ButtonData != null) && (emi != null) && (ButtonData.Equals(emi.EnumValue)))
            {
              this.Enabled = emi.Enabled;
            }
          });
        }

        protected override void OnEnumParamValueChanged(object sender, EventArgs e)
        {
            // do not need to override default behavior for this button
        }
    }
}
