/*
 * Draws a one-of-N branch key with its readback hidden while the key is unselected or disabled. In
 * that case only the label texts are drawn; otherwise the base OneOfNBranchButton drawing runs.
 */
using Agilent.SA.AppCommon;

namespace Agilent.SA.AppCommon
{
    public class OneOfNFanoutButton : OneOfNBranchButton
    {
        /// <summary>
        /// Draw the labels for the button
        /// </summary>
        /// <param name="e">the PaintEventArgs</param>
        protected override void DrawLables(System.Windows.Forms.PaintEventArgs e)
        {
            // Marks the key as branch style on every label draw, before either path runs.
            this.IsBranchStyle = true;
            if ((!this.SelectedKeyState) || (!this.Enabled))
            {
                // Readback styles shrink to their labels only; styles not listed keep the KeyTexts
                // and Style they had before this call.
                switch (this.ButtonStyle)
                {
                    case OneOfNBranchStyle.OneLabelOneReadback:
                    case OneOfNBranchStyle.OneLabelOneReadbackOneSupplemental:
                    case OneOfNBranchStyle.OneLabelTwoReadback:
                        //this.label shows for fanout state
                        this.KeyTexts = new string[] { LabelText1 };
                        Style = KeyStyle.OneLabel;
                        break;
                    case OneOfNBranchStyle.TwoLabelOneReadback:
                        this.KeyTexts = new string[] { LabelText1, LabelText2 };
                        Style = KeyStyle.TwoLabels;
                        break;
                }
                DrawTexts(e.Graphics);
                return;
            }
            base.DrawLables(e);
        }
    }
}
