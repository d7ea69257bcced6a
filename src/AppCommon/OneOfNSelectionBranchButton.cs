/*
 * A one-of-N soft key that also branches. A click while unselected writes its ButtonData into the
 * bound parameters and selects it. A click while already selected navigates the owning
 * SoftPanelContainer to its branch context. In help mode the parameter write is skipped, and help
 * is shown for the key or for the new context. BranchNow records which of the two actions the last
 * click took.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Application;
using Agilent.SA.SystemInternal;
using Keysight.SA.Data;

namespace Agilent.SA.AppCommon
{
    public class OneOfNSelectionBranchButton : BranchButtonBase
    {
        #region variables
        private System.ComponentModel.Container components;
        /// <summary>
        /// Resolved on the first branching click from the parent SoftPanel's ParentControl, then
        /// reused.
        /// </summary>
        protected SoftPanelContainer m_panelContainer;
        #endregion

        #region dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region draw
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);
            DrawArrow (e.Graphics, KeyState == SoftKeyStates.Selected);
        }

        #endregion

        #region proeprties
        public bool BranchNow { get; private set; }
        #endregion

        protected override void OnClick(EventArgs e)
        {
            base.OnClick (e);
            // Selection is read before any parameter write, so the branch decision reflects the
            // state the key had when clicked.
            bool selected = SelectedKeyState;
            if (!AppHelpProvider.State)
            {
                // Array-typed ButtonData is never written; unlike OneOfNSelectionButton, every
                // bound non-null parameter receives the value, not just the first.
                if (ButtonData != null && !ButtonData.GetType().IsArray)
                {
                    if (SelectedBooleanParameter != null)
                        SelectedBooleanParameter.Value = (bool)ButtonData;

                    if (SelectedEnumParameter != null)
                        SelectedEnumParameter.Value = ButtonData;

                    if (SelectedDataParameter != null)
                        SelectedDataParameter.Value = ButtonData;
                }
                Invalidate();
            }
            if (!selected)
            {
                KeyState = SoftKeyStates.Selected;
                SelectedKeyState = true;
                BranchNow = false;
                if (AppHelpProvider.State)
                    AppHelpProvider.Show(this);
            }
            else
            {
                KeyState = SoftKeyStates.Selected;
                BranchNow = true;
                if (m_panelContainer == null)
                {
                    // soft panel
                    SoftPanel sp = Parent as SoftPanel;
                    if (sp != null)
                        m_panelContainer = sp.ParentControl as SoftPanelContainer;
                }
                if (m_panelContainer != null)
                {
                    // A direct BranchContext takes precedence over the activation info; with
                    // neither set, the key is selected but nothing is navigated.
                    if (BranchContext != null)
                        m_panelContainer.SetContext(BranchContext);
                    else if (BranchContextInfo != null)
                        m_panelContainer.SetContext(BranchContextInfo, false);
		    if (AppHelpProvider.State)
                    	AppHelpProvider.Show(m_panelContainer.CurrentContext.HelpContext);
                }
            }
        }

        /// <summary>
        /// Overridden with an empty body, so a BranchPanel call on this key navigates nowhere;
        /// branching is done in OnClick instead.
        /// </summary>
        protected override void BranchPanel(SoftPanelActivationInfo info)
        {
        }

        /// <summary>
        /// Empty, so enum value changes do not repaint this key here; the owning collection sets
        /// its selection state.
        /// </summary>
        protected override void OnEnumParamValueChanged(object sender, EventArgs e)
        {
        }
    }
}
