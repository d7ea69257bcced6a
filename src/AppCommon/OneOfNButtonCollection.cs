/*
 * Groups one-of-N soft keys and keeps their selected state in line with one bound parameter of
 * enum, int, string or boolean type. Each parameter setter unhooks the old parameter's
 * AfterValueChanged handler, hooks the new one, and pushes the parameter into member keys. It then
 * marks a key Selected when its ButtonData matches the parameter value. The value-change handlers
 * re-run that matching over all members, which are treated as SoftKey instances. Connect hooks
 * help-stopped so states are recomputed after help ends. Disconnect drops every subscription and
 * empties the list.
 */
using System;
using System.Collections;
using Agilent.SA.Application;
using Keysight.SA.Data;

namespace Agilent.SA.AppCommon
{
    public class OneOfNButtonCollection: ArrayList
    {
        /// <summary>
        /// The four fields are independent: setting one never clears the others, and
        /// RefreshKeyStates treats a match on any bound field as selected.
        /// </summary>
        private IEnumParameter _enumParam;         // a collection has only one masterhold parameters
        private IIntParameter _intParam;
        private IStringParameter _stringParam;
        private IBooleanParameter _boolParam; 

        /// <summary>
        /// Wired by Connect; recomputes every key's selection from the bound parameters when the
        /// help provider reports that help has stopped.
        /// </summary>
        private void OnHelpStopped(object sender, EventArgs e)
        {
            RefreshKeyStates();
        }

        /// <summary>
        /// These typed overloads narrow what callers add through this API, though the inherited
        /// ArrayList Add still accepts any object.
        /// </summary>
        public void Add(OneOfNSelectionButton btn)
        {
            base.Add (btn);
        }

        public bool Contains(OneOfNSelectionButton btn)
        {
            return base.Contains (btn);
        }

        public void Add(OneOfNBranchButton btn)
        {
            base.Add(btn);
        }

        public bool Contains(OneOfNBranchButton btn)
        {
            return base.Contains(btn);
        }


        public IEnumParameter SelectedEnumParameter
        {
            get { return _enumParam; }
            set
            {
                // Unsubscribing first stops a previously bound parameter from driving these keys
                // after it is replaced.
                if( _enumParam != null )
                    _enumParam.AfterValueChanged -= OnEnumValueChanged;
                _enumParam = value;
                if( _enumParam != null )
                {
                    _enumParam.AfterValueChanged += OnEnumValueChanged;
                    foreach(var obj in this)
                    {
                        var btn = obj as SoftKey;
                        // Branch buttons keep their own enum parameter here, but they still get
                        // selection updates because OnEnumValueChanged walks every member.
                        if (btn != null && !(obj is OneOfNBranchButton))
                        {
                            btn.SelectedEnumParameter = _enumParam;
                            UpdateKeyStates(btn, _enumParam.Value);
                        }
                    }
                    // A further full pass after binding covers members skipped above, such as
                    // branch buttons.
                    OnEnumValueChanged(this, System.EventArgs.Empty);
                }
            }
        }

        public IStringParameter SelectedStringParameter
        {
            get { return _stringParam; }
            set
            {
                if (_stringParam != null)
                    _stringParam.AfterValueChanged -= OnStringParamValueChanged;
                _stringParam = value;
                if (_stringParam != null)
                {
                    _stringParam.AfterValueChanged += OnStringParamValueChanged;
                    // Only OneOfNSelectionButton members receive the string parameter; other keys
                    // are updated solely through OnStringParamValueChanged.
                    for (int i = 0; i < Count; i++)
                    {
                        var btn = this[i] as OneOfNSelectionButton;
                        if (btn != null)
                        {
                            btn.SelectedStringParameter = _stringParam;
                            UpdateKeyStates(btn, _stringParam.Value);
                        }
                    }
                }
            }
        }

        public IBooleanParameter SelectedBooleanParameter
        {
            get { return _boolParam; }
            set
            {
                if( _boolParam != null )
                    _boolParam.AfterValueChanged -= OnBoolParameterValueChanged;
                _boolParam = value;
                if( _boolParam != null )
                    _boolParam.AfterValueChanged += OnBoolParameterValueChanged;
                // Unlike the enum setter, this loop also runs when null is assigned, clearing the
                // boolean parameter on each key without touching its selection state.
                foreach(var obj in this)
                {
                    var btn = obj as SoftKey;
                    if (btn != null && !(obj is OneOfNBranchButton))
                    {
                        btn.SelectedBooleanParameter = _boolParam;
                        if( _boolParam != null )
                           UpdateKeyStates(btn, _boolParam.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Every member, including branch buttons, is re-evaluated against the new boolean value.
        /// </summary>
        private void OnBoolParameterValueChanged(object sender, System.EventArgs e)
        {
            for( int i = 0; i < Count; i++ )
            {
                var btn = this[i] as SoftKey;
                UpdateKeyStates( btn, _boolParam.Value );
            }
        }

        private void OnStringParamValueChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < Count; i++)
            {
                var btn = this[i] as SoftKey;
                UpdateKeyStates(btn, _stringParam.Value);
            }
        }

        /// <summary>
        /// Assigns order[i] as ButtonData of the member at position i, so order needs at least
        /// Count entries; with keys A, B, C and order {X, Y, Z}, A gets X. Non-SoftKey members are
        /// skipped but keep their slot.
        /// </summary>
        public void SetOrder(System.ValueType[] order)
        {
            for( int i = 0; i < Count; i++ )
            {
                if( this[i] is SoftKey )
                {
                    ((SoftKey)this[i]).ButtonData = order[i];
                }
            }
        }
       
        public IIntParameter SelectedIntParam
        {
            get { return _intParam; }
            set
            {
                if( _intParam != null )
                    _intParam.AfterValueChanged -= OnIntValueChanged;
                _intParam = value;
                if( _intParam != null )
                    _intParam.AfterValueChanged += OnIntValueChanged;
                // Unlike the enum and bool setters, every SoftKey here, branch buttons included,
                // gets the int as its data parameter.
                for( int i = 0; i < Count; i++ )
                {
                    var btn = this[i] as SoftKey;
                    if( btn != null )
                    {
                        btn.SelectedDataParameter = _intParam;
                        if( _intParam != null )
                            UpdateKeyStates( btn, _intParam.Value );
                    }
                }
            }
        }
        
        private void OnEnumValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < Count; i++)
            {
                var btn = this[i] as SoftKey;
                UpdateKeyStates(btn, _enumParam.Value);
            }
        }

        private void OnIntValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < Count; i++)
            {
                var btn = this[i] as SoftKey;
                UpdateKeyStates(btn, _intParam.Value);
            }
        }

        /// <summary>
        /// Keys with no ButtonData are left as they are; matching against the value is delegated to
        /// SoftPanelInfo.IsSelected.
        /// </summary>
        private void UpdateKeyStates( SoftKey skey, object val )
        {
            if (skey.ButtonData == null)
            {
                return;
            }
            if( SoftPanelInfo.IsSelected( skey.ButtonData, val ) )
            {
                skey.SelectedKeyState = true;
                skey.KeyState = SoftKeyStates.Selected;
            }
            else
            {
                skey.KeyState = SoftKeyStates.Normal;
                skey.SelectedKeyState = false;
            }
        }

        /// <summary>
        /// Compares ButtonData directly rather than through SoftPanelInfo.IsSelected. The foreach
        /// casts each member to SoftKey, so a member of another type throws.
        /// </summary>
        public void RefreshKeyStates()
        {
            foreach( SoftKey skey in this )
            {
                if( skey != null && skey.ButtonData != null )
                {
                    // Enum values compare by value while int, bool and string values are
                    // unboxed; a key whose ButtonData has another type throws InvalidCastException
                    // when that parameter is bound.
                    if( _enumParam != null && object.Equals(skey.ButtonData, _enumParam.Value) ||
                        _intParam != null && (int)skey.ButtonData == _intParam.Value ||
                        _boolParam != null && (bool)skey.ButtonData == _boolParam.Value ||
                        _stringParam != null && (string)skey.ButtonData == _stringParam.Value )
                    {
                        skey.KeyState = SoftKeyStates.Selected;
                        skey.SelectedKeyState = true;
                    }
                    else
                    {
                        skey.KeyState = SoftKeyStates.Normal;
                        skey.SelectedKeyState = false;
                    }
                }
            }
        }

        /// <summary>
        /// Removing before adding keeps repeated Connect calls from registering the handler twice,
        /// so one help-stopped event gives one refresh.
        /// </summary>
        public void Connect()
        {
            AppHelpProvider.HelpStoppedEvent -= OnHelpStopped;
            AppHelpProvider.HelpStoppedEvent += OnHelpStopped;
        }

        /// <summary>
        /// Detaches from help and all four parameters but keeps the field references. Clear then
        /// empties the list without disposing the keys.
        /// </summary>
        public void Disconnect()
        {
            AppHelpProvider.HelpStoppedEvent -= OnHelpStopped;
            if( _enumParam != null )
                _enumParam.AfterValueChanged -= OnEnumValueChanged;
            if( _intParam != null )
                _intParam.AfterValueChanged -= OnIntValueChanged;
            if( _boolParam != null )
                _boolParam.AfterValueChanged -= OnBoolParameterValueChanged;
            if (_stringParam != null)
                _stringParam.AfterValueChanged -= OnStringParamValueChanged;
            Clear();
        }
    }
}
