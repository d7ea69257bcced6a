/*
 * Extends the branch key so that its indirect line can show two enum values in brackets. The first
 * comes from SelectedEnumParameter and the second from SelectedEnumParameter2, as in
 * "[first,second]". Binding the second parameter subscribes to its change events and data-binds
 * Enum2Value and Enum2Enabled. Each change of either parameter rebuilds IndirectText directly.
 * DoEnable also lets the second parameter's enabled state keep the key enabled.
 */
using System;
using System.ComponentModel;
using Keysight.SA.Data;
using Agilent.SA.Application;
using System.Windows.Forms;

namespace Agilent.SA.AppCommon
{
    public class BranchButtonIndirect : BranchButtonBase
    {
        /// <summary>
        /// When true, the second value text comes from the IndirectText2 setter or from the
        /// formatted value cached at binding. When false, each change of the second parameter
        /// replaces it with that parameter's ToString().
        /// </summary>
        private bool m_useIndirectText2ValueProperty = true;

        #region SelectedEnumParameter2

        [Browsable(false)]
        public object Enum2Value { get; set; }
        [Browsable(false)]
        public bool Enum2Enabled { get; set; }

        private string _indirectText2;
        [Localizable(true)]
        [Browsable(true)]
        public string IndirectText2
        {
            get { return _indirectText2; }
            set
            {
                string oldText2 = _indirectText2;
                _indirectText2 = value;
                // The brackets are stripped to get the body. For example, "[Auto,Low]" gives
                // "Auto,Low".
                string curBodyText = (IndirectText ?? string.Empty).Replace("[", "").Replace("]", "");

                // A second value already shown is dropped so that it is replaced, not appended to.
                if (!string.IsNullOrEmpty(oldText2) && curBodyText.EndsWith(oldText2))
                {
                    // The old second value and the space before it are cut off. For example, body
                    // "Auto,Low" with old text "Low" leaves head "Auto,".
                    string head = curBodyText.Substring(0, curBodyText.Length - oldText2.Length).TrimEnd();
                    if (head.EndsWith(","))
                    {
                        // The comma is removed only when present. For example, body "Low" with old
                        // text "Low" leaves head "" and keeps the body, so setting "High" gives
                        // "[Low, High]".
                        curBodyText = head.Substring(0, head.Length - 1);
                    }
                }

                // With an empty body, only the cached second value changes and IndirectText keeps
                // its current text.
                if (0 != curBodyText.Length)
                {
                    // This form puts a space after the comma. The change handlers use "[{0},{1}]"
                    // with no space, and both forms are stripped by the same logic.
                    IndirectText = string.Format("[{0}, {1}]", curBodyText, _indirectText2);
                }
            }
        }

        private IEnumParameter m_enumParam2;
        /// <summary>
        /// Binds the second enumerated parameter shown in the indirect text.
        /// </summary>
        [Category("Parameter Data"), Browsable(false),
        Description("Select the second Enum Param object that is to be displayed in indirect text")]
        public IEnumParameter SelectedEnumParameter2
        {
            get { return m_enumParam2; }
            set
            {
                // Setting the same parameter again, or setting any parameter in design mode, is
                // ignored, so handlers and bindings are never attached twice.
                if (!DesignMode && (m_enumParam2 != value))
                {
                    //If we already had a parameter attached, then clear them all out
                    if (null != m_enumParam2)
                    {
                        // The old parameter's handlers and bindings are removed before the swap,
                        // so it no longer updates this key.
                        m_enumParam2.ValueChanged -= OnEnumParam2ValueChanged;
                        m_enumParam2.EnabledChanged -= OnEnumParam2EnableChanged;
                        DataBindings.Remove(DataBindings["Enum2Value"]);
                        DataBindings.Remove(DataBindings["Enum2Enabled"]);
                    }

                    // Setting null only detaches the old parameter. The previous values of
                    // Enum2Value, Enum2Enabled and the indirect text remain.
                    m_enumParam2 = value; //Attempt to updated to the new value (could be null)

                    if (null != m_enumParam2) //If we are actually updating the parameter
                    {
                        m_enumParam2.ValueChanged += OnEnumParam2ValueChanged;
                        m_enumParam2.EnabledChanged += OnEnumParam2EnableChanged;
                        //Bind Ready Back value properties
                        DataBindings.Add("Enum2Value", m_enumParam2, "Value");
                        DataBindings.Add("Enum2Enabled", m_enumParam2, "Enabled");

                        //Set default values from parameter
                        Enum2Value = m_enumParam2.Value;
                        Enum2Enabled = m_enumParam2.Enabled;

                        //Because the indirect text doesn't change this value for our button must be specified specifically
                        _indirectText2 = m_enumParam2.FormattedValue.ToString();

                        //Set initial state of button text
                        if (null != SelectedEnumParameter && null != SelectedEnumParameter.Value)
                        {
                            // The initial text combines the first parameter's raw value with the
                            // second parameter's formatted value.
                            IndirectText = string.Format("[{0},{1}]", SelectedEnumParameter.Value, _indirectText2);
                        }
                        DoInvalidate();
                    }
                }
            }
        }

        public bool UseIndirectText2ValueProperty
        {
            get { return m_useIndirectText2ValueProperty; }
            set { m_useIndirectText2ValueProperty = value; }
        }

        /// <summary>
        /// Replaces the base handler without calling it, so the base text update does not run and
        /// IndirectText is built here.
        /// </summary>
        protected override void OnEnumParamValueChanged(object sender, EventArgs e)
        {
            if (null != SelectedEnumParameter)
            {
                // The second value is shown only while the second parameter is bound and enabled.
                // Otherwise the text falls back to "[value]".
                if (null != SelectedEnumParameter2 && Enum2Enabled)
                {
                    IndirectText = string.Format("[{0},{1}]", SelectedEnumParameter.Value, _indirectText2);
                }
                else
                {
                    IndirectText = string.Format("[{0}]", SelectedEnumParameter.Value);
                }
                DoInvalidate();
            }
        }

        protected virtual void OnEnumParam2ValueChanged(object sender, EventArgs e)
        {
            if (null != SelectedEnumParameter2)
            {
                // With UseIndirectText2ValueProperty false, the cached second text is refreshed
                // from the parameter on each change.
                if (!m_useIndirectText2ValueProperty)
                    _indirectText2 = SelectedEnumParameter2.ToString();

                Enum2Enabled = SelectedEnumParameter2.Enabled;

                // The first value is included only while that parameter is bound and EnumEnabled
                // is true. Otherwise the line shows "[second]" alone.
                if (null != SelectedEnumParameter && EnumEnabled)
                {
                    IndirectText = string.Format("[{0},{1}]", SelectedEnumParameter.Value, _indirectText2);
                }
                else
                {
                    IndirectText = string.Format("[{0}]", _indirectText2);
                }
                UIAction(delegate()
                    {
                        // Enablement is recomputed along with the repaint, because Enum2Enabled
                        // may just have changed.
                        DoEnable();
                        Invalidate();
                    });
            }
        }

        protected virtual void OnEnumParam2EnableChanged(object sender, EventArgs e)
        {
            if (null != SelectedEnumParameter2)
            {
                Enum2Enabled = SelectedEnumParameter2.Enabled;
                UIAction(delegate()
                        {
                            DoEnable();
                        }
                    );
            }
        }

        protected override void DoEnable()
        {
            base.DoEnable();
            // When UserEnabled is false but the second parameter is enabled, the key is still
            // enabled. This overrides the state the base DoEnable left.
            if (!UserEnabled && Enum2Enabled)
            {
                Enabled = true;
            }
        }
        #endregion SelectedEnumParameter2

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawArrow(e.Graphics);
        }
    }
}
