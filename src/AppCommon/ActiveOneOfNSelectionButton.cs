using System;
using Agilent.SA.Graph;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// This class is the button type of control for Active Selections.
    /// </summary>
    public class ActiveOneOfNSelectionButton : ActiveFunctionButton
    {
        public ActiveOneOfNSelectionButton()
        {
            DataText = "NNNNNN AAA";
        }

		/// <summary>
		/// Selects the button style that used for left-most text settings.  Choices include OneLabelOneData,TwoLabelsOneData, &amp;OneLabelOneSupplementalOneData
		/// </summary>
        private ActiveOneOfNSelectionStyle _buttonStyle = ActiveOneOfNSelectionStyle.OneLabelOneData;
        /// <summary>
        /// Set on the UI thread because it repaints; ConfigDrawTexts reads it to choose the layout.
        /// </summary>
        [System.ComponentModel.Description("Select the button style for text settings.")]
        [System.ComponentModel.DefaultValue(ActiveOneOfNSelectionStyle.OneLabelOneData)]
        public ActiveOneOfNSelectionStyle ButtonStyle
        {
            set
            {
                UIAction(() =>
                         {
                             _buttonStyle = value;
                             Invalidate();
                         });
            }
            get { return _buttonStyle; }
        }

        /// <summary>
        /// Paint the button
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);				// Do the paint in the base class
            DrawTexts(e.Graphics);
        }

        /// <summary>
        /// Configure the draw texts
        /// </summary>
        protected override void ConfigDrawTexts()
        {
            // Any style not listed leaves Style and KeyTexts as they were.
            switch (_buttonStyle)
            {
                case ActiveOneOfNSelectionStyle.OneLabelOneData:
                    Style = SoftKey.KeyStyle.OneLabelOneRegular;
                    KeyTexts = new[] { LabelText1, DataText };
                    break;
                case ActiveOneOfNSelectionStyle.TwoLabelsOneData:
                    Style = SoftKey.KeyStyle.TwoLabelsOneRegular;
                    KeyTexts = new[] { LabelText1, LabelText2, DataText };
                    break;
                case ActiveOneOfNSelectionStyle.OneLabelOneSupplementalOneData:
                    Style = SoftKey.KeyStyle.OneLabelTwoRegulars;
                    KeyTexts = new[] { LabelText1, SupplementalText, DataText };
                    break;
            }
        }

        /// <summary>
        /// Overrides from the base class to set up the associated parameter toggle.
        /// </summary>
        /// <param name="e">Standard event args; passed along to the base.</param>
        protected override void OnClick(EventArgs e)
        {
            // In help mode the click goes to the base only, so no setting is changed.
            if( AppHelpProvider.State )
            {
                base.OnClick( e );
                return;
            }

            // Array button data is skipped, since neither parameter type can take it; the enum
            // parameter wins over the boolean.
            if (ButtonData != null && !ButtonData.GetType().IsArray)     // In some cases like YTFactor, ButtonData is an array.
            {
                if (SelectedEnumParameter != null)
                {
                    SelectedEnumParameter.Value = ButtonData;
                }
                else if (SelectedBooleanParameter != null)
                {
                    // The cast throws if the boolean parameter is set but ButtonData is not a
                    // bool.
                    SelectedBooleanParameter.Value = (bool)ButtonData;
                }
            }

            Invalidate();					// Ensure update of the button
            base.OnClick(e);
        }
    }
}
